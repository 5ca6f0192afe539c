/*
 * A modal popup that, after a yes/no confirmation, sends a ReqT2994 with oper_flag 1 for the
 * logged-in user's account and shows a success message when the response code check passes. Its
 * label describes the action as restoring funds to the initial amount and clearing holdings.
 */
using System;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;

using veldadex.comm;
using veldadex.dbcache;

using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.cust
{
	public class FrmInitInfo : veldadex.trans.form.PopupForm
	{
        /// <summary>
        /// btnInit_Click replaces this pair with fresh instances before each call, so no values
        /// from an earlier response are carried into a later one.
        /// </summary>
        protected ReqT2994 req2994 = new ReqT2994();
        protected RspT2994 rsp2994 = new RspT2994();
		private System.ComponentModel.IContainer components = null;
        private ButtonGold btnCancel;
        private ButtonGold btnInit;
        private GroupBoxGold groupBoxGold1;
        private LabelQueryImp labelQryImp1;

		public FrmInitInfo()
		{
			InitializeComponent();
		}
        /// <summary>
        /// sPara is ignored. ShowDialog blocks the caller until the form is closed.
        /// </summary>
        public override void ShowForm(string sPara)
        {
            ShowDialog();
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // Choosing No returns without sending anything.
            if (CommUtil.ShowYesNoMsg("确认要执行此操作吗") == DialogResult.Yes)
            {
                this.req2994 = new ReqT2994();
                this.rsp2994 = new RspT2994();

                // The account is taken from the global request header, so the reset always applies
                // to the current user. No other field is filled.
                req2994.oper_flag = 1;
                req2994.acct_no = Global.GReqHead.user_id;
                MsgUtil.TransForNormal(req2994, rsp2994);
                if (MsgUtil.CheckRspCode(rsp2994))
                {
                    CommUtil.ShowInfoMsg("初始化成功");
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnInit = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(261, 47);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInit
            // 
            this.btnInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInit.Location = new System.Drawing.Point(77, 47);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(120, 23);
            this.btnInit.TabIndex = 15;
            this.btnInit.Text = "恢复初始状态(&R)";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.btnInit);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(389, 100);
            this.groupBoxGold1.TabIndex = 17;
            this.groupBoxGold1.TabStop = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "恢复资金为初始资金，持仓库存清零";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(25, 21);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(197, 12);
            this.labelQryImp1.TabIndex = 17;
            this.labelQryImp1.Text = "恢复资金为初始资金，持仓库存清零";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmInitInfo
            // 
            this.ClientSize = new System.Drawing.Size(416, 124);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmInitInfo";
            this.Text = "恢复初始状态";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
