/*
 * A combo box whose own drop-down is replaced by a popup that holds a checked list, while the box
 * text shows the checked names. OnDropDown defers ShowCheckedList, which collapses the native list
 * and shows the popup below the box. Closing the popup calls RefreshText. Checked values travel as
 * one ArrayListMsg-format string through CheckedItemValue and CheckedItemValueString. ClearItems
 * and the CheckedItemValueString setter end with RefreshText, so the text matches the checks after
 * changes made in code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.control
{
    /// <summary>
    /// 多选下拉框：下拉时显示一个可勾选的列表（CheckedListBoxGold），框内显示勾选项的名称。
    /// Items、AddItem 操作的是这个列表，不是 ComboBox 自己的项。
    /// </summary>
    public class ComboBoxCheckedList : ComboBox
    {
        /// <summary>
        /// Holds the real items. Items, AddItem and the checked-value properties all work on this
        /// list.
        /// </summary>
        private CheckedListBoxGold m_clbList = new CheckedListBoxGold();
        private ToolStripDropDown m_tsdDropDown = new ToolStripDropDown();
        /// <summary>
        /// Wraps m_clbList so it can be an item of m_tsdDropDown. It is resized together with the
        /// list each time the popup opens.
        /// </summary>
        private ToolStripControlHost m_tschList;

        public ComboBoxCheckedList()
        {
            // 自带的下拉列表压到最小，下拉时改为弹出勾选列表
            this.DropDownHeight = 1;
            // Lets the one-pixel native list keep that height instead of snapping to whole item
            // rows.
            this.IntegralHeight = false;

            m_clbList.BorderStyle = BorderStyle.None;
            m_clbList.IntegralHeight = false;
            m_tschList = new ToolStripControlHost(m_clbList);
            m_tschList.Margin = Padding.Empty;
            m_tschList.Padding = Padding.Empty;
            m_tsdDropDown.Padding = Padding.Empty;
            m_tsdDropDown.Items.Add(m_tschList);
            // Checks the user makes do not touch the box text until the popup closes; this handler
            // then rewrites it.
            m_tsdDropDown.Closed += new ToolStripDropDownClosedEventHandler(m_tsdDropDown_Closed);
        }

        /// <summary>
        /// 勾选列表的项（ComboBoxCharItem）
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new CheckedListBox.ObjectCollection Items
        {
            get { return m_clbList.Items; }
        }

        /// <summary>
        /// 增加一项，value 为项的值，text 为显示的名称
        /// </summary>
        public void AddItem(string v_sValue, string v_sText)
        {
            m_clbList.AddItem(v_sValue, v_sText);
        }

        /// <summary>
        /// 清空所有项
        /// </summary>
        public void ClearItems()
        {
            m_clbList.Items.Clear();
            RefreshText();
        }

        /// <summary>
        /// 勾选项的值，按 ArrayListMsg 报文格式写成一个字符串（各值后接 Constant.SEPARATOR_RECORD[0]），
        /// 没有勾选时为空串；作为报文中“集合”字段的值发送，对方按 ArrayListMsg 解析
        /// </summary>
        [Browsable(false)]
        public string CheckedItemValue
        {
            get { return m_clbList.GetCheckedItemValue().ToString(); }
        }

        /// <summary>
        /// 与 CheckedItemValue 同一格式；设置时先清除所有勾选，再勾选值在列表中的项
        /// </summary>
        public string CheckedItemValueString
        {
            get
            {
                return CheckedItemValue;
            }
            set
            {
                // Clears every check first, so a null or empty value leaves nothing checked.
                m_clbList.SelectAll(false);
                if (value != null && value.Length > 0)
                {
                    ArrayListMsg alm = new ArrayListMsg(value);
                    // Only a parsed list whose first element is a string is applied. Any other
                    // shape leaves all items unchecked.
                    if (alm.Count > 0 && alm[0] is string)
                        m_clbList.SetCheckedItemValue(alm);
                }
                RefreshText();
            }
        }

        /// <summary>
        /// 勾选项的名称，以逗号分隔
        /// </summary>
        [Browsable(false)]
        public string CheckedItemText
        {
            // Trailing commas from the list's text are removed. For example, "A,B," shows as
            // "A,B".
            get { return m_clbList.CheckedItemText.TrimEnd(','); }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // 收起自带的下拉列表后再弹出勾选列表
            this.BeginInvoke(new MethodInvoker(ShowCheckedList));
        }

        private void ShowCheckedList()
        {
            // Closes the native list that OnDropDown opened. If the popup is already showing,
            // nothing more is done.
            this.DroppedDown = false;
            if (m_tsdDropDown.Visible)
                return;
            // Shows between 1 and 12 rows plus 4 pixels, and at least 20 pixels. With item height
            // 16, 30 items give 16*12+4=196, and no items give 16*1+4=20.
            int iHeight = Math.Max(m_clbList.ItemHeight * Math.Min(Math.Max(m_clbList.Items.Count, 1), 12) + 4, 20);
            // The width is the larger of the box width and DropDownWidth.
            m_clbList.Size = new System.Drawing.Size(Math.Max(this.Width, this.DropDownWidth), iHeight);
            m_tschList.Size = m_clbList.Size;
            // Opens at the box's bottom-left corner, in the box's own coordinates.
            m_tsdDropDown.Show(this, 0, this.Height);
            // Moves focus into the list so keys go to it rather than to the box.
            m_clbList.Focus();
        }

        private void m_tsdDropDown_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            RefreshText();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 框内文字由勾选项决定，不接受键入
            e.Handled = true;
            // Handled is set before the base call, so no typed character reaches the text.
            base.OnKeyPress(e);
        }

        private void RefreshText()
        {
            this.Text = CheckedItemText;
        }

        protected override void Dispose(bool disposing)
        {
            // The popup is not a child control of the box, so it is disposed explicitly here.
            if (disposing)
                m_tsdDropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
