/*
 * A password field built from a PictureBox key button placed right of a masked TextBoxPwd inside a
 * PanelGold, with Text, IsNull, TagLabel and MaxLength passed straight through to the inner box.
 * Clicking the button stores the inner box in Global.txtPwdInput and opens an FrmPwdInputPanel
 * beside the field, moved up or left when it would run past the primary screen's working area.
 * Hovering swaps the button image through a ResourceManager that the mouse-move handler creates,
 * and Enter in the box is turned into Tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using veldadex.comm;
using veldadex.trans.form.query;
using veldadex.trans.form.system;
using System.Reflection;

namespace veldadex.control
{
    public class TextBoxKeyBoard : PanelGold
    {
        private PictureBox btnKey;
        private TextBoxPwd txtPwd;

        /// <summary>
        /// Declares its own Text, so code typed as TextBoxKeyBoard reads and writes the inner
        /// password box, while a Control reference still sees the panel's text.
        /// </summary>
        public string Text
        {
            get { return txtPwd.Text; }
            set { txtPwd.Text = value; }
        }

        public bool IsNull
        {
            get { return txtPwd.IsNull; }
            set { txtPwd.IsNull = value; }
        }

        public string TagLabel
        {
            get { return txtPwd.TagLabel; }
            set { txtPwd.TagLabel = value; }
        }

        [System.ComponentModel.Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxLength
        {
            get { return txtPwd.MaxLength; }
            set { txtPwd.MaxLength = value; }
        }


        /// <summary>
        /// Both are set by btnKey_MouseMove and read again by btnKey_MouseLeave.
        /// </summary>
        Assembly myAssem = null;
        System.Resources.ResourceManager rm = null;

        public TextBoxKeyBoard()
        {
            btnKey = new PictureBox();
            txtPwd = new TextBoxPwd();

            this.Controls.Add(btnKey);
            this.Controls.Add(txtPwd);

            this.Location = new System.Drawing.Point(180, 75);
            this.Size = new System.Drawing.Size(150, 21);

            this.TabStop = true;

            // 
            // btnKey
            // 
            this.btnKey.Anchor =  AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKey.Cursor = Cursors.Hand;
            this.btnKey.Location = new System.Drawing.Point(131, 0);
            this.btnKey.Name = "btnKey";
            this.btnKey.Size = new System.Drawing.Size(19, 21);
            this.btnKey.TabIndex = 1;
            this.btnKey.TabStop = false;
            this.btnKey.MouseLeave += new System.EventHandler(this.btnKey_MouseLeave);
            this.btnKey.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnKey_MouseMove);
            this.btnKey.Click += new System.EventHandler(this.btnKey_Click);
            this.btnKey.BackgroundImage = global::veldadex.Properties.Resources.btnkey;
            this.btnKey.TabStop = true;
            this.btnKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // txtPwd
            // 
            this.txtPwd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtPwd.IsNull = true;
            this.txtPwd.Location = new System.Drawing.Point(0, 0);
            // Sixteen characters until the MaxLength property is set.
            this.txtPwd.MaxLength = 16;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Text = string.Empty;
            this.txtPwd.Size = new System.Drawing.Size(130, 21);
            this.txtPwd.TabIndex = 0;
            this.txtPwd.TagLabel = "密码";

            txtPwd.KeyDown += new KeyEventHandler(txtPwd_KeyDown);
        }


        private int m_MaxLength = 16;

        private void btnKey_Click(object sender, EventArgs e)
        {
            // The Height of this stored box is also used below when the panel has to flip upward.
            Global.txtPwdInput = txtPwd;
            Point parentLocation = this.Location;
            CommUtil.GetLocation(this, ref parentLocation);


            veldadex.trans.form.system.FrmPwdInputPanel pwdInputPanel = new FrmPwdInputPanel();

            int intScNewHigh = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            int intScNewWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;

            // Room below is working-area height minus the field's screen Y minus 50; with height
            // 1040 and Y 900 that is 90, so a 200-high panel flips to Y = 900-21-200-2 = 677 and
            // appears at 677+21+30 = 728.
            int shiji_menu=intScNewHigh - parentLocation.Y - 30 - 20;
            int shiji_menu1 = intScNewWidth - parentLocation.X;
            if (shiji_menu < pwdInputPanel.Height)
            {
                parentLocation.Y = parentLocation.Y - Global.txtPwdInput.Height - pwdInputPanel.Height-2;
            }
            // Room to the right is width minus X; with width 1280, X 1200 and a 300-wide panel, X
            // moves left by 220+4 to 976, and the +4 below puts the right edge at 1280.
            if (shiji_menu1 < pwdInputPanel.Width)
            {
                parentLocation.X = parentLocation.X - (pwdInputPanel.Width - shiji_menu1)-4;
            }
            pwdInputPanel.StartPosition = FormStartPosition.Manual;
            // The panel sits 4 pixels right of the adjusted point and field height plus 30 below
            // it; Show opens it without blocking.
            pwdInputPanel.Location = new Point(parentLocation.X+4, parentLocation.Y+this.Height+30);
            pwdInputPanel.Show();
        }

        /// <summary>
        /// Rebuilds the ResourceManager from the entry assembly on every move, then shows the
        /// btnkeybg image.
        /// </summary>
        void btnKey_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            myAssem = System.Reflection.Assembly.GetEntryAssembly();
            rm = new System.Resources.ResourceManager("veldadex.Properties.Resources", myAssem);
            btnKey.BackgroundImage = (Image)rm.GetObject("btnkeybg");
        }

        void btnKey_MouseLeave(object sender, System.EventArgs e)
        {
            btnKey.BackgroundImage = (Image)rm.GetObject("btnkey");
        }

        void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter becomes a Tab keystroke, so focus moves on to the next control.
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }
    }
}
