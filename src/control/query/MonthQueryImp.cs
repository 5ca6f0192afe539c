/*
 * A read-only month box with a drop button. The value is kept as yyyyMM in m_sDateValue and shown
 * as year-and-month text. Setting ControlValue updates both, and the constructor sets it from the
 * exchange date or the current month. Clicking the box or the button creates a PanelMonth on the
 * owning form once, places it just under this control and calls ShowThis with the current year and
 * month.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 查询条件：月份。框内显示“yyyy年M月”，值为 yyyyMM；点按钮弹出 PanelMonth 选月份。
    /// 初始为交易日期（Global.GExchDate）所在月，没有交易日期时为本月
    /// </summary>
    public class MonthQueryImp : UserControl, IQueryControl
    {
        private TextBox txtMonth = new TextBox();
        private Button btnDrop = new Button();
        private PanelMonth m_pmMonth = null;
        /// <summary>
        /// Backing value for DateValue, kept non-null by its setter.
        /// </summary>
        private string m_sDateValue = "";
        private Color m_cPanelBackColor = Color.LightGray;

        public MonthQueryImp()
        {
            // The text cannot be typed, and clicking it opens the panel just like the button does.
            txtMonth.ReadOnly = true;
            txtMonth.BackColor = SystemColors.Window;
            txtMonth.Dock = DockStyle.Fill;
            txtMonth.Click += new EventHandler(btnDrop_Click);
            btnDrop.Text = "▼";
            btnDrop.Width = 20;
            btnDrop.Dock = DockStyle.Right;
            btnDrop.Click += new EventHandler(btnDrop_Click);
            this.Controls.Add(txtMonth);
            this.Controls.Add(btnDrop);
            this.Size = new Size(120, 21);

            DateTime dt = DateTime.Now;
            // A yyyyMMdd exchange date is reduced to its yyyyMM prefix. A null or shorter value
            // uses the current month.
            if (Global.GExchDate != null && Global.GExchDate.Length >= 6)
                ControlValue = Global.GExchDate.Substring(0, 6);
            else
                ControlValue = dt.ToString("yyyyMM");
        }

        /// <summary>
        /// 月份选择面板的背景色
        /// </summary>
        public Color PanelBackColor
        {
            get { return m_cPanelBackColor; }
            set { m_cPanelBackColor = value; }
        }

        /// <summary>
        /// 框内显示的文字，如“2009年5月”
        /// </summary>
        public string DateText
        {
            get { return txtMonth.Text; }
            set { txtMonth.Text = value; }
        }

        /// <summary>
        /// 月份值 yyyyMM
        /// </summary>
        public string DateValue
        {
            get { return m_sDateValue; }
            set { m_sDateValue = value == null ? "" : value; }
        }

        #region IQueryControl 成员

        /// <summary>
        /// 值为 yyyyMM；设置时同时改显示文字，不是 yyyyMM 的值只显示原文
        /// </summary>
        public string ControlValue
        {
            get
            {
                return DateValue;
            }
            set
            {
                DateValue = value;
                int iYear, iMonth;
                // Only a six-character value with numeric year and month parts is formatted. A
                // month part of "05" is shown as 5, with no leading zero.
                if (DateValue.Length == 6 && int.TryParse(DateValue.Substring(0, 4), out iYear) && int.TryParse(DateValue.Substring(4, 2), out iMonth))
                    DateText = iYear.ToString() + "年" + iMonth.ToString() + "月";
                else
                    DateText = DateValue;
            }
        }

        #endregion

        private void btnDrop_Click(object sender, EventArgs e)
        {
            Form frm = this.FindForm();
            // Without an owning form or a parent there is nowhere to place the panel, so the click
            // is ignored.
            if (frm == null || this.Parent == null)
                return;
            // The panel is created once and reused, and a disposed panel is replaced.
            if (m_pmMonth == null || m_pmMonth.IsDisposed)
            {
                m_pmMonth = new PanelMonth();
                // The panel is added to the form rather than to this control's parent, so it can
                // extend past the parent's bounds.
                frm.Controls.Add(m_pmMonth);
            }
            // 面板放在本控件的正下方（窗体坐标）
            m_pmMonth.Location = frm.PointToClient(this.Parent.PointToScreen(new Point(this.Left, this.Bottom)));

            // Defaults to the current year and month; a six-character value overrides them.
            int iYear = DateTime.Now.Year, iMonth = DateTime.Now.Month;
            if (DateValue.Length == 6)
            {
                // If a part fails to parse, TryParse sets it to 0, and that 0 is passed on to
                // ShowThis.
                int.TryParse(DateValue.Substring(0, 4), out iYear);
                int.TryParse(DateValue.Substring(4, 2), out iMonth);
            }
            m_pmMonth.ShowThis(this, iYear, iMonth);
        }
    }
}
