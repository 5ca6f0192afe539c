/*
 * Edits a list of server entries, each with a name, host and port, that starts from
 * NetConfig.ReadSSLNetInfo when the form loads. The entries live in an ArrayList, and a Hashtable
 * keyed by server name indexes them. The list box shows the names, and choosing one copies that
 * entry into the text boxes through CommUtil. Add and Delete change only this in-memory state.
 * Save copies the text boxes into the entry whose name matches, writes the whole list back and
 * refreshes Global.almCertServerList. Another button stores connect type "9" and closes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.net;

namespace veldadex.trans.form.system
{
    public class FrmSSLNetConfig : Form
    {
        private Label label4;
        private veldadex.control.TextBoxChar txtServerName;
        private veldadex.control.TextBoxNumber txtSSLServerPort;
        private veldadex.control.TextBoxChar txtSSLServerHost;
        private ListBox lbNetInfo;
        private Label label8;
        private Label label2;
        private veldadex.control.GroupBoxGold groupBoxGold5;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnSave;
        private veldadex.control.ButtonGold btnDelete;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnExchange;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The ArrayList keeps the entries in order and is the list that gets written on save,
        /// while the Hashtable points to the same objects by name; add, delete and load must change
        /// both, along with the list box items.
        /// </summary>
        ArrayList m_alNetInfo = new ArrayList();
        Hashtable m_htNetInfo = new Hashtable();

        public FrmSSLNetConfig()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void FrmNetworkConfig_Load(object sender, EventArgs e)
        {
            BackColor = Global.GBackColor;
            // The window icon is set only when Global.INIT_LOCK is true; otherwise the form keeps
            // its default icon.
            if (Global.INIT_LOCK)
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.StartupPath + IniFile.readConfigByString(Constant.TITLE_ICON_PATH + Global.ImageCode));
            LoadNetInfo();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CommUtil.CheckControlIsNull(this))
            {
                MessageBox.Show("有必填项是空的，请检查!");
                return;
            }
            // The Hashtable indexer returns null for a missing key, so a non-null result means
            // this trimmed name is already used.
            if (this.m_htNetInfo[this.txtServerName.Text.Trim()] != null)  //根据名称判断是否服务器名冲突
            {
                CommUtil.ShowInfoMsg("服务器名称已经存在，无法添加！请检查");
                return;
            }

            SSLNetInfo netInfo = new SSLNetInfo();
            CommUtil.BindControlToMsg(this, netInfo);//bind tag to msg

            // The new entry stays in memory only; it reaches the config only when Save is clicked.
            m_alNetInfo.Add(netInfo);

            this.m_htNetInfo.Add(netInfo.sServerName, netInfo); //hasttable 
            this.lbNetInfo.Items.Add(netInfo.sServerName);   //listbox
            this.lbNetInfo.SelectedItem = netInfo.sServerName;

            this.BindMsgToControl();

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lbNetInfo.SelectedItem != null)//选择列表不为空
            {
                string strMsg = "确实要删除认证服务器配置\"" + lbNetInfo.SelectedItem.ToString() + "\"吗？";
                DialogResult DR = MessageBox.Show(strMsg, "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                if (DR == DialogResult.Yes)
                {
                    string serverName;

                    // The index is read before removal so a neighbour can be selected: deleting
                    // index 2 of 4 selects index 1, and deleting index 0 while others remain
                    // selects the last item.
                    int itemSelected = this.lbNetInfo.SelectedIndex;
                    serverName = (string)this.lbNetInfo.SelectedItem;
                    SSLNetInfo netInfo = (SSLNetInfo)m_htNetInfo[serverName];
                    if (netInfo != null)
                    {
                        m_htNetInfo.Remove(serverName);
                        m_alNetInfo.Remove(netInfo);
                        this.lbNetInfo.Items.Remove(serverName);//listbox中删除

                        //跳转处理
                        if (itemSelected > 0)
                            this.lbNetInfo.SelectedIndex = itemSelected - 1;
                        else if (this.lbNetInfo.Items.Count > 0)
                            this.lbNetInfo.SelectedIndex = this.lbNetInfo.Items.Count - 1;

                        // If the list is now empty, nothing is selected, so this call does nothing
                        // and the text boxes keep the deleted entry's values.
                        this.BindMsgToControl();
                    }
                }
            }
        }
        private void LoadNetInfo()
        {
            this.m_alNetInfo = NetConfig.ReadSSLNetInfo();
            foreach (SSLNetInfo sslNetInfo in m_alNetInfo)
            {
                // Remove before Add stops Hashtable.Add from throwing on a repeated name; a later
                // duplicate replaces the earlier one in the table, but both stay in the list and
                // the list box.
                m_htNetInfo.Remove(sslNetInfo.sServerName);
                m_htNetInfo.Add(sslNetInfo.sServerName, sslNetInfo);
                lbNetInfo.Items.Add(sslNetInfo.sServerName);
            }
            if (this.lbNetInfo.Items.Count > 0)
                this.lbNetInfo.SelectedIndex = 0;

            this.BindMsgToControl();
        }
        private void BindMsgToControl()
        {
            if (this.lbNetInfo.SelectedItem != null)
            {
                // The entry is found by the displayed name, so list box text and Hashtable keys
                // must stay identical.
                SSLNetInfo netInfo = (SSLNetInfo)this.m_htNetInfo[this.lbNetInfo.SelectedItem.ToString()];
                CommUtil.BindMsgToControl(netInfo, this);
            }
        }

        private void lbNetInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindMsgToControl();
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CommUtil.CheckControlIsNull(this))
            {
                MessageBox.Show("有必填项是空的，请检查!");
                return;
            }
            // The entry is found by the name typed in the box, not by the selection, so a renamed
            // entry gets the "not in config" message and a name cannot be changed through Save.
            SSLNetInfo netInfo = (SSLNetInfo)this.m_htNetInfo[this.txtServerName.Text.Trim()];
            if (netInfo == null)
            {
                CommUtil.ShowInfoMsg("服务器名称不在配置中，请检查!");
                return;
            }
            CommUtil.BindControlToMsg(this, netInfo);

            // Writes every entry in the list, so adds and deletes since the form opened are stored
            // here as well.
            NetConfig.WriteSSLNetInfo(this.m_alNetInfo);

            Global.almCertServerList = NetConfig.GetCertServerList();

            CommUtil.ShowInfoMsg("保存成功!");

        }

        private void btnExchange_Click(object sender, EventArgs e)
        {
            try
            {
                // The setting is written to the file before the global is changed, so if the write
                // throws, Global.CONNECT_TYPE stays as it was.
                IniFile.WriteLoginInfo("connect_type", "9");
                Global.CONNECT_TYPE = "9";
                CommUtil.ShowInfoMsg("切换至直连模式成功!");
                this.Close();
            }
            catch
            {
                CommUtil.ShowInfoMsg("切换至直连模式失败!");
            }

        }

        private void InitializeComponent()
        {
            this.lbNetInfo = new System.Windows.Forms.ListBox();
            this.groupBoxGold5 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnDelete = new veldadex.control.ButtonGold();
            this.btnExchange = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.txtServerName = new veldadex.control.TextBoxChar();
            this.txtSSLServerPort = new veldadex.control.TextBoxNumber();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSSLServerHost = new veldadex.control.TextBoxChar();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxGold5.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNetInfo
            // 
            this.lbNetInfo.FormattingEnabled = true;
            this.lbNetInfo.ItemHeight = 12;
            this.lbNetInfo.Location = new System.Drawing.Point(7, 7);
            this.lbNetInfo.Name = "lbNetInfo";
            this.lbNetInfo.Size = new System.Drawing.Size(156, 136);
            this.lbNetInfo.TabIndex = 0;
            this.lbNetInfo.SelectedIndexChanged += new System.EventHandler(this.lbNetInfo_SelectedIndexChanged);
            // 
            // groupBoxGold5
            // 
            this.groupBoxGold5.Controls.Add(this.btnClose);
            this.groupBoxGold5.Controls.Add(this.btnSave);
            this.groupBoxGold5.Controls.Add(this.btnDelete);
            this.groupBoxGold5.Controls.Add(this.btnExchange);
            this.groupBoxGold5.Controls.Add(this.btnAdd);
            this.groupBoxGold5.Location = new System.Drawing.Point(7, 143);
            this.groupBoxGold5.Name = "groupBoxGold5";
            this.groupBoxGold5.Size = new System.Drawing.Size(428, 49);
            this.groupBoxGold5.TabIndex = 24;
            this.groupBoxGold5.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(356, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(286, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(216, 15);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(62, 25);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExchange
            // 
            this.btnExchange.Location = new System.Drawing.Point(6, 15);
            this.btnExchange.Name = "btnExchange";
            this.btnExchange.Size = new System.Drawing.Size(110, 25);
            this.btnExchange.TabIndex = 0;
            this.btnExchange.Text = "切换至直连模式";
            this.btnExchange.UseVisualStyleBackColor = true;
            this.btnExchange.Click += new System.EventHandler(this.btnExchange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(146, 15);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.txtServerName);
            this.groupBoxGold1.Controls.Add(this.txtSSLServerPort);
            this.groupBoxGold1.Controls.Add(this.label8);
            this.groupBoxGold1.Controls.Add(this.txtSSLServerHost);
            this.groupBoxGold1.Controls.Add(this.label4);
            this.groupBoxGold1.Controls.Add(this.label2);
            this.groupBoxGold1.Location = new System.Drawing.Point(169, 4);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(266, 131);
            this.groupBoxGold1.TabIndex = 19;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "认证服务器信息";
            // 
            // txtServerName
            // 
            this.txtServerName.IsNotNull = true;
            this.txtServerName.IsNull = false;
            this.txtServerName.IsPostCode = false;
            this.txtServerName.IsTelephone = false;
            this.txtServerName.Location = new System.Drawing.Point(86, 20);
            this.txtServerName.MaxLength = 0;
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(154, 21);
            this.txtServerName.TabIndex = 0;
            this.txtServerName.Tag = "sServerName";
            this.txtServerName.TagLabel = "";
            this.txtServerName.TextToLower = false;
            // 
            // txtSSLServerPort
            // 
            this.txtSSLServerPort.IntDigit = 13;
            this.txtSSLServerPort.IsFloat = false;
            this.txtSSLServerPort.IsNotInNegative = false;
            this.txtSSLServerPort.IsNotNull = true;
            this.txtSSLServerPort.IsNull = false;
            this.txtSSLServerPort.IsPostCode = false;
            this.txtSSLServerPort.IsTelephone = false;
            this.txtSSLServerPort.Location = new System.Drawing.Point(87, 96);
            this.txtSSLServerPort.MaxLength = 5;
            this.txtSSLServerPort.Name = "txtSSLServerPort";
            this.txtSSLServerPort.Size = new System.Drawing.Size(62, 21);
            this.txtSSLServerPort.TabIndex = 2;
            this.txtSSLServerPort.Tag = "iSSLServerPort";
            this.txtSSLServerPort.TagLabel = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "服务器名称：";
            // 
            // txtSSLServerHost
            // 
            this.txtSSLServerHost.IsNotNull = true;
            this.txtSSLServerHost.IsNull = false;
            this.txtSSLServerHost.IsPostCode = false;
            this.txtSSLServerHost.IsTelephone = false;
            this.txtSSLServerHost.Location = new System.Drawing.Point(86, 58);
            this.txtSSLServerHost.MaxLength = 0;
            this.txtSSLServerHost.Name = "txtSSLServerHost";
            this.txtSSLServerHost.Size = new System.Drawing.Size(154, 21);
            this.txtSSLServerHost.TabIndex = 1;
            this.txtSSLServerHost.Tag = "sSSLServerHost";
            this.txtSSLServerHost.TagLabel = "";
            this.txtSSLServerHost.TextToLower = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "服务器端口：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "服务器地址：";
            // 
            // FrmSSLNetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 198);
            this.Controls.Add(this.lbNetInfo);
            this.Controls.Add(this.groupBoxGold5);
            this.Controls.Add(this.groupBoxGold1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSSLNetConfig";
            this.Text = "认证服务器配置";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSSLNetConfig_KeyDown);
            this.Load += new System.EventHandler(this.FrmNetworkConfig_Load);
            this.groupBoxGold5.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void FrmSSLNetConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F8 closes the form even while a child control has focus.
            if (e.KeyCode == Keys.F8)
            {
                this.Close();
            }
        }
    }
}
