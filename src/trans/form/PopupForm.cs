/*
 * Base dialog-style window that other forms inherit. The constructor applies the shared background
 * colour, fixed size and centred placement, and, when Global.INIT_LOCK is set, an icon file read
 * from configuration. On Load each instance registers itself in Global.HT_MODALLESS_FORM under a
 * generated key, and on FormClosing it removes that key again. Instances can be shown modeless
 * through ShowForm or modal through ShowFormByDialog.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.form
{
    /// <summary>
    /// 可以弹出的基础窗体
    /// </summary>
    public class PopupForm : Form
    {
        /// <summary>
        /// Key under which this instance is held in Global.HT_MODALLESS_FORM; empty until Load
        /// assigns it, and used again by FormClosing to remove the entry.
        /// </summary>
        private string sKey = String.Empty;

        public PopupForm()
        {
            this.BackColor = Global.GBackColor;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(386, 192);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;            
            this.ResumeLayout(false);
            this.Load += new System.EventHandler(this.PopupForm_Load);
            // Wiring these handlers here gives every subclass registration and removal without
            // wiring them itself.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupForm_FormClosing);
           
            //带皮肤
            if (Global.INIT_LOCK)
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Global.LOCAL_APP_PATH + veldadex.comm.IniFile.readConfigByString(Constant.TITLE_ICON_PATH+Global.ImageCode));	

        }

        #region 显示界面
        /// <summary>
        /// 窗口显示
        /// </summary>
        public void ShowForm()
        {
        	
            Show();
        }

        /// <summary>
        /// 菜单按类名打开窗口时调用，参数为菜单的调用参数
        /// </summary>
        public virtual void ShowForm(string v_sPara)
        {
            // The base version ignores the parameter and only shows the form modeless; an override
            // can make use of it.
            Show();
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PopupForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PopupForm";
            this.ResumeLayout(false);

        }

        private void PopupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The entry is removed only while Global.GMainForm is set; otherwise it stays in the
            // table.
            if (Global.GMainForm != null )
            {
                Global.HT_MODALLESS_FORM.Remove(sKey);
            }
        }
        private void PopupForm_Load(object sender, System.EventArgs e)
        {
            System.Random rObject = new Random();
            // The key is the form Name plus a random suffix from 10 to 99, because Next excludes
            // its upper bound. For example, Name "FrmA" with a draw of 57 gives "FrmA57". The loop
            // draws again while the key is taken, so Add receives an unused key.
            sKey = this.Name + rObject.Next(10, 100).ToString();
            while (Global.HT_MODALLESS_FORM.ContainsKey(sKey))
            {
                sKey = this.Name + rObject.Next(10, 100).ToString();
            }
            Global.HT_MODALLESS_FORM.Add(sKey, this);
        }
        #region 显示界面
        /// <summary>
        /// 窗口显示
        /// </summary>
        public void ShowFormByDialog()
        {
        	
            ShowDialog();
        }
        #endregion

        #region 字符串变成消息
        public string ConvertStringToMsg(string m_sToMsg)
        {
            // Each comma becomes the first character of Constant.SEPARATOR_RECORD. For example, if
            // that first character is ';', then "a,b" becomes "a;b". A null argument throws.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }
        #endregion
    }
}
