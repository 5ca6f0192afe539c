/*
 * Keeps a bar of buttons for open forms, keyed by each form's Name in both htForms and the strip's
 * Items. AddForm registers a form, hooks its FormClosed, adds a button and calls ShowForm.
 * ShowForm highlights that button, restores and activates the form and records it as frmCurr. When
 * a form closes, RemoveForm drops its entry and button and, if it was current, shows another
 * registered form. Forms with the same Name share one entry and one button.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 主窗口中打开的界面栏：每个打开的窗体一个按钮（按窗体 Name 区分），单击切换到该窗体，双击关闭；
    /// 窗体关闭时按钮随之去掉
    /// </summary>
    public class ToolStripForm : ToolStrip
    {
        /// <summary>
        /// Maps form Name to Form. A name is present only while that form is registered.
        /// </summary>
        private Hashtable htForms = new Hashtable();
        /// <summary>
        /// The form whose button is highlighted. It is null at first, and after the current form
        /// closes with no other form left.
        /// </summary>
        private Form frmCurr = null;

        public ToolStripForm()
            : base()
        {
        }

        /// <summary>
        /// 登记并显示窗体；同名窗体已登记时只是切换到它
        /// </summary>
        public void AddForm(Form v_frmNew)
        {
            // Registration and the FormClosed hook happen once per name, so repeated AddForm calls
            // do not add more handlers.
            if (htForms[v_frmNew.Name] == null)
            {
                htForms.Add(v_frmNew.Name, v_frmNew);
                v_frmNew.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            }

            // The button is checked separately, so a missing button is recreated even for a form
            // that is already registered.
            if (Items[v_frmNew.Name] == null)
            {
                ToolStripButton tsbNew = new ToolStripButton();
                tsbNew.Name = v_frmNew.Name;
                tsbNew.Text = v_frmNew.Text;
                tsbNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
                tsbNew.DoubleClickEnabled = true;
                // Closing raises FormClosed, and that handler removes this button.
                tsbNew.DoubleClick += delegate(object sender, EventArgs e) { v_frmNew.Close(); };
                tsbNew.Click += delegate(object sender, EventArgs e) { ShowForm(v_frmNew); };
                Items.Add(tsbNew);
            }

            ShowForm(v_frmNew);
        }

        /// <summary>
        /// 按名字取已登记的窗体，没有时返回 null
        /// </summary>
        public Form GetForm(string v_strFormName)
        {
            return (Form)htForms[v_strFormName];
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            RemoveForm((Form)sender);
        }

        private void RemoveForm(Form v_frmClose)
        {
            // Removing a key that is not present does nothing, so a second call for the same form
            // changes nothing in the table.
            htForms.Remove(v_frmClose.Name);
            if (Items[v_frmClose.Name] != null)
                Items.RemoveByKey(v_frmClose.Name);

            // Another form is shown only when the closed form was current; which one depends on
            // Hashtable order.
            if (frmCurr == v_frmClose)
            {
                frmCurr = null;
                // 切换到还打开着的任一窗体
                foreach (DictionaryEntry de in htForms)
                {
                    ShowForm((Form)de.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// 显示并激活窗体，它的按钮高亮
        /// </summary>
        private void ShowForm(Form v_frmView)
        {
            // Resets the previous button to the strip's back color before the new one is
            // highlighted.
            if (frmCurr != null && frmCurr != v_frmView)
            {
                ToolStripItem tsItem = Items[frmCurr.Name];
                if (tsItem != null) tsItem.BackColor = this.BackColor;
            }

            ToolStripItem tsItem2 = Items[v_frmView.Name];
            if (tsItem2 != null) tsItem2.BackColor = Color.SteelBlue;

            frmCurr = v_frmView;
            // A minimized form is restored before it is made visible and activated.
            if (frmCurr.WindowState == FormWindowState.Minimized)
                frmCurr.WindowState = FormWindowState.Normal;
            frmCurr.Visible = true;
            frmCurr.Activate();
        }

        /// <summary>
        /// 主窗口大小改变时：当前窗体嵌在主窗口的容器里时，铺满该容器
        /// </summary>
        public void ResetCurrForm()
        {
            // Only a non-top-level form with a parent, that is one embedded as a child control, is
            // resized to its parent's client area.
            if (frmCurr != null && !frmCurr.TopLevel && frmCurr.Parent != null)
                frmCurr.Size = frmCurr.Parent.ClientSize;
        }

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        public void CloseCurrForm()
        {
            if (frmCurr != null)
                frmCurr.Close();
        }

        /// <summary>
        /// 关闭所有登记的窗体
        /// </summary>
        public void CloseAllForm()
        {
            Form[] forms = new Form[htForms.Count];
            // Copies the forms to an array first, because RemoveForm changes htForms while the
            // loop runs.
            htForms.Values.CopyTo(forms, 0);
            foreach (Form frm in forms)
            {
                // For a shown form, Close raises FormClosed, and RemoveForm runs from the handler.
                // A second RemoveForm call below then finds nothing left to remove.
                frm.Close();
                // 未显示过的窗体 Close 时不触发 FormClosed，这里直接去掉；取消关闭的窗体仍可见，留在栏上
                if (frm.IsDisposed || !frm.Visible)
                    RemoveForm(frm);
            }
        }
    }
}
