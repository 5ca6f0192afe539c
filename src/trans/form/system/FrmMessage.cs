/*
 * Shows a borderless, topmost notice pop-up in the bottom-right corner of the primary screen and
 * lets the user open the full notice. A caller fills it through one of the InitMessage overloads
 * and then calls ScrollShow, which collapses the form to no client area and shows it. Load places
 * the form, then timer1 drives ScrollUp, growing the form upward one pixel per tick until
 * heightMax. Once full height is reached, timer2 waits StayTime milliseconds and then switches
 * timer3 on. The View button routes on the stored MessageType: a form opened through the main
 * window's TriggerOpenForm, a bulletin fetched by a T8030 or T8031 request, or the stored risk
 * notice in its own dialog.
 */
using System;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

using System.IO;
using System.Windows.Forms;
using System.Drawing;
using veldadex.broadcast.bcmsg;


namespace veldadex.trans.form.system
{
    /// <summary>
    /// 消息提醒窗口.
    /// </summary>
    public class FrmMessage : Form
    {
        /// <summary>
        /// 窗口最大高度
        /// </summary>
        private int heightMax;
        /// <summary>
        /// ScrollUp reads this as the height where the rise stops, so set it before ScrollShow to
        /// change how far the pop-up rises.
        /// </summary>
        public int HeightMax
        {
            get { return heightMax; }
            set { heightMax = value; }
        }
        /// <summary>
        /// 窗口最大宽度
        /// </summary>
        private int widthMax;
        /// <summary>
        /// Only the Load handler reads this, placing the left edge widthMax pixels from the working
        /// area's right edge, so changes after Show have no effect.
        /// </summary>
        public int WidthMax
        {
            get { return widthMax; }
            set { widthMax = value; }
        }
        /// <summary>
        /// 消息提醒窗口停留时间
        /// 窗口每秒移动100像素
        /// </summary>
        public int StayTime = 5000;

        /// <summary>
        /// Selects the branch in btnView_Click: "RJDAffirm", "Bourse", "Risk", or any other value
        /// for a system bulletin.
        /// </summary>
        private string MessageType = "";
        /// <summary>
        /// Sent as seq_no for Bourse and as bulletin_id otherwise; the risk overload of InitMessage
        /// leaves it unchanged.
        /// </summary>
        private string MessageId = "";
        /// <summary>
        /// Starts as an empty notice, so the Risk branch has an object to pass even if only the
        /// other overload ran.
        /// </summary>
        private BcMsgRiskNotify BcMsg = new BcMsgRiskNotify();
        /// <summary>
        /// Cursor offset inside the title strip at the moment the left button went down.
        /// </summary>
        private Point MyPoint = new Point();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_center_center;
        private System.Windows.Forms.Panel panel_center_right;
        private System.Windows.Forms.Panel panel_center_left;
        private System.Windows.Forms.Panel panel_title_right;
        private System.Windows.Forms.Panel panel_title_left;
        private Label lbTitle;
        private Label MessageTitle;
        private MyButton btnClose;
        private MyButton btnView;
        private TextBoxChar textBoxChar1;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMessage()
        {
            InitializeComponent();
            // Layout stays suspended through the rise and is resumed in ScrollUp once full height
            // is reached.
            SuspendLayout();
            // These are read from the designer size before ScrollShow takes the client area away. ScrollUp
            // grows the form back to this value.
            heightMax = Height;
            widthMax = Width;
            SetBkImg(this.panel_title_left, "BackgroundTitleLeft.bmp");
            SetBkImg(this.panel_title_right, "BackgroundTitleRight.bmp");
            SetBkImg(this.panel_center_left, "BackgroundL.bmp");
            SetBkImg(this.panel_center_center, "BackgroundC.bmp");
            SetBkImg(this.panel_center_right, "BackgroundR.bmp");
            SetBkImg(this.panel_bottom, "ToolBarBackground.bmp");

            SetBkImg(this.btnClose, "CloseButton_Normal.bmp");
            SetBkImg(this.btnView, "IMButton_Disable.bmp");

            // Load fires on the first Show, inside ScrollShow, and that is where the start
            // position and stay time are applied.
            this.Load += new EventHandler(FrmMessage_Load);
            timer1.Tick += new EventHandler(this.timer1_Tick);
            timer2.Tick += new EventHandler(this.timer2_Tick);
            timer3.Tick += new EventHandler(this.timer3_Tick);
            this.textBoxChar1.Focus();
        }

        /// <summary>
        ///鼠标悬动在关闭按钮上面
        /// </summary>
        private void btnClose_MouseMove(object sender, MouseEventArgs e)
        {
            SetBkImg(btnClose, "CloseButton_Hover.bmp");
        }

        /// <summary>
        ///鼠标离开关闭按钮
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            SetBkImg(btnClose, "CloseButton_Normal.bmp");
            //获取弹出信息，窗体的焦点
            btnClose.Parent.Focus();
        }

        /// <summary>
        ///关闭按钮按下触发
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            SetBkImg(btnClose, "CloseButton_Down.bmp");
        }

        /// <summary>
        /// 关闭按钮单击
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///鼠标悬动在查看按钮上面
        /// </summary>
        private void btnView_MouseMove(object sender, MouseEventArgs e)
        {
            SetBkImg(btnView, "IMButton_Default.bmp");
        }

        /// <summary>
        ///鼠标离开查看按钮
        /// </summary>
        private void btnView_MouseLeave(object sender, EventArgs e)
        {
            SetBkImg(btnView, "IMButton_Disable.bmp");
            //获取弹出信息，窗体的焦点
            btnView.Parent.Focus();
        }

        /// <summary>
        ///查看按钮按下触发
        /// </summary>
        private void btnView_MouseDown(object sender, MouseEventArgs e)
        {
            SetBkImg(btnView, "IMButton_Down.bmp");
        }

        /// <summary>
        /// 设置按钮背景图片
        /// </summary>
        private void SetBkImg(Control c, string FileName)
        {
            // Images come from an image folder beside the executable; a missing file leaves the
            // control's current background unchanged.
            string imageFile = Application.StartupPath + "/image/" + FileName;

            if (File.Exists(imageFile))
                c.BackgroundImage = System.Drawing.Image.FromFile(imageFile);
        }

        /// <summary>
        /// 查看按钮单击
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // While the main window is hidden the click does nothing, and the pop-up stays open.
            if (!Global.GMainForm.Visible)
                return;

            if (MessageType == "RJDAffirm")//日结单查看界面
            {
                // When the flag is set only an info message appears, and either way the pop-up
                // closes.
                if (Global.DAYLIST_ISNOT_OPEN)
                    CommUtil.ShowInfoMsg("日结单查看界面已打开!");
                else
                    Global.GMainForm.TriggerOpenForm();
                Close();
            }
            else
            {
                FrmShowBulletin frmShowBulletin = new FrmShowBulletin();

                if (MessageType == "Bourse")
                {
                    ReqT8030 req = new ReqT8030();
                    RspT8030 rsp = new RspT8030();

                    req.oper_flag = 1;//交易所公告只有一种类型
                    req.seq_no = MessageId;

                    // Only response code "00000000" loads text into the bulletin; any other code
                    // still shows the dialog, with nothing loaded by this method.
                    MsgUtil.TransForNormal(req, rsp);
                    if (rsp.rsp_code == "00000000")
                    {
                        // An empty result returns at once, so neither the bulletin dialog opens
                        // nor the pop-up closes.
                        if (rsp.alm_result.Count <= 0)
                            return;
                        // The loop reads just the first row, taking columns 1 and 2 as the two
                        // InitMessage arguments.
                        foreach (ArrayListMsg almRow in rsp.alm_result)
                        {
                            frmShowBulletin.InitMessage(almRow[1] as string, almRow[2] as string);
                            break;
                        }
                    }
                    frmShowBulletin.TopMost = true;
                    frmShowBulletin.ShowDialog();
                }
                else if (MessageType == "Risk")
                {
                    FrmShowRiskNotify frm2 = new FrmShowRiskNotify();
                    frm2.TopMost = true;
                    // Uses the notice object stored by the risk overload of InitMessage instead of
                    // a server request.
                    frm2.InitMessage(BcMsg);
                    frm2.ShowDialog();
                }
                else
                {
                    ReqT8031 req = new ReqT8031();
                    RspT8031 rsp = new RspT8031();

                    req.oper_flag = 1;//二级系统公告只有一种类型
                    // Same flow as the Bourse branch, but the T8031 request is keyed by
                    // bulletin_id.
                    req.bulletin_id = MessageId;

                    MsgUtil.TransForNormal(req, rsp);
                    if (rsp.rsp_code == "00000000")
                    {
                        if (rsp.alm_result.Count <= 0)
                            return;

                        foreach (ArrayListMsg almRow in rsp.alm_result)
                        {
                            frmShowBulletin.InitMessage(almRow[1] as string, almRow[2] as string);
                            break;
                        }
                    }

                    frmShowBulletin.TopMost = true;
                    frmShowBulletin.ShowDialog();
                }

                Close();
            }
        }
        /// <summary>
        /// 闪现
        /// </summary>
        private void FrmMessage_Load(object sender, EventArgs e)
        {
            Screen[] screens = Screen.AllScreens;
            Screen primaryScreen = screens[0];
            // ScrollShow takes the client area away before Show raises Load, so the form starts
            // as a strip with no client area whose bottom edge sits 34 px above the working area's bottom.
            // Example: a 1920x1040 working area with widthMax 289 gives (1631, 1006).
            Location = new Point(primaryScreen.WorkingArea.Width - widthMax, primaryScreen.WorkingArea.Height - 34);
            // StayTime is copied into timer2 here, on the first Show, so it must be set before
            // ScrollShow; with the default 5000 the pop-up holds five seconds after the rise.
            timer2.Interval = StayTime;
        }

        /// <summary>
        /// 开始显示闪现，并启动计时器
        /// </summary>
        public void ScrollShow()
        {
            // No client area: under Mono ShowIcon = false gives the form a 3 px frame, and a height
            // below it wraps the client height round to 65532, which stopped the rise at once.
            Height -= ClientSize.Height;
            Show();
            timer1.Enabled = true;
        }

        /// <summary>
        /// 逐渐升起，定时器1控制
        /// </summary>
        private void ScrollUp()
        {
            // Each tick adds one pixel of height and moves the top up one pixel, so the bottom
            // edge stays put while the form rises. Example: a 180 px rise takes 180 ticks, about
            // 1.8 s at timer1's 10 ms interval, or longer if ticks arrive late.
            if (Height < heightMax)
            {
                Height += 1;
                Location = new Point(Location.X, Location.Y - 1);
            }
            else
            {
                // At full height, resume the layout suspended in the constructor, stop rising and
                // start the stay timer.
                this.ResumeLayout(false);
                timer1.Enabled = false;
                timer2.Enabled = true;
            }
        }

        /// <summary>
        /// 逐渐降低
        /// </summary>
        private void ScrollDown()
        {
            // Each call shrinks the form by three pixels and moves it down three, so the bottom
            // edge stays put. Example: height 10 goes to 7, 4, then 1, and the next call sees 1,
            // stops timer3 and closes the form.
            if (Height > 3)
            {
                Height -= 3;
                Location = new Point(Location.X, Location.Y + 3);
            }
            else
            {
                timer3.Enabled = false;
                Close();
            }
        }

        /// <summary>
        /// 定时器1触发，升起窗口
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ScrollUp();
        }

        /// <summary>
        /// 定时器2触发，停留窗口，启动定时器3
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Turning itself off makes the stay period run once, after which timer3 is switched
            // on.
            timer2.Enabled = false;
            timer3.Enabled = true;
        }

        /// <summary>
        /// 定时器3触发
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 闪现窗口显示数据
        /// </summary>
        public void InitMessage(string v_sMessageType, string v_sMessageId, string v_sMessageTitle)
        {
            // Any type other than "Bourse" gets the system-bulletin caption.
            if (v_sMessageType == "Bourse")
                this.Text = "交易所公告";
            else
                this.Text = "二级系统公告";

            // Four leading spaces pad the start of the title text in the label.
            MessageTitle.Text = "    " + v_sMessageTitle;

            MessageType = v_sMessageType;
            MessageId = v_sMessageId;
        }

        /// <summary>
        /// 闪现窗口显示数据
        /// </summary>
        public void InitMessage(string v_sMessageType, veldadex.broadcast.bcmsg.BcMsgRiskNotify msg)
        {
            // This overload writes the title label and leaves the form's Text and MessageId as
            // they were.
            lbTitle.Text = "风险通知";
            MessageTitle.Text = "    " + msg.notify_title;

            MessageType = v_sMessageType;

            BcMsg = msg;
        }


        private void panel_title_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                MyPoint = e.Location;

        }

        private void panel_title_left_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Placing the form at the screen cursor minus the recorded offset keeps the
                // grabbed point under the cursor for panel_title_left, which sits at the form's
                // origin.
                Left = MousePosition.X - MyPoint.X;
                Top = MousePosition.Y - MyPoint.Y;
            }
        }

        #region 对程序集中使用的资源进行清理
        /// <summary>
        /// 对程序集中使用的资源进行清理。
        /// </summary>
        /// <param name="disposing">
        /// 如果应释放托管资源，为 true；否则为 false。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The three timers were created with components as their container, so disposing
                // it disposes them too.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.textBoxChar1 = new veldadex.control.TextBoxChar();
            this.btnView = new veldadex.control.MyButton();
            this.panel_center_center = new System.Windows.Forms.Panel();
            this.MessageTitle = new System.Windows.Forms.Label();
            this.panel_center_right = new System.Windows.Forms.Panel();
            this.panel_center_left = new System.Windows.Forms.Panel();
            this.panel_title_right = new System.Windows.Forms.Panel();
            this.btnClose = new veldadex.control.MyButton();
            this.panel_title_left = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panel_bottom.SuspendLayout();
            this.panel_center_center.SuspendLayout();
            this.panel_title_right.SuspendLayout();
            this.panel_title_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_bottom.Controls.Add(this.textBoxChar1);
            this.panel_bottom.Controls.Add(this.btnView);
            this.panel_bottom.Location = new System.Drawing.Point(0, 145);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(289, 38);
            this.panel_bottom.TabIndex = 10;
            //
            // textBoxChar1
            //
            this.textBoxChar1.IsNotNull = false;
            this.textBoxChar1.IsNull = false;
            this.textBoxChar1.IsPostCode = false;
            this.textBoxChar1.IsTelephone = false;
            this.textBoxChar1.Location = new System.Drawing.Point(296, -31);
            this.textBoxChar1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxChar1.MaxLength = 0;
            this.textBoxChar1.Name = "textBoxChar1";
            this.textBoxChar1.Size = new System.Drawing.Size(0, 25);
            this.textBoxChar1.TabIndex = 1;
            this.textBoxChar1.TagLabel = "";
            this.textBoxChar1.TextToLower = false;
            // 
            // btnView
            // 
            this.btnView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Location = new System.Drawing.Point(4, 6);
            this.btnView.Margin = new System.Windows.Forms.Padding(4);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 24);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "查看";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.MouseLeave += new System.EventHandler(this.btnView_MouseLeave);
            this.btnView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnView_MouseMove);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnView_MouseDown);
            // 
            // panel_center_center
            // 
            this.panel_center_center.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_center_center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_center_center.Controls.Add(this.MessageTitle);
            this.panel_center_center.Location = new System.Drawing.Point(36, 28);
            this.panel_center_center.Margin = new System.Windows.Forms.Padding(4);
            this.panel_center_center.Name = "panel_center_center";
            this.panel_center_center.Size = new System.Drawing.Size(217, 118);
            this.panel_center_center.TabIndex = 9;
            // 
            // MessageTitle
            // 
            this.MessageTitle.BackColor = System.Drawing.Color.Transparent;
            this.MessageTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageTitle.ForeColor = System.Drawing.Color.Black;
            this.MessageTitle.Location = new System.Drawing.Point(4, 4);
            this.MessageTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.MessageTitle.Size = new System.Drawing.Size(209, 111);
            this.MessageTitle.TabIndex = 1;
            // 
            // panel_center_right
            // 
            this.panel_center_right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_center_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_center_right.Location = new System.Drawing.Point(253, 28);
            this.panel_center_right.Margin = new System.Windows.Forms.Padding(4);
            this.panel_center_right.Name = "panel_center_right";
            this.panel_center_right.Size = new System.Drawing.Size(36, 118);
            this.panel_center_right.TabIndex = 8;
            // 
            // panel_center_left
            // 
            this.panel_center_left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_center_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_center_left.Location = new System.Drawing.Point(0, 28);
            this.panel_center_left.Margin = new System.Windows.Forms.Padding(4);
            this.panel_center_left.Name = "panel_center_left";
            this.panel_center_left.Size = new System.Drawing.Size(36, 118);
            this.panel_center_left.TabIndex = 7;
            // 
            // panel_title_right
            // 
            this.panel_title_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_title_right.Controls.Add(this.btnClose);
            this.panel_title_right.Location = new System.Drawing.Point(231, 0);
            this.panel_title_right.Margin = new System.Windows.Forms.Padding(4);
            this.panel_title_right.Name = "panel_title_right";
            this.panel_title_right.Size = new System.Drawing.Size(59, 28);
            this.panel_title_right.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(9, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseMove);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            // 
            // panel_title_left
            // 
            this.panel_title_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_title_left.Controls.Add(this.lbTitle);
            this.panel_title_left.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel_title_left.Location = new System.Drawing.Point(0, 0);
            this.panel_title_left.Margin = new System.Windows.Forms.Padding(4);
            this.panel_title_left.Name = "panel_title_left";
            this.panel_title_left.Size = new System.Drawing.Size(231, 28);
            this.panel_title_left.TabIndex = 6;
            this.panel_title_left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseMove);
            this.panel_title_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseDown);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Location = new System.Drawing.Point(35, 6);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(103, 15);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "黄金交易公告";
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseMove);
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseDown);
            // 
            // FrmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(289, 182);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_center_center);
            this.Controls.Add(this.panel_center_right);
            this.Controls.Add(this.panel_center_left);
            this.Controls.Add(this.panel_title_right);
            this.Controls.Add(this.panel_title_left);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "黄金交易公告";
            this.TopMost = true;
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_center_center.ResumeLayout(false);
            this.panel_title_right.ResumeLayout(false);
            this.panel_title_left.ResumeLayout(false);
            this.panel_title_left.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        private delegate void ShowRiskNotifyDetailDelegate(BcMsgRiskNotify BcMsg);
    }
}
