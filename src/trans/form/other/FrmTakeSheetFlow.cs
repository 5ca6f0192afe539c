/*
 * Lets a user file pickup sheet applications, list their own sheets over a date range, and
 * withdraw one. ShowForm must run first: it loads the variety cache that setVarietyValue scans,
 * fills the combos and list columns, and asks the server (T1020) for the account type, which
 * decides whether the pickup-date combo (filled by T9016) is shown. Choosing a draw type enables
 * the weight boxes and sets m_iDrawType, which btnAdd_Click later checks. Typing a weight
 * recomputes the total in txtAppAmount. Submitting and withdrawing both send ReqT5011, with
 * oper_flag 2 and 4, and on success both reload the list through btnQry_Click, which sends
 * ReqT5010.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
using veldadex.control;
using veldadex.control.query;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// Form state is held in the fields below, and the requests are rebuilt on each server call.
    /// </summary>
    public class FrmTakeSheetFlow : NormalBaseForm
    {
        #region 控件定义
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.GroupBoxGold gbButton;

        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.ButtonGold btnCancel;

        private veldadex.control.query.LabelQueryImp lblTakeSheetDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        /// <summary>
        /// Hidden together with its label in the designer, but it still sits in gbDetail, so its
        /// Tag value stor_id is part of the group that btnAdd_Click binds into the request.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbStorName;
        private veldadex.control.ComboBoxChar cmbVarietyID;
        private veldadex.control.query.LabelQueryImp labelQueryImp24;
        private veldadex.control.query.LabelQueryImp labelQueryImp25;
        private veldadex.control.query.LabelQueryImp labelQueryImp26;
        private veldadex.control.query.LabelQueryImp labelQueryImp27;
        private veldadex.control.query.LabelQueryImp labelQueryImp28;
        private veldadex.control.TextBoxNumber txtSelfDraw;
        private veldadex.control.ComboBoxChar cmbDrawType;
        private veldadex.control.TextBoxNumber txtTradeDraw;
        private TextBoxNumber txtAppAmount;
        private ButtonGold buttonGold1;
        private LabelQueryImp lblVarietyInfo;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp3;
        /// <summary>
        /// Visible only when GetUserAcctType returns "3". Its items are trading-calendar dates from
        /// T9016, and its selected value feeds app_start_date.
        /// </summary>
        private ComboBoxChar cmbAppStartDate;
        private ButtonGold btnCancelApply;
        /// <summary>
        /// Rows come from btnQry_Click in the column order set by sColumnName. Withdrawal reads the
        /// first selected row, not the checked rows.
        /// </summary>
        private ListViewGold lsvInFlow;
        private ButtonGold btnQry;
        private DateTimePickerGold dtpQryEndDate;
        private LabelQueryImp labelQueryImp16;
        private DateTimePickerGold dtpQryStartdate;
        private LabelQueryImp labelQueryImp6;
        #endregion

        #region clean resource
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region From Designer

        /// <summary> 
        /// 设计器支持所需的方法 - 不要编辑。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lsvInFlow = new veldadex.control.ListViewGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.cmbAppStartDate = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtTradeDraw = new veldadex.control.TextBoxNumber();
            this.txtAppAmount = new veldadex.control.TextBoxNumber();
            this.txtSelfDraw = new veldadex.control.TextBoxNumber();
            this.cmbDrawType = new veldadex.control.ComboBoxChar();
            this.cmbVarietyID = new veldadex.control.ComboBoxChar();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp25 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp27 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp28 = new veldadex.control.query.LabelQueryImp();
            this.cmbStorName = new veldadex.control.ComboBoxChar();
            this.lblTakeSheetDate = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.btnCancelApply = new veldadex.control.ButtonGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WorkGroupBox.Controls.Add(this.btnQry);
            this.WorkGroupBox.Controls.Add(this.dtpQryEndDate);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp16);
            this.WorkGroupBox.Controls.Add(this.dtpQryStartdate);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp6);
            this.WorkGroupBox.Controls.Add(this.lsvInFlow);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.Location = new System.Drawing.Point(11, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(735, 522);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.Location = new System.Drawing.Point(653, 14);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 3;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.Location = new System.Drawing.Point(406, 14);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(160, 21);
            this.dtpQryEndDate.TabIndex = 2;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "交易结束日期：";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.Location = new System.Drawing.Point(301, 20);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp16.TabIndex = 13;
            this.labelQueryImp16.Text = "交易结束日期：";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.Location = new System.Drawing.Point(122, 14);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(160, 21);
            this.dtpQryStartdate.TabIndex = 1;
            this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "交易起始日期：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.Location = new System.Drawing.Point(19, 20);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp6.TabIndex = 9;
            this.labelQueryImp6.Text = "交易起始日期：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lsvInFlow
            // 
            this.lsvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvInFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvInFlow.CheckBoxes = true;
            this.lsvInFlow.CheckedIndex = -1;
            this.lsvInFlow.ExcelTableName = "数据列表";
            this.lsvInFlow.FullRowSelect = true;
            this.lsvInFlow.GridLines = true;
            this.lsvInFlow.Location = new System.Drawing.Point(6, 42);
            this.lsvInFlow.MultiSelect = false;
            this.lsvInFlow.Name = "lsvInFlow";
            this.lsvInFlow.SelectedIndex = -1;
            this.lsvInFlow.Size = new System.Drawing.Size(723, 269);
            this.lsvInFlow.TabIndex = 0;
            this.lsvInFlow.UseCompatibleStateImageBehavior = false;
            this.lsvInFlow.View = System.Windows.Forms.View.Details;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail.Controls.Add(this.cmbAppStartDate);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.lblVarietyInfo);
            this.gbDetail.Controls.Add(this.txtTradeDraw);
            this.gbDetail.Controls.Add(this.txtAppAmount);
            this.gbDetail.Controls.Add(this.txtSelfDraw);
            this.gbDetail.Controls.Add(this.cmbDrawType);
            this.gbDetail.Controls.Add(this.cmbVarietyID);
            this.gbDetail.Controls.Add(this.labelQueryImp24);
            this.gbDetail.Controls.Add(this.labelQueryImp25);
            this.gbDetail.Controls.Add(this.labelQueryImp26);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.labelQueryImp1);
            this.gbDetail.Controls.Add(this.labelQueryImp27);
            this.gbDetail.Controls.Add(this.labelQueryImp28);
            this.gbDetail.Controls.Add(this.cmbStorName);
            this.gbDetail.Controls.Add(this.lblTakeSheetDate);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Location = new System.Drawing.Point(6, 317);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(718, 145);
            this.gbDetail.TabIndex = 0;
            this.gbDetail.TabStop = false;
            // 
            // cmbAppStartDate
            // 
            this.cmbAppStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAppStartDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAppStartDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAppStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppStartDate.FormattingEnabled = true;
            this.cmbAppStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbAppStartDate.IsNotNull = false;
            this.cmbAppStartDate.IsNull = false;
            this.cmbAppStartDate.Location = new System.Drawing.Point(488, 69);
            this.cmbAppStartDate.Name = "cmbAppStartDate";
            this.cmbAppStartDate.SelectedItemValue = "";
            this.cmbAppStartDate.Size = new System.Drawing.Size(160, 20);
            this.cmbAppStartDate.TabIndex = 10;
            this.cmbAppStartDate.Tag = "app_start_date";
            this.cmbAppStartDate.TagLabel = "";
            this.cmbAppStartDate.SelectedIndexChanged += new System.EventHandler(this.cmbAppStartDate_SelectedIndexChanged);
            this.cmbAppStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "克";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(650, 46);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp3.TabIndex = 45;
            this.labelQueryImp3.Text = "克";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.Location = new System.Drawing.Point(102, 104);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 44;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTradeDraw
            // 
            this.txtTradeDraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTradeDraw.IntDigit = 9;
            this.txtTradeDraw.IsFloat = false;
            this.txtTradeDraw.IsNotInNegative = false;
            this.txtTradeDraw.IsNotNull = false;
            this.txtTradeDraw.IsNull = false;
            this.txtTradeDraw.IsPostCode = false;
            this.txtTradeDraw.IsTelephone = false;
            this.txtTradeDraw.Location = new System.Drawing.Point(488, 42);
            this.txtTradeDraw.MaxLength = 31;
            this.txtTradeDraw.Name = "txtTradeDraw";
            this.txtTradeDraw.Size = new System.Drawing.Size(160, 21);
            this.txtTradeDraw.TabIndex = 8;
            this.txtTradeDraw.Tag = "trade_draw";
            this.txtTradeDraw.TagLabel = "";
            this.txtTradeDraw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTradeDraw.TextChanged += new System.EventHandler(this.txtSelfDraw_TextChanged);
            this.txtTradeDraw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // txtAppAmount
            // 
            this.txtAppAmount.IntDigit = 9;
            this.txtAppAmount.IsFloat = false;
            this.txtAppAmount.IsNotInNegative = false;
            this.txtAppAmount.IsNotNull = false;
            this.txtAppAmount.IsNull = false;
            this.txtAppAmount.IsPostCode = false;
            this.txtAppAmount.IsTelephone = false;
            this.txtAppAmount.Location = new System.Drawing.Point(130, 71);
            this.txtAppAmount.MaxLength = 31;
            this.txtAppAmount.Name = "txtAppAmount";
            this.txtAppAmount.Size = new System.Drawing.Size(160, 21);
            this.txtAppAmount.TabIndex = 11;
            this.txtAppAmount.Tag = "app_amount";
            this.txtAppAmount.TagLabel = "";
            this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAppAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // txtSelfDraw
            // 
            this.txtSelfDraw.IntDigit = 9;
            this.txtSelfDraw.IsFloat = false;
            this.txtSelfDraw.IsNotInNegative = false;
            this.txtSelfDraw.IsNotNull = false;
            this.txtSelfDraw.IsNull = false;
            this.txtSelfDraw.IsPostCode = false;
            this.txtSelfDraw.IsTelephone = false;
            this.txtSelfDraw.Location = new System.Drawing.Point(130, 44);
            this.txtSelfDraw.MaxLength = 31;
            this.txtSelfDraw.Name = "txtSelfDraw";
            this.txtSelfDraw.Size = new System.Drawing.Size(160, 21);
            this.txtSelfDraw.TabIndex = 9;
            this.txtSelfDraw.Tag = "self_draw";
            this.txtSelfDraw.TagLabel = "";
            this.txtSelfDraw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSelfDraw.TextChanged += new System.EventHandler(this.txtSelfDraw_TextChanged);
            this.txtSelfDraw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // cmbDrawType
            // 
            this.cmbDrawType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDrawType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDrawType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrawType.FormattingEnabled = true;
            this.cmbDrawType.IsNotNull = false;
            this.cmbDrawType.IsNull = false;
            this.cmbDrawType.Location = new System.Drawing.Point(130, 17);
            this.cmbDrawType.Name = "cmbDrawType";
            this.cmbDrawType.SelectedItemValue = "";
            this.cmbDrawType.Size = new System.Drawing.Size(160, 20);
            this.cmbDrawType.TabIndex = 7;
            this.cmbDrawType.Tag = "draw_type";
            this.cmbDrawType.TagLabel = "";
            this.cmbDrawType.SelectedIndexChanged += new System.EventHandler(this.cmbDrawType_SelectedIndexChanged);
            this.cmbDrawType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // cmbVarietyID
            // 
            this.cmbVarietyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyID.FormattingEnabled = true;
            this.cmbVarietyID.IsNotNull = false;
            this.cmbVarietyID.IsNull = false;
            this.cmbVarietyID.Location = new System.Drawing.Point(488, 15);
            this.cmbVarietyID.Name = "cmbVarietyID";
            this.cmbVarietyID.SelectedItemValue = "";
            this.cmbVarietyID.Size = new System.Drawing.Size(160, 20);
            this.cmbVarietyID.TabIndex = 6;
            this.cmbVarietyID.Tag = "variety_id";
            this.cmbVarietyID.TagLabel = "";
            this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
            this.cmbVarietyID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "标准提货总重：";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.Location = new System.Drawing.Point(28, 75);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp24.TabIndex = 15;
            this.labelQueryImp24.Text = "标准提货总重：";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp25
            // 
            this.labelQueryImp25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp25.AutoSize = true;
            this.labelQueryImp25.ControlValue = "交提重量：";
            this.labelQueryImp25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp25.Location = new System.Drawing.Point(415, 46);
            this.labelQueryImp25.Name = "labelQueryImp25";
            this.labelQueryImp25.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp25.TabIndex = 16;
            this.labelQueryImp25.Text = "交提重量：";
            this.labelQueryImp25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp26
            // 
            this.labelQueryImp26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp26.AutoSize = true;
            this.labelQueryImp26.ControlValue = "交割品种：";
            this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp26.Location = new System.Drawing.Point(415, 19);
            this.labelQueryImp26.Name = "labelQueryImp26";
            this.labelQueryImp26.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp26.TabIndex = 14;
            this.labelQueryImp26.Text = "交割品种：";
            this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "克";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(292, 75);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp2.TabIndex = 12;
            this.labelQueryImp2.Text = "克";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "克";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(292, 48);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp1.TabIndex = 12;
            this.labelQueryImp1.Text = "克";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp27
            // 
            this.labelQueryImp27.AutoSize = true;
            this.labelQueryImp27.ControlValue = "自提重量：";
            this.labelQueryImp27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp27.Location = new System.Drawing.Point(52, 48);
            this.labelQueryImp27.Name = "labelQueryImp27";
            this.labelQueryImp27.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp27.TabIndex = 12;
            this.labelQueryImp27.Text = "自提重量：";
            this.labelQueryImp27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp28
            // 
            this.labelQueryImp28.AutoSize = true;
            this.labelQueryImp28.ControlValue = "提货类型：";
            this.labelQueryImp28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp28.Location = new System.Drawing.Point(52, 21);
            this.labelQueryImp28.Name = "labelQueryImp28";
            this.labelQueryImp28.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp28.TabIndex = 13;
            this.labelQueryImp28.Text = "提货类型：";
            this.labelQueryImp28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStorName
            // 
            this.cmbStorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorName.FormattingEnabled = true;
            this.cmbStorName.IsNotNull = false;
            this.cmbStorName.IsNull = false;
            this.cmbStorName.Location = new System.Drawing.Point(488, 96);
            this.cmbStorName.Name = "cmbStorName";
            this.cmbStorName.SelectedItemValue = "";
            this.cmbStorName.Size = new System.Drawing.Size(160, 20);
            this.cmbStorName.TabIndex = 5;
            this.cmbStorName.Tag = "stor_id";
            this.cmbStorName.TagLabel = "";
            this.cmbStorName.Visible = false;
            this.cmbStorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // lblTakeSheetDate
            // 
            this.lblTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTakeSheetDate.AutoSize = true;
            this.lblTakeSheetDate.ControlValue = "提货日期：";
            this.lblTakeSheetDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTakeSheetDate.Location = new System.Drawing.Point(415, 73);
            this.lblTakeSheetDate.Name = "lblTakeSheetDate";
            this.lblTakeSheetDate.Size = new System.Drawing.Size(65, 12);
            this.lblTakeSheetDate.TabIndex = 0;
            this.lblTakeSheetDate.Text = "提货日期：";
            this.lblTakeSheetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "提货仓库：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(415, 101);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "提货仓库：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.btnCancelApply);
            this.gbButton.Controls.Add(this.buttonGold1);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnAdd);
            this.gbButton.Location = new System.Drawing.Point(6, 468);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(718, 46);
            this.gbButton.TabIndex = 0;
            this.gbButton.TabStop = false;
            // 
            // btnCancelApply
            // 
            this.btnCancelApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelApply.Location = new System.Drawing.Point(539, 14);
            this.btnCancelApply.Name = "btnCancelApply";
            this.btnCancelApply.Size = new System.Drawing.Size(79, 23);
            this.btnCancelApply.TabIndex = 14;
            this.btnCancelApply.Text = "撤销申请(&Q)";
            this.btnCancelApply.UseVisualStyleBackColor = true;
            this.btnCancelApply.Click += new System.EventHandler(this.btnCancelApply_Click);
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.Location = new System.Drawing.Point(347, 14);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(79, 23);
            this.buttonGold1.TabIndex = 12;
            this.buttonGold1.Text = "取消(&R)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Visible = false;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(625, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(433, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(99, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "提货申请(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FrmTakeSheetFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 530);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetFlow";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set only by cmbDrawType_SelectedIndexChanged, to 0, 1 or 2. btnAdd_Click refuses to run
        /// until a draw type is selected, so the default 0 is never used on its own.
        /// </summary>
        private int m_iDrawType = 0;
        /// <summary>
        /// Column headers, kept in the same order as sColumnName and sColumnWidth, 21 entries each.
        /// btnQry_Click must add its cells in this same order, or values land under the wrong
        /// header.
        /// </summary>
        private const string sColumnText = "本地提货单编号,仓库名称,提货类型,交割品种代码,自提重量,交提重量,标准提货总重,提货单状态,是否允许更改,复核状态,复核日期,申请日期,申请交易日期,申请提货日期,申请录入人,撤单日期,撤单时间,撤销交易日期,撤单录入人,提货单编号,是否允许更改标识";
        /// <summary>
        /// Column keys. GetCellValue looks up sheet_no and local_sheet_no by these names when a
        /// sheet is withdrawn.
        /// </summary>
        private const string sColumnName = "local_sheet_no,stor_id,draw_type,variety_id,self_draw,trade_draw,app_amount,stat,edit_flag,check_stat,c_date,app_date,app_exch_date,app_start_date,app_record,cancel_date,cancel_time,cancel_exch_date,cancel_record,sheet_no,edit_flag_id";
        /// <summary>
        /// The last two widths of 0 hide the sheet_no and the raw edit_flag_id columns.
        /// </summary>
        private const string sColumnWidth = "100,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,0,0";
        /// <summary>
        /// These three weight columns are passed to SetColumnTextAlign with the alignment code "3".
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount";
        /// <summary>
        /// Loaded by ShowForm. It stays null until then, so setVarietyValue depends on ShowForm
        /// having run.
        /// </summary>
        private veldadex.dbcache.Variety[] almVariety = null;
        /// <summary>
        /// Replaced by setVarietyValue on each lookup. When no variety matches, it is a fresh
        /// Variety carrying default min_pickup and pickup_base values.
        /// </summary>
        private veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();
        /// <summary>
        /// The request and response pairs are recreated on every query, submit or withdrawal, so no
        /// data carries over between calls.
        /// </summary>
        protected ReqT5010 m_reqT5010 = new ReqT5010();
        protected RspT5010 m_rspT5010 = new RspT5010();
        protected ReqT5011 m_reqT5011 = new ReqT5011();
        protected RspT5011 m_rspT5011 = new RspT5011();
        public FrmTakeSheetFlow()
        {
            InitializeComponent();
        }
        public void ShowForm(string v_sParam)
        {
            this.Show();
            //初始化下拉列表框
            almVariety = veldadex.dbcache.DBCache.GetVariety(true);

            // Fills the warehouse, draw-type and variety combos from DBCache. Draw-type values
            // come from the b_pickup_type code table, and the draw-type handler only recognises
            // the codes "0", "1" and "2".
            veldadex.dbcache.DBCache.GetStorName(cmbStorName, false, false);
            veldadex.dbcache.DBCache.SetCodeTable(this.cmbDrawType, "b_pickup_type");
            veldadex.dbcache.DBCache.GetVariety(this.cmbVarietyID, false, false);

            //初始化 lsvInFlow 列表框
            ArrayListMsg alColName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alColText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alColWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            lsvInFlow.Clear();
            lsvInFlow.AddColumns(alColName, alColText, alColWidth);
            lsvInFlow.SetColumnTextAlign(sTextAlignColumns, "3");

            //提货日期
            string acctType = GetUserAcctType();
            // If the T1020 call fails, GetUserAcctType returns "" and the date widgets stay
            // hidden.
            if (acctType == "3")
            {
                cmbAppStartDate.Visible = true;
                lblTakeSheetDate.Visible = true;

                SetTakeSheetDate(cmbAppStartDate);
            }
            else
            {
                lblTakeSheetDate.Visible = false;
                cmbAppStartDate.Visible = false;
            }

            // The weight boxes stay disabled until a draw type is chosen.
            txtSelfDraw.Enabled = false;
            txtTradeDraw.Enabled = false;
            cmbStorName.Focus();
        }

        /// <summary>
        /// Swaps every comma for the first character of Constant.SEPARATOR_RECORD. For example,
        /// "a,b" becomes "a" plus separator plus "b".
        /// </summary>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        /// <summary>
        /// Sends T1020 with oper_flag 1, the current user id as acct_no and qry_cust_info "1". It
        /// returns c_acct_type, or "" on an error response.
        /// </summary>
        private String GetUserAcctType()
        {
            ReqT1020 req = new ReqT1020();
            RspT1020 rsp = new RspT1020();

            req.oper_flag = 1;
            req.acct_no = Global.GReqHead.user_id;
            req.qry_cust_info = "1";

            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                return rsp.c_acct_type;
            }

            return "";
        }

        //提货日期
        private void SetTakeSheetDate(ComboBoxChar cmbChar)
        {
            veldadex.trans.msg.req.ReqT9016 req = new veldadex.trans.msg.req.ReqT9016();
            veldadex.trans.msg.rsp.RspT9016 rsp = new veldadex.trans.msg.rsp.RspT9016();

            req.oper_flag = 1;
            // The year is the first four characters of Global.GExchDate, so special dates are
            // requested only for the current exchange year. date_type "5" selects which kind of
            // date the server returns.
            req.year = Global.GExchDate.Substring(0, 4);

            req.date_type = "5";

            veldadex.trans.msg.MsgUtil.TransForNormal(req, rsp);

            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp))
            {
                object[] htm_spec_date = rsp.htm_spec_date.ToObjects(rsp.GetType());

                string sExchDate = Global.GExchDate;

                // Items are cleared only after a good response. A failed call leaves the earlier
                // list in place.
                cmbChar.Items.Clear();
                try
                {
                    foreach (veldadex.trans.msg.rsp.RspT9016 o in htm_spec_date)
                    {
                        // Both values are yyyyMMdd digit strings, so comparing them as integers
                        // keeps the same order as comparing the dates. Dates before the exchange
                        // date are dropped, and the exchange date itself is kept.
                        if (Convert.ToInt32(sExchDate) <= Convert.ToInt32(o.spec_date))
                        {
                            //已过的日期不添加
                            cmbChar.AddItem(o.spec_date, veldadex.comm.CommUtil.FormatDateTime(o.spec_date));
                        }
                    }
                }
                catch (Exception err)
                {
                    // A parse error ends the loop early. Items already added stay in the combo,
                    // and the error is only logged.
                    veldadex.comm.CommUtil.WriteLog("格式化日期出错" + err.ToString());
                }
            }
        }

        //根据交割品种代码获取交割品种信息
        private void setVarietyValue()
        {
            variety = new veldadex.dbcache.Variety();
            // Linear scan over the cached varieties, matched against the trimmed selected value.
            // The first match wins.
            foreach (veldadex.dbcache.Variety varType in almVariety)
            {
                if (varType.variety_id == this.cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = varType;
                    break;
                }
            }
        }

        //组交提单明细信息
        private ArrayListMsg GetAllDetailInfo()
        {
            // Builds one detail row of four fields: user id, variety, self weight and trade
            // weight. Box text is sent as typed, including text left in a box that is now
            // disabled.
            ArrayListMsg alDetail = new ArrayListMsg();
            ArrayListMsg alTemp = new ArrayListMsg();

            alTemp.Add(Global.GReqHead.user_id);
            alTemp.Add(this.cmbVarietyID.SelectedItemValue.Trim());
            alTemp.Add(this.txtSelfDraw.Text.Trim());
            alTemp.Add(this.txtTradeDraw.Text.Trim());

            alDetail.Add(alTemp);
            return alDetail;
        }
        //增加
        private void btnAdd_Click(object sender, System.EventArgs e) {

            string sMsg = "";
            int iPos = 0;
            if (cmbDrawType.SelectedIndex < 0) {
                veldadex.comm.CommUtil.ShowErrMsg("【请选择提货类型！】");
                cmbDrawType.Focus();
                return;
            }

            if (this.cmbVarietyID.SelectedIndex < 0)
            {
                veldadex.comm.CommUtil.ShowErrMsg("【请选择交割品种！】");
                cmbVarietyID.Focus();
                return;
            }

            //校验最小提货重量和提货步长
            try
            {
                // The total must be at least the minimum, and the excess must be a whole number of
                // steps. With min 1000 and step 100, 1000 and 1300 pass, 1250 fails (250 % 100 =
                // 50), and 900 fails the minimum. An empty total counts as 0.
                setVarietyValue();
                long lSumAmoumt = 0;
                if (this.txtAppAmount.Text.Trim().Length > 0)
                    lSumAmoumt = Convert.ToInt64(this.txtAppAmount.Text.Trim());

                long lMinPickup = 0;
                long lPickupBase = 0;
                lMinPickup = Convert.ToInt64(variety.min_pickup.ToString());
                lPickupBase = Convert.ToInt64(variety.pickup_base.ToString());

                if (lSumAmoumt < lMinPickup)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                    return;
                }
                else
                {
                    if ((lSumAmoumt - lMinPickup) % lPickupBase != 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Any conversion error, or a pickup_base of 0 (long modulo by zero throws), ends
                // the submit with no message.
                return;
            }

            //校验提货重量
            switch (m_iDrawType)
            {
                case 0:
                     if (txtSelfDraw.Text.Trim().Length < 1) 
                     {
                         veldadex.comm.CommUtil.ShowErrMsg("【请输入自提重量！】");
                         txtSelfDraw.Focus();
                         return;
                     }
                    break;

                case 1:
                    if (this.txtTradeDraw.Text.Trim().Length < 1)
                    {
                        veldadex.comm.CommUtil.ShowErrMsg("【请输入交提重量！】");
                        txtTradeDraw.Focus();
                        return;
                    }
                    break;

                case 2:
                    if (txtSelfDraw.Text.Trim().Length < 1) 
                    {
                        veldadex.comm.CommUtil.ShowErrMsg("【请输入自提重量！】");
                        txtSelfDraw.Focus();
                        return;
                    }
                   
                    if (this.txtTradeDraw.Text.Trim().Length < 1)
                    {
                        veldadex.comm.CommUtil.ShowErrMsg("【请输入交提重量！】");
                        txtTradeDraw.Focus();
                        return;
                    }
 
                    break;
            }

          
            iPos = Convert.ToInt32(this.txtAppAmount.Text.Trim());

            sMsg = "【是否新增该提货单流水？】";
            if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(sMsg)) {
                m_reqT5011 = new ReqT5011();
                m_rspT5011 = new RspT5011();
                m_reqT5011.oper_flag = 2;
                // Fills the request from the controls inside gbDetail. The app_start_date taken
                // there is then copied to app_end_date, so the request covers a single day.
                veldadex.comm.CommUtil.BindControlToMsg(gbDetail, m_reqT5011);
                m_reqT5011.app_end_date = m_reqT5011.app_start_date;
                m_reqT5011.app_record = Global.GReqHead.user_id;
                m_reqT5011.cust_id = Global.GReqHead.user_id;
                m_reqT5011.acct_no = m_reqT5011.cust_id;
                // Customer, account and recorder are all the logged-in user id.
                m_reqT5011.alm_take_sheet_detail = this.GetAllDetailInfo();
                m_reqT5011.stat = "1";
                veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5011, m_rspT5011);
                // On success the form is reset and the list reloaded. On failure the entered
                // values stay so the user can correct them.
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5011)) {
                    ClearControl();
                    txtSelfDraw.Enabled = false;
                    txtTradeDraw.Enabled = false;
                    veldadex.comm.CommUtil.ShowInfoMsg("提货单已提交");
                    this.btnQry_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Queries the current user's sheets between the two pickers, formatted yyyyMMdd. Each
        /// detail row becomes 21 cells in sColumnName order, with codes turned into descriptions
        /// through DBCache.
        /// </summary>
        private void btnQry_Click(object sender, System.EventArgs e) {
                ArrayListMsg alData = new ArrayListMsg();
                ArrayListMsg alTemp = new ArrayListMsg();
                m_reqT5010 = new ReqT5010();
                m_rspT5010 = new RspT5010();
                m_reqT5010.oper_flag = 1;
                m_reqT5010.cust_id = Global.GReqHead.user_id;
                m_reqT5010.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
                m_reqT5010.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
                veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5010, m_rspT5010);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5010)) {
                    object[] htm_take_sheet_detail = m_rspT5010.htm_take_sheet_detail.ToObjects(m_rspT5010.GetType());
                    foreach (RspT5010 rspT5010 in htm_take_sheet_detail) {
                        alTemp = new ArrayListMsg();
                        alTemp.Add(rspT5010.local_sheet_no);
                        alTemp.Add(veldadex.dbcache.DBCache.GetStorName(rspT5010.stor_id));
                        alTemp.Add(veldadex.dbcache.DBCache.GetCodeDesc("b_pickup_type", rspT5010.draw_type));
                        alTemp.Add(veldadex.dbcache.DBCache.GetVariety(rspT5010.variety_id));
                        alTemp.Add(rspT5010.self_draw.ToString());
                        alTemp.Add(rspT5010.trade_draw.ToString());
                        alTemp.Add(rspT5010.app_amount.ToString());
                        alTemp.Add(veldadex.dbcache.DBCache.GetCodeDesc("draw_sheet_stat", rspT5010.stat));
                        // edit_flag is added twice: here as its description, and again as the raw
                        // value in the last, zero-width column.
                        alTemp.Add(veldadex.dbcache.DBCache.GetCodeDesc("yes_no ", rspT5010.edit_flag));
                        alTemp.Add(veldadex.dbcache.DBCache.GetCodeDesc("check_stat", rspT5010.check_stat));
                        alTemp.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5010.c_date));
                        alTemp.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5010.app_date));
                        alTemp.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5010.app_exch_date));
                        alTemp.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5010.app_start_date));
                        alTemp.Add(rspT5010.app_record);
                        alTemp.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5010.cancel_date));
                        alTemp.Add(veldadex.comm.CommUtil.FormatTime(rspT5010.cancel_time));
                        alTemp.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5010.cancel_exch_date));
                        alTemp.Add(rspT5010.cancel_record);
                        alTemp.Add(rspT5010.sheet_no);
                        alTemp.Add(rspT5010.edit_flag);
                        alData.Add(alTemp);
                    }
                    // The list is cleared only after a good response, so a failed query keeps the
                    // old rows.
                    lsvInFlow.Items.Clear();
                    lsvInFlow.AddData(alData);
                }
        }
        //撤销申请
        private void btnCancelApply_Click(object sender, System.EventArgs e) {
            if (this.lsvInFlow.SelectedItems.Count > 0) {
                if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg("是否撤销申请？")) {
                    m_reqT5011 = new ReqT5011();
                    m_rspT5011 = new RspT5011();
                    // sheet_no sits in a zero-width column, so it is read by column name rather
                    // than from the visible cells.
                    m_reqT5011.sheet_no = lsvInFlow.GetCellValue("sheet_no", this.lsvInFlow.SelectedItems[0].Index);

                    m_reqT5011.local_sheet_no = lsvInFlow.GetCellValue("local_sheet_no",
                       lsvInFlow.SelectedItems[0].Index);
                    // oper_flag 4 on T5011 withdraws the sheet, where btnAdd_Click uses 2 to
                    // create one.
                    m_reqT5011.oper_flag = 4;
                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5011, m_rspT5011);
                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5011)) {
                        veldadex.comm.CommUtil.ShowInfoMsg("撤销申请成功！");
                        this.ClearControl();
                        btnQry_Click(null, null);
                    }
                }
            }
            else {
                veldadex.comm.CommUtil.ShowInfoMsg("请选择一条记录！");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        //提货类型
        private void cmbDrawType_SelectedIndexChanged(object sender, System.EventArgs e) {
            // A reset to -1 from ClearControl does nothing here. An unknown code shows an error
            // and leaves m_iDrawType and the box states unchanged.
            if (this.cmbDrawType.SelectedIndex >= 0) {
                if (this.cmbDrawType.SelectedItemValue == "0") {
                    this.txtSelfDraw.Enabled = true;
                    this.txtTradeDraw.Enabled = false;
                    this.m_iDrawType = 0;
                }
                else if (this.cmbDrawType.SelectedItemValue == "1") {
                    this.txtSelfDraw.Enabled = false;
                    this.txtTradeDraw.Enabled = true;
                    this.m_iDrawType = 1;
                }
                else if (this.cmbDrawType.SelectedItemValue == "2") {
                    this.txtSelfDraw.Enabled = true;
                    this.txtTradeDraw.Enabled = true;
                    this.m_iDrawType = 2;
                }
                else {
                    veldadex.comm.CommUtil.ShowErrMsg("提货类型出错!");
                }
            }
        }
        //交割品种
        private void cmbVarietyID_SelectedIndexChanged(object sender, System.EventArgs e) {
             // Shows the selected variety's minimum weight, step and unit; the unit description
             // comes from the b_exch_unit code table. With no match, the default Variety values
             // are shown.
             setVarietyValue();
            this.lblVarietyInfo.Text = "最小提货重量：" + variety.min_pickup.ToString() + "   提货步长：" + variety.pickup_base.ToString();
            this.lblVarietyInfo.Text += "  提货单位：" 
                + "（" + veldadex.dbcache.DBCache.GetCodeDesc("b_exch_unit", variety.weight_unit.ToString()) + "）";
        }
        /// <summary>
        /// Wired to both weight boxes, so it runs on each edit of either box. An empty box counts
        /// as 0. For example, 300 and 200 set the total to 500.
        /// </summary>
        private void txtSelfDraw_TextChanged(object sender, System.EventArgs e) {
            long lSelfDraw = 0;
            long lTradeDraw = 0;
            long lAmount = 0;

            if (this.txtSelfDraw.Text.Trim() != "")
                lSelfDraw = Convert.ToInt64(this.txtSelfDraw.Text.Trim());
            if (this.txtTradeDraw.Text.Trim() != "")
                lTradeDraw = Convert.ToInt64(this.txtTradeDraw.Text.Trim());

            lAmount = lSelfDraw + lTradeDraw;

            this.txtAppAmount.Text = lAmount.ToString();
        }

        //clear control
        private void ClearControl()
        {
            // Clearing the weight boxes fires the sum handler, which writes "0" into the total.
            // Resetting cmbVarietyID can also rewrite lblVarietyInfo. That is why the total and
            // the label are cleared last.
            veldadex.comm.CommUtil.ClearControlsText(this.gbDetail,
                this.txtSelfDraw.GetType(), "");
            this.cmbAppStartDate.SelectedIndex = -1;
            this.cmbDrawType.SelectedIndex = -1;
            this.cmbVarietyID.SelectedIndex = -1;
            this.cmbStorName.SelectedIndex = -1;
            this.txtAppAmount.Clear();
            this.lblVarietyInfo.Text = "";
        }

        /// <summary>
        /// Bound to a button that is hidden in the designer. It resets the detail fields and
        /// disables both weight boxes, as after a successful submit.
        /// </summary>
        private void buttonGold1_Click(object sender, System.EventArgs e) {
            ClearControl();
            txtSelfDraw.Enabled = false;
            txtTradeDraw.Enabled = false;
        }

        //回车事件--跳转到下一个控件
        private void Enter_PressDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so focus moves to the next control in tab
            // order.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        private void cmbAppStartDate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
