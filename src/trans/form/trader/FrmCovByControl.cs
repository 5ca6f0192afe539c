/*
 * Builds a form with one group of labelled input boxes and drop-downs, a close button, a second
 * action button and a grid placed under them. All layout is set in InitializeComponent, and the
 * close button's Click handler shuts the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.trader
{
    public class FrmCovByControl : NormalBaseForm
    {
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold covControl;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp label_exch_no;
        private LabelQueryImp labelQueryImp2;
        private TextBoxGold cov_number;
        private TextBoxGold match_no;
        private TextBoxGold cov_price;
        private TextBoxGold src_match_no;
        private TextBoxGold exch_no;
        private LabelQueryImp labelQueryImp6;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp3;
        private ComboBoxGold fell_back_flag;
        private ComboBoxGold exch_way;
        private GroupBoxGold CovFlow;
        private DataGridViewGold dgvCovFlow;
        private ButtonGold buttonCancel;
        private ButtonGold buttonCovControl;
        private System.ComponentModel.IContainer components = null;

        public FrmCovByControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form without blocking, so the caller goes on at once instead of waiting for it
        /// to close.
        /// </summary>
        public void ShowForm(string m_sParam)
        {
            this.Show();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose (disposing true), then lets
        /// the base form free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended, and the grid sits inside BeginInit/EndInit, so the property changes
        /// below are applied in one pass when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.WorkGroupBox = new GroupBoxGold();
            this.buttonCancel = new ButtonGold();
            this.buttonCovControl = new ButtonGold();
            this.CovFlow = new GroupBoxGold();
            this.dgvCovFlow = new DataGridViewGold();
            this.covControl = new GroupBoxGold();
            this.fell_back_flag = new ComboBoxGold();
            this.exch_way = new ComboBoxGold();
            this.cov_number = new TextBoxGold();
            this.match_no = new TextBoxGold();
            this.cov_price = new TextBoxGold();
            this.src_match_no = new TextBoxGold();
            this.exch_no = new TextBoxGold();
            this.labelQueryImp6 = new LabelQueryImp();
            this.labelQueryImp5 = new LabelQueryImp();
            this.labelQueryImp4 = new LabelQueryImp();
            this.labelQueryImp3 = new LabelQueryImp();
            this.labelQueryImp2 = new LabelQueryImp();
            this.labelQueryImp1 = new LabelQueryImp();
            this.label_exch_no = new LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.CovFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCovFlow)).BeginInit();
            this.covControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.buttonCancel);
            this.WorkGroupBox.Controls.Add(this.buttonCovControl);
            this.WorkGroupBox.Controls.Add(this.CovFlow);
            this.WorkGroupBox.Controls.Add(this.covControl);
            this.WorkGroupBox.Location = new Point(11, -1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(686, 548);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(605, 148);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "关闭(&C)";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonCovControl
            // 
            this.buttonCovControl.Location = new Point(6, 148);
            this.buttonCovControl.Name = "buttonCovControl";
            this.buttonCovControl.Size = new Size(75, 23);
            this.buttonCovControl.TabIndex = 15;
            this.buttonCovControl.Text = "强平处理";
            this.buttonCovControl.UseVisualStyleBackColor = true;
            // 
            // CovFlow
            // 
            this.CovFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CovFlow.Controls.Add(this.dgvCovFlow);
            this.CovFlow.Location = new Point(6, 174);
            this.CovFlow.Name = "CovFlow";
            this.CovFlow.Size = new Size(674, 367);
            this.CovFlow.TabIndex = 0;
            this.CovFlow.TabStop = false;
            this.CovFlow.Text = "强平流水";
            // 
            // dgvCovFlow
            // 
            this.dgvCovFlow.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.dgvCovFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCovFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCovFlow.AutoSaveConfig = true;
            this.dgvCovFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvCovFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCovFlow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCovFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvCovFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCovFlow.ExcelTableName = "数据列表";
            this.dgvCovFlow.IsDispInvRowColor = true;
            this.dgvCovFlow.IsViewRowNum = true;
            this.dgvCovFlow.LeaveChecked = true;
            this.dgvCovFlow.Location = new Point(6, 20);
            this.dgvCovFlow.Name = "dgvCovFlow";
            this.dgvCovFlow.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCovFlow.RowTemplate.Height = 23;
            this.dgvCovFlow.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCovFlow.Size = new Size(662, 341);
            this.dgvCovFlow.StartRowNum = 0;
            this.dgvCovFlow.TabIndex = 0;
            // 
            // covControl
            // 
            this.covControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.covControl.Controls.Add(this.fell_back_flag);
            this.covControl.Controls.Add(this.exch_way);
            this.covControl.Controls.Add(this.cov_number);
            this.covControl.Controls.Add(this.match_no);
            this.covControl.Controls.Add(this.cov_price);
            this.covControl.Controls.Add(this.src_match_no);
            this.covControl.Controls.Add(this.exch_no);
            this.covControl.Controls.Add(this.labelQueryImp6);
            this.covControl.Controls.Add(this.labelQueryImp5);
            this.covControl.Controls.Add(this.labelQueryImp4);
            this.covControl.Controls.Add(this.labelQueryImp3);
            this.covControl.Controls.Add(this.labelQueryImp2);
            this.covControl.Controls.Add(this.labelQueryImp1);
            this.covControl.Controls.Add(this.label_exch_no);
            this.covControl.Location = new Point(6, 13);
            this.covControl.Name = "covControl";
            this.covControl.Size = new Size(674, 129);
            this.covControl.TabIndex = 0;
            this.covControl.TabStop = false;
            this.covControl.Text = "强平处理";
            // 
            // fell_back_flag
            // 
            this.fell_back_flag.FormattingEnabled = true;
            this.fell_back_flag.IsNotNull = false;
            this.fell_back_flag.IsNull = false;
            this.fell_back_flag.Location = new Point(101, 99);
            this.fell_back_flag.Name = "fell_back_flag";
            this.fell_back_flag.Size = new Size(195, 20);
            this.fell_back_flag.TabIndex = 12;
            this.fell_back_flag.TagLabel = "";
            // 
            // exch_way
            // 
            this.exch_way.FormattingEnabled = true;
            this.exch_way.IsNotNull = false;
            this.exch_way.IsNull = false;
            this.exch_way.Location = new Point(463, 18);
            this.exch_way.Name = "exch_way";
            this.exch_way.Size = new Size(195, 20);
            this.exch_way.TabIndex = 11;
            this.exch_way.TagLabel = "";
            // 
            // cov_number
            // 
            this.cov_number.IsNotNull = false;
            this.cov_number.IsNull = false;
            this.cov_number.IsPostCode = false;
            this.cov_number.IsTelephone = false;
            this.cov_number.Location = new Point(463, 72);
            this.cov_number.MaxLength = 0;
            this.cov_number.Name = "cov_number";
            this.cov_number.Size = new Size(195, 21);
            this.cov_number.TabIndex = 10;
            this.cov_number.TagLabel = "";
            // 
            // match_no
            // 
            this.match_no.IsNotNull = false;
            this.match_no.IsNull = false;
            this.match_no.IsPostCode = false;
            this.match_no.IsTelephone = false;
            this.match_no.Location = new Point(463, 45);
            this.match_no.MaxLength = 0;
            this.match_no.Name = "match_no";
            this.match_no.Size = new Size(195, 21);
            this.match_no.TabIndex = 9;
            this.match_no.TagLabel = "";
            // 
            // cov_price
            // 
            this.cov_price.IsNotNull = false;
            this.cov_price.IsNull = false;
            this.cov_price.IsPostCode = false;
            this.cov_price.IsTelephone = false;
            this.cov_price.Location = new Point(101, 72);
            this.cov_price.MaxLength = 0;
            this.cov_price.Name = "cov_price";
            this.cov_price.Size = new Size(195, 21);
            this.cov_price.TabIndex = 8;
            this.cov_price.TagLabel = "";
            // 
            // src_match_no
            // 
            this.src_match_no.IsNotNull = false;
            this.src_match_no.IsNull = false;
            this.src_match_no.IsPostCode = false;
            this.src_match_no.IsTelephone = false;
            this.src_match_no.Location = new Point(101, 45);
            this.src_match_no.MaxLength = 0;
            this.src_match_no.Name = "src_match_no";
            this.src_match_no.Size = new Size(195, 21);
            this.src_match_no.TabIndex = 7;
            this.src_match_no.TagLabel = "";
            // 
            // exch_no
            // 
            this.exch_no.IsNotNull = false;
            this.exch_no.IsNull = false;
            this.exch_no.IsPostCode = false;
            this.exch_no.IsTelephone = false;
            this.exch_no.Location = new Point(101, 19);
            this.exch_no.MaxLength = 0;
            this.exch_no.Name = "exch_no";
            this.exch_no.Size = new Size(195, 21);
            this.exch_no.TabIndex = 1;
            this.exch_no.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "违约标志：";
            this.labelQueryImp6.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp6.Location = new Point(24, 103);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new Size(65, 12);
            this.labelQueryImp6.TabIndex = 6;
            this.labelQueryImp6.Text = "违约标志：";
            this.labelQueryImp6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "强平数量：";
            this.labelQueryImp5.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp5.Location = new Point(388, 76);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new Size(65, 12);
            this.labelQueryImp5.TabIndex = 5;
            this.labelQueryImp5.Text = "强平数量：";
            this.labelQueryImp5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "强平价格：";
            this.labelQueryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp4.Location = new Point(24, 76);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new Size(65, 12);
            this.labelQueryImp4.TabIndex = 4;
            this.labelQueryImp4.Text = "强平价格：";
            this.labelQueryImp4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "成交编号：";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.Location = new Point(388, 50);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(65, 12);
            this.labelQueryImp3.TabIndex = 3;
            this.labelQueryImp3.Text = "成交编号：";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "原成交编号：";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.Location = new Point(12, 50);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(77, 12);
            this.labelQueryImp2.TabIndex = 2;
            this.labelQueryImp2.Text = "原成交编号：";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "交易方向：";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.Location = new Point(388, 22);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "交易方向：";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_exch_no
            // 
            this.label_exch_no.AutoSize = true;
            this.label_exch_no.ControlValue = "交易编码：";
            this.label_exch_no.FlatStyle = FlatStyle.Flat;
            this.label_exch_no.Location = new Point(24, 23);
            this.label_exch_no.Name = "label_exch_no";
            this.label_exch_no.Size = new Size(65, 12);
            this.label_exch_no.TabIndex = 0;
            this.label_exch_no.Text = "交易编码：";
            this.label_exch_no.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmCovByControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(709, 552);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCovByControl";
            this.Text = "T+5手工强平";
            this.WorkGroupBox.ResumeLayout(false);
            this.CovFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCovFlow)).EndInit();
            this.covControl.ResumeLayout(false);
            this.covControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
