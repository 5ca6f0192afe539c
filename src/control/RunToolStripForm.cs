/*
 * A tool strip that works as a tab bar for forms, keyed by each form's Name. Adding a form creates
 * a text button and shows it. Clicking a button shows its form, and double-clicking closes it.
 * Only one form is visible at a time: showing one hides the current one and remembers it as the
 * previous form. Closing a form has to lead to RemoveForm, which drops its button and entry and
 * shows a fallback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace veldadex.control 
{
    public class RunToolStripForm : ToolStrip
    {
        /// <summary>
        /// Forms keyed by Name; buttons use the same key, so two forms with one Name share a single
        /// entry and button.
        /// </summary>
        private Hashtable htForms = new Hashtable();

        /// <summary>
        /// frmLast is the form hidden most recently; RemoveForm shows it again after a close.
        /// </summary>
        private Form frmLast = null;
        private Form frmCurr = null;

        public RunToolStripForm()
            : base()
        {
            
        }

        public void AddForm(Form v_frmNew)
        {
            // Re-adding a Name already present keeps the first stored instance.
            if (htForms[v_frmNew.Name] == null) htForms.Add(v_frmNew.Name, v_frmNew);

            if (Items[v_frmNew.Name] == null)
            {
                ToolStripButton tsbNew = new ToolStripButton();
                tsbNew.Name = v_frmNew.Name;
                tsbNew.Text = v_frmNew.Text;
                tsbNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
                tsbNew.DoubleClickEnabled = true;

                Graphics gTemp = Graphics.FromHwnd(this.Handle);
                SizeF sf = gTemp.MeasureString(tsbNew.Text, tsbNew.Font);
                // Width is the measured text plus 5 pixels, e.g. 60.4 measured gives 65.
                tsbNew.Size = new Size((int)sf.Width + 5, 25);
                
                tsbNew.DoubleClick += delegate(System.Object sender, EventArgs e) { v_frmNew.Close(); };
                tsbNew.Click += delegate(System.Object sender, EventArgs e) { ShowForm(v_frmNew); };
                Items.Add(tsbNew);
            }

            // Shows the form unless a form with the same Name is already current.
            if (frmCurr == null || frmCurr.Name != v_frmNew.Name) ShowForm(v_frmNew);
        }

        public void RemoveForm(Form v_frmClose)
        {
            string strKey = null;

            if (Items[v_frmClose.Name] != null)
            {
                Items.RemoveByKey(v_frmClose.Name);
            }

            if (htForms[v_frmClose.Name] != null)
            {
                htForms.Remove(v_frmClose.Name);

                if (frmCurr.Name == v_frmClose.Name) frmCurr = null;
            }

            // If the removed form was the previous one, any remaining form becomes the fallback;
            // Hashtable order decides which.
            if (frmLast != null)
            {
                if (frmLast.Name == v_frmClose.Name)
                {
                    strKey = GetFirstFormKey();

                    if (strKey != null)
                    {
                        frmLast = GetForm(strKey);
                    }
                    else
                    {
                        frmLast = null;
                    }
                }

                if (frmLast != null) ShowForm(frmLast);
            }
        }

        public Form GetForm(string v_strFormName)
        {
            return (Form)htForms[v_strFormName];
        }

        
        private void ShowForm(Form v_frmView)
        {
            if (v_frmView == null) return;

            // Nothing to do when this form is already current and visible.
            if (frmCurr != null && frmCurr.Name == v_frmView.Name && frmCurr.Visible) return;

            if (frmCurr != null)
            {
                ToolStripItem tsItem = Items[frmCurr.Name];
                if (tsItem != null) tsItem.BackColor = this.BackColor;
                frmCurr.Visible = false;

                frmLast = frmCurr;
            }

            ToolStripItem tsItem2 = Items[v_frmView.Name];
            if (tsItem2 != null)
            {
                tsItem2.BackColor = Color.SteelBlue;
            }

            frmCurr = v_frmView;

            frmCurr.Visible = true;
        }
        

        public void ResetCurrForm()
        {
            // Resets the current form to a fixed 1024 by 768.
            if (frmCurr != null) frmCurr.Size = new System.Drawing.Size(1024, 768);
        }

        /// <summary>
        /// Hashtable enumeration order is unspecified, so this returns an arbitrary key, or null
        /// when empty.
        /// </summary>
        private string GetFirstFormKey()
        {
            string strKey = null;
            foreach (DictionaryEntry de in htForms)
            {
                strKey = de.Key.ToString();
                break;
            }

            return strKey;
        }

        public void CloseCurrForm()
        {
            if (frmCurr != null)
            {
                frmCurr.Close();
            }
        }

        public void CloseAllForm()
        {
            // The loop ends only because each Close leads to RemoveForm taking the form out of
            // htForms.
            while (GetFirstFormKey() != null)
            {
                GetForm(GetFirstFormKey()).Close();
            }
        }
    }
}
