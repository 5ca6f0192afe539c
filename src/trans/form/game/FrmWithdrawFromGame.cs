/*
 * Modal dialog that shows the contest the current user has joined and lets the user withdraw from
 * it. On opening, it sends request T8997 with oper_flag 1 for the user's account. If the response
 * code passes, it binds the response into gbInfo, whose value labels carry Tags named after
 * response fields. The quit button asks for confirmation and then sends T8997 with oper_flag 2,
 * using the match number shown in lbMatchNo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.game
{
    public class FrmWithdrawFromGame : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQueryImp labelQryImp1;
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ButtonGold btnQuit;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.GroupBoxGold gbInfo;
        private veldadex.control.query.LabelQueryImp labelQryImp2;
        private veldadex.control.query.LabelQueryImp labelQryImp6;
        private veldadex.control.query.LabelQueryImp labelQryImp5;
        private veldadex.control.query.LabelQueryImp labelQryImp4;
        private veldadex.control.query.LabelQueryImp labelQryImp3;
        private veldadex.control.query.LabelQueryImp labelQryImp8;
        private veldadex.control.query.LabelQueryImp label1;
        private veldadex.control.query.LabelQueryImp labelQryImp11;
        private veldadex.control.query.LabelQueryImp labelQryImp9;
        private veldadex.control.query.LabelQueryImp labelQryImp10;
        private veldadex.control.query.LabelQueryImp labelQryImp21;
        private veldadex.control.query.LabelQueryImp labelQryImp20;
        private veldadex.control.query.LabelQueryImp labelQryImp19;
        private veldadex.control.query.LabelQueryImp labelQryImp18;
        private veldadex.control.query.LabelQueryImp end_match_date;
        private veldadex.control.query.LabelQueryImp start_match_date;
        private veldadex.control.query.LabelQueryImp lbMatchNo;
        private veldadex.control.query.LabelQueryImp labelQryImp14;
        private veldadex.control.query.LabelQueryImp labelQryImp13;
        private veldadex.control.query.LabelQueryImp labelQryImp12;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each value label starts as "-" and carries a Tag such as match_no or start_match_date
        /// that names the response field it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.gbInfo = new veldadex.control.GroupBoxGold();
            this.labelQryImp21 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp19 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp18 = new veldadex.control.query.LabelQueryImp();
            this.end_match_date = new veldadex.control.query.LabelQueryImp();
            this.start_match_date = new veldadex.control.query.LabelQueryImp();
            this.lbMatchNo = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp14 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQueryImp();
            this.label1 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnQuit = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.btnApply);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(389, 100);
            this.groupBoxGold1.TabIndex = 18;
            this.groupBoxGold1.TabStop = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "退出当前状态“报名成功”的大赛";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(25, 21);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(185, 12);
            this.labelQryImp1.TabIndex = 17;
            this.labelQryImp1.Text = "退出当前状态“报名成功”的大赛";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnApply.Location = new System.Drawing.Point(77, 47);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(120, 23);
            this.btnApply.TabIndex = 15;
            this.btnApply.Text = "退出大赛(&Q)";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(261, 47);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
           
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.gbInfo);
            this.groupBoxGold2.Controls.Add(this.btnClose);
            this.groupBoxGold2.Controls.Add(this.btnQuit);
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 3);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(544, 487);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.labelQryImp21);
            this.gbInfo.Controls.Add(this.labelQryImp20);
            this.gbInfo.Controls.Add(this.labelQryImp19);
            this.gbInfo.Controls.Add(this.labelQryImp18);
            this.gbInfo.Controls.Add(this.end_match_date);
            this.gbInfo.Controls.Add(this.start_match_date);
            this.gbInfo.Controls.Add(this.lbMatchNo);
            this.gbInfo.Controls.Add(this.labelQryImp14);
            this.gbInfo.Controls.Add(this.labelQryImp13);
            this.gbInfo.Controls.Add(this.labelQryImp12);
            this.gbInfo.Controls.Add(this.labelQryImp11);
            this.gbInfo.Controls.Add(this.labelQryImp9);
            this.gbInfo.Controls.Add(this.labelQryImp10);
            this.gbInfo.Controls.Add(this.labelQryImp8);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.labelQryImp6);
            this.gbInfo.Controls.Add(this.labelQryImp5);
            this.gbInfo.Controls.Add(this.labelQryImp4);
            this.gbInfo.Controls.Add(this.labelQryImp3);
            this.gbInfo.Controls.Add(this.labelQryImp2);
            this.gbInfo.Location = new System.Drawing.Point(6, 17);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(525, 423);
            this.gbInfo.TabIndex = 4;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "当前参加大赛信息";
            // 
            // labelQryImp21
            // 
            this.labelQryImp21.AutoSize = true;
            this.labelQryImp21.ControlValue = "-";
            this.labelQryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp21.Location = new System.Drawing.Point(69, 284);
            this.labelQryImp21.Name = "labelQryImp21";
            this.labelQryImp21.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp21.TabIndex = 22;
            this.labelQryImp21.Tag = "memo";
            this.labelQryImp21.Text = "-";
            this.labelQryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp20
            // 
            this.labelQryImp20.AutoSize = true;
            this.labelQryImp20.ControlValue = "-";
            this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp20.Location = new System.Drawing.Point(93, 256);
            this.labelQryImp20.Name = "labelQryImp20";
            this.labelQryImp20.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp20.TabIndex = 21;
            this.labelQryImp20.Tag = "win_show";
            this.labelQryImp20.Text = "-";
            this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp19
            // 
            this.labelQryImp19.AutoSize = true;
            this.labelQryImp19.ControlValue = "-";
            this.labelQryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp19.Location = new System.Drawing.Point(93, 228);
            this.labelQryImp19.Name = "labelQryImp19";
            this.labelQryImp19.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp19.TabIndex = 20;
            this.labelQryImp19.Tag = "win_peoples";
            this.labelQryImp19.Text = "-";
            this.labelQryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp18
            // 
            this.labelQryImp18.AutoSize = true;
            this.labelQryImp18.ControlValue = "-";
            this.labelQryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp18.Location = new System.Drawing.Point(93, 200);
            this.labelQryImp18.Name = "labelQryImp18";
            this.labelQryImp18.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp18.TabIndex = 19;
            this.labelQryImp18.Tag = "init_fund";
            this.labelQryImp18.Text = "-";
            this.labelQryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // end_match_date
            // 
            this.end_match_date.AutoSize = true;
            this.end_match_date.ControlValue = "-";
            this.end_match_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.end_match_date.Location = new System.Drawing.Point(117, 172);
            this.end_match_date.Name = "end_match_date";
            this.end_match_date.Size = new System.Drawing.Size(11, 12);
            this.end_match_date.TabIndex = 18;
            this.end_match_date.Tag = "end_match_date";
            this.end_match_date.Text = "-";
            this.end_match_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // start_match_date
            // 
            this.start_match_date.AutoSize = true;
            this.start_match_date.ControlValue = "-";
            this.start_match_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.start_match_date.Location = new System.Drawing.Point(117, 144);
            this.start_match_date.Name = "start_match_date";
            this.start_match_date.Size = new System.Drawing.Size(11, 12);
            this.start_match_date.TabIndex = 17;
            this.start_match_date.Tag = "start_match_date";
            this.start_match_date.Text = "-";
            this.start_match_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMatchNo
            // 
            this.lbMatchNo.AutoSize = true;
            this.lbMatchNo.ControlValue = "-";
            this.lbMatchNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMatchNo.Location = new System.Drawing.Point(105, 116);
            this.lbMatchNo.Name = "lbMatchNo";
            this.lbMatchNo.Size = new System.Drawing.Size(11, 12);
            this.lbMatchNo.TabIndex = 16;
            this.lbMatchNo.Tag = "match_no";
            this.lbMatchNo.Text = "-";
            this.lbMatchNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "-";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.Location = new System.Drawing.Point(105, 88);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp14.TabIndex = 15;
            this.labelQryImp14.Tag = "match_name";
            this.labelQryImp14.Text = "-";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp13
            // 
            this.labelQryImp13.AutoSize = true;
            this.labelQryImp13.ControlValue = "-";
            this.labelQryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp13.Location = new System.Drawing.Point(105, 60);
            this.labelQryImp13.Name = "labelQryImp13";
            this.labelQryImp13.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp13.TabIndex = 14;
            this.labelQryImp13.Tag = "match_abbr";
            this.labelQryImp13.Text = "-";
            this.labelQryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "-";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.Location = new System.Drawing.Point(105, 32);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(11, 12);
            this.labelQryImp12.TabIndex = 13;
            this.labelQryImp12.Tag = "branch_id";
            this.labelQryImp12.Text = "-";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "备注：";
            this.labelQryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp11.Location = new System.Drawing.Point(22, 284);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp11.TabIndex = 12;
            this.labelQryImp11.Text = "备注：";
            this.labelQryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "初始资金：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.Location = new System.Drawing.Point(22, 200);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp9.TabIndex = 11;
            this.labelQryImp9.Text = "初始资金：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp10
            // 
            this.labelQryImp10.AutoSize = true;
            this.labelQryImp10.ControlValue = "获奖人数：";
            this.labelQryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp10.Location = new System.Drawing.Point(22, 228);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp10.TabIndex = 10;
            this.labelQryImp10.Text = "获奖人数：";
            this.labelQryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "代理机构：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.Location = new System.Drawing.Point(22, 32);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp8.TabIndex = 9;
            this.labelQryImp8.Text = "代理机构：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlValue = "大赛编号：";
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(22, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "大赛编号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "大赛简称：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.Location = new System.Drawing.Point(22, 88);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp6.TabIndex = 7;
            this.labelQryImp6.Text = "大赛简称：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "获奖说明：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.Location = new System.Drawing.Point(22, 256);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp5.TabIndex = 6;
            this.labelQryImp5.Text = "获奖说明：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "比赛结束时间：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(22, 172);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp4.TabIndex = 5;
            this.labelQryImp4.Text = "比赛结束时间：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "比赛开始时间：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(22, 144);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp3.TabIndex = 4;
            this.labelQryImp3.Text = "比赛开始时间：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "大赛全称：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(22, 60);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 3;
            this.labelQryImp2.Text = "大赛全称：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(456, 446);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnQuit.Location = new System.Drawing.Point(359, 446);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(91, 23);
            this.btnQuit.TabIndex = 0;
            this.btnQuit.Text = "退出比赛(&E)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // FrmWithdrawFromGame
            // 
            this.ClientSize = new System.Drawing.Size(562, 502);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmWithdrawFromGame";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Request and response of the latest call; each call replaces both with new instances, so
        /// no field from an earlier call carries over.
        /// </summary>
        protected ReqT8997 m_reqT8997 = new ReqT8997();
        protected RspT8997 m_rspT8997 = new RspT8997();

        public FrmWithdrawFromGame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads data before ShowDialog so the labels are filled when the dialog appears;
        /// ShowDialog blocks until the form closes.
        /// </summary>
        public void ShowForm(string sPara)
        {
            InitForm();
            this.ShowDialog();
        }

        private void InitForm()
        {
            m_reqT8997 = new ReqT8997();
            m_rspT8997 = new RspT8997();

            // oper_flag 1 is the load request sent when the form opens; btnQuit sends 2 with the
            // same account.
            m_reqT8997.oper_flag = 1;
            m_reqT8997.acct_no = Global.GReqHead.user_id;

            MsgUtil.TransForNormal(m_reqT8997, m_rspT8997);
            //根据响应码显示信息到界面   
            if (MsgUtil.CheckRspCode(m_rspT8997))
            {
                // If the response code check fails, the labels keep their "-" defaults.
                CommUtil.BindMsgToControl(m_rspT8997, gbInfo);
                // Dates are formatted after binding, because binding leaves the raw response value
                // in Text.
                start_match_date.Text = CommUtil.FormatDateTime(start_match_date.Text.Trim());
                end_match_date.Text = CommUtil.FormatDateTime(end_match_date.Text.Trim());
            }
        }

        private void ClearForm()
        {
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            m_reqT8997 = new ReqT8997();
            m_rspT8997 = new RspT8997();

            m_reqT8997.oper_flag = 2;
            m_reqT8997.acct_no = Global.GReqHead.user_id;
            // Read back from the label InitForm filled; if that load failed, this is still the
            // designer's "-".
            m_reqT8997.match_no = lbMatchNo.Text.Trim();

            // Nothing is sent unless the user answers Yes.
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确认要退出大赛" + m_reqT8997.match_no + "吗？"))
            {
                MsgUtil.TransForNormal(m_reqT8997, m_rspT8997);
                if (MsgUtil.CheckRspCode(m_rspT8997))
                {
                    CommUtil.ShowInfoMsg("退出大赛" + m_reqT8997.match_no + "成功");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }

}
