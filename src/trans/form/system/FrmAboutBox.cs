/*
 * Small dialog showing the product name and the current version.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 关于本程序：产品名称和版本
    /// </summary>
    public class FrmAboutBox : PopupForm
    {
        private Label lblProduct;
        private Label lblVersion;
        private ButtonGold btnOK;

        public FrmAboutBox()
        {
            InitializeComponent();
            // The key depends on Global.ImageCode, so each image code can have its own title
            // entry.
            string sProduct = IniFile.readConfigByString("mainform_title" + Global.ImageCode);
            // Set after InitializeComponent so it replaces the designer's default title.
            this.Text = "关于 " + sProduct;
            this.lblProduct.Text = sProduct;
            this.lblVersion.Text = "版本：" + Global.CURRENT_VER;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.btnOK = new ButtonGold();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new Point(12, 20);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(300, 20);
            this.lblProduct.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(12, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(300, 20);
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(124, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmAboutBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(324, 126);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmAboutBox";
            this.Text = "关于";
            this.ResumeLayout(false);
        }
    }
}
