using System.Windows.Forms;
namespace veldadex.trans.form.trader
{
    partial class FrmProdCodeQuotation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.sequenceNo = new System.Windows.Forms.Label();
            this.quoteDate = new System.Windows.Forms.Label();
            this.upDownRate = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.average = new System.Windows.Forms.Label();
            this.lowLimit22 = new System.Windows.Forms.Label();
            this.lowLimit = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.weight = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.bidLot5 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.bidLot4 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.bidLot3 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.bidLot2 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.bidLot1 = new System.Windows.Forms.Label();
            this.quoteTime = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.turnOver = new System.Windows.Forms.Label();
            this.askLot1 = new System.Windows.Forms.Label();
            this.upDown = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.Posi = new System.Windows.Forms.Label();
            this.askLot2 = new System.Windows.Forms.Label();
            this.highLimit = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.volume = new System.Windows.Forms.Label();
            this.askLot3 = new System.Windows.Forms.Label();
            this.bid5 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.bid4 = new System.Windows.Forms.Label();
            this.askLot4 = new System.Windows.Forms.Label();
            this.bid3 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.bid2 = new System.Windows.Forms.Label();
            this.askLot5 = new System.Windows.Forms.Label();
            this.bid1 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.ask1 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.settle = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.ask2 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.low22 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.ask3 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.low = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.ask4 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.ask5 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.close = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.last = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.high = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lastClose = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.open = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lastSettle = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.instID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExit = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.label84);
            this.WorkGroupBox.Controls.Add(this.label80);
            this.WorkGroupBox.Controls.Add(this.label76);
            this.WorkGroupBox.Controls.Add(this.sequenceNo);
            this.WorkGroupBox.Controls.Add(this.quoteDate);
            this.WorkGroupBox.Controls.Add(this.upDownRate);
            this.WorkGroupBox.Controls.Add(this.label72);
            this.WorkGroupBox.Controls.Add(this.average);
            this.WorkGroupBox.Controls.Add(this.lowLimit22);
            this.WorkGroupBox.Controls.Add(this.lowLimit);
            this.WorkGroupBox.Controls.Add(this.label64);
            this.WorkGroupBox.Controls.Add(this.weight);
            this.WorkGroupBox.Controls.Add(this.label60);
            this.WorkGroupBox.Controls.Add(this.bidLot5);
            this.WorkGroupBox.Controls.Add(this.label56);
            this.WorkGroupBox.Controls.Add(this.bidLot4);
            this.WorkGroupBox.Controls.Add(this.label52);
            this.WorkGroupBox.Controls.Add(this.bidLot3);
            this.WorkGroupBox.Controls.Add(this.label48);
            this.WorkGroupBox.Controls.Add(this.bidLot2);
            this.WorkGroupBox.Controls.Add(this.label44);
            this.WorkGroupBox.Controls.Add(this.bidLot1);
            this.WorkGroupBox.Controls.Add(this.quoteTime);
            this.WorkGroupBox.Controls.Add(this.label40);
            this.WorkGroupBox.Controls.Add(this.turnOver);
            this.WorkGroupBox.Controls.Add(this.askLot1);
            this.WorkGroupBox.Controls.Add(this.upDown);
            this.WorkGroupBox.Controls.Add(this.label36);
            this.WorkGroupBox.Controls.Add(this.Posi);
            this.WorkGroupBox.Controls.Add(this.askLot2);
            this.WorkGroupBox.Controls.Add(this.highLimit);
            this.WorkGroupBox.Controls.Add(this.label32);
            this.WorkGroupBox.Controls.Add(this.volume);
            this.WorkGroupBox.Controls.Add(this.askLot3);
            this.WorkGroupBox.Controls.Add(this.bid5);
            this.WorkGroupBox.Controls.Add(this.label28);
            this.WorkGroupBox.Controls.Add(this.bid4);
            this.WorkGroupBox.Controls.Add(this.askLot4);
            this.WorkGroupBox.Controls.Add(this.bid3);
            this.WorkGroupBox.Controls.Add(this.label24);
            this.WorkGroupBox.Controls.Add(this.bid2);
            this.WorkGroupBox.Controls.Add(this.askLot5);
            this.WorkGroupBox.Controls.Add(this.bid1);
            this.WorkGroupBox.Controls.Add(this.label81);
            this.WorkGroupBox.Controls.Add(this.label20);
            this.WorkGroupBox.Controls.Add(this.label77);
            this.WorkGroupBox.Controls.Add(this.ask1);
            this.WorkGroupBox.Controls.Add(this.label73);
            this.WorkGroupBox.Controls.Add(this.settle);
            this.WorkGroupBox.Controls.Add(this.label69);
            this.WorkGroupBox.Controls.Add(this.ask2);
            this.WorkGroupBox.Controls.Add(this.label65);
            this.WorkGroupBox.Controls.Add(this.low22);
            this.WorkGroupBox.Controls.Add(this.label61);
            this.WorkGroupBox.Controls.Add(this.ask3);
            this.WorkGroupBox.Controls.Add(this.label57);
            this.WorkGroupBox.Controls.Add(this.low);
            this.WorkGroupBox.Controls.Add(this.label53);
            this.WorkGroupBox.Controls.Add(this.ask4);
            this.WorkGroupBox.Controls.Add(this.label49);
            this.WorkGroupBox.Controls.Add(this.label12);
            this.WorkGroupBox.Controls.Add(this.label45);
            this.WorkGroupBox.Controls.Add(this.ask5);
            this.WorkGroupBox.Controls.Add(this.label41);
            this.WorkGroupBox.Controls.Add(this.close);
            this.WorkGroupBox.Controls.Add(this.label37);
            this.WorkGroupBox.Controls.Add(this.last);
            this.WorkGroupBox.Controls.Add(this.label33);
            this.WorkGroupBox.Controls.Add(this.label8);
            this.WorkGroupBox.Controls.Add(this.label29);
            this.WorkGroupBox.Controls.Add(this.high);
            this.WorkGroupBox.Controls.Add(this.label25);
            this.WorkGroupBox.Controls.Add(this.lastClose);
            this.WorkGroupBox.Controls.Add(this.label21);
            this.WorkGroupBox.Controls.Add(this.open);
            this.WorkGroupBox.Controls.Add(this.label17);
            this.WorkGroupBox.Controls.Add(this.label2);
            this.WorkGroupBox.Controls.Add(this.label13);
            this.WorkGroupBox.Controls.Add(this.lastSettle);
            this.WorkGroupBox.Controls.Add(this.label9);
            this.WorkGroupBox.Controls.Add(this.name);
            this.WorkGroupBox.Controls.Add(this.label5);
            this.WorkGroupBox.Controls.Add(this.instID);
            this.WorkGroupBox.Controls.Add(this.label1);
            this.WorkGroupBox.Location = new System.Drawing.Point(4, -3);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(409, 505);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(234, 470);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(74, 23);
            this.label84.TabIndex = 0;
            this.label84.Text = "行情序号";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(234, 447);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(74, 23);
            this.label80.TabIndex = 0;
            this.label80.Text = "行情日期";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(234, 424);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(74, 23);
            this.label76.TabIndex = 0;
            this.label76.Text = "涨跌幅度";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sequenceNo
            // 
            this.sequenceNo.Location = new System.Drawing.Point(311, 470);
            this.sequenceNo.Name = "sequenceNo";
            this.sequenceNo.Size = new System.Drawing.Size(90, 23);
            this.sequenceNo.TabIndex = 0;
            this.sequenceNo.Text = "Au(T+D)";
            this.sequenceNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quoteDate
            // 
            this.quoteDate.Location = new System.Drawing.Point(311, 447);
            this.quoteDate.Name = "quoteDate";
            this.quoteDate.Size = new System.Drawing.Size(90, 23);
            this.quoteDate.TabIndex = 0;
            this.quoteDate.Text = "Au(T+D)";
            this.quoteDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // upDownRate
            // 
            this.upDownRate.Location = new System.Drawing.Point(311, 424);
            this.upDownRate.Name = "upDownRate";
            this.upDownRate.Size = new System.Drawing.Size(90, 23);
            this.upDownRate.TabIndex = 0;
            this.upDownRate.Text = "Au(T+D)";
            this.upDownRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(234, 401);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(74, 23);
            this.label72.TabIndex = 0;
            this.label72.Text = "均价";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // average
            // 
            this.average.Location = new System.Drawing.Point(311, 401);
            this.average.Name = "average";
            this.average.Size = new System.Drawing.Size(90, 23);
            this.average.TabIndex = 0;
            this.average.Text = "Au(T+D)";
            this.average.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lowLimit22
            // 
            this.lowLimit22.Location = new System.Drawing.Point(234, 378);
            this.lowLimit22.Name = "lowLimit22";
            this.lowLimit22.Size = new System.Drawing.Size(74, 23);
            this.lowLimit22.TabIndex = 0;
            this.lowLimit22.Text = "跌停板";
            this.lowLimit22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lowLimit
            // 
            this.lowLimit.Location = new System.Drawing.Point(311, 378);
            this.lowLimit.Name = "lowLimit";
            this.lowLimit.Size = new System.Drawing.Size(90, 23);
            this.lowLimit.TabIndex = 0;
            this.lowLimit.Text = "Au(T+D)";
            this.lowLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(234, 355);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(74, 23);
            this.label64.TabIndex = 0;
            this.label64.Text = "成交重量";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // weight
            // 
            this.weight.Location = new System.Drawing.Point(311, 355);
            this.weight.Name = "weight";
            this.weight.Size = new System.Drawing.Size(90, 23);
            this.weight.TabIndex = 0;
            this.weight.Text = "Au(T+D)";
            this.weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(234, 332);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(74, 23);
            this.label60.TabIndex = 0;
            this.label60.Text = "买量五";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bidLot5
            // 
            this.bidLot5.Location = new System.Drawing.Point(311, 332);
            this.bidLot5.Name = "bidLot5";
            this.bidLot5.Size = new System.Drawing.Size(90, 23);
            this.bidLot5.TabIndex = 0;
            this.bidLot5.Text = "Au(T+D)";
            this.bidLot5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(234, 309);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(74, 23);
            this.label56.TabIndex = 0;
            this.label56.Text = "买量四";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bidLot4
            // 
            this.bidLot4.Location = new System.Drawing.Point(311, 309);
            this.bidLot4.Name = "bidLot4";
            this.bidLot4.Size = new System.Drawing.Size(90, 23);
            this.bidLot4.TabIndex = 0;
            this.bidLot4.Text = "Au(T+D)";
            this.bidLot4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(234, 286);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(74, 23);
            this.label52.TabIndex = 0;
            this.label52.Text = "买量三";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bidLot3
            // 
            this.bidLot3.Location = new System.Drawing.Point(311, 286);
            this.bidLot3.Name = "bidLot3";
            this.bidLot3.Size = new System.Drawing.Size(90, 23);
            this.bidLot3.TabIndex = 0;
            this.bidLot3.Text = "Au(T+D)";
            this.bidLot3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(234, 263);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(74, 23);
            this.label48.TabIndex = 0;
            this.label48.Text = "买量二";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bidLot2
            // 
            this.bidLot2.Location = new System.Drawing.Point(311, 263);
            this.bidLot2.Name = "bidLot2";
            this.bidLot2.Size = new System.Drawing.Size(90, 23);
            this.bidLot2.TabIndex = 0;
            this.bidLot2.Text = "Au(T+D)";
            this.bidLot2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(234, 240);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(74, 23);
            this.label44.TabIndex = 0;
            this.label44.Text = "买量一";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bidLot1
            // 
            this.bidLot1.Location = new System.Drawing.Point(311, 240);
            this.bidLot1.Name = "bidLot1";
            this.bidLot1.Size = new System.Drawing.Size(90, 23);
            this.bidLot1.TabIndex = 0;
            this.bidLot1.Text = "Au(T+D)";
            this.bidLot1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quoteTime
            // 
            this.quoteTime.Location = new System.Drawing.Point(116, 470);
            this.quoteTime.Name = "quoteTime";
            this.quoteTime.Size = new System.Drawing.Size(74, 23);
            this.quoteTime.TabIndex = 0;
            this.quoteTime.Text = "Au(T+D)";
            this.quoteTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(234, 217);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(74, 23);
            this.label40.TabIndex = 0;
            this.label40.Text = "卖量一";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // turnOver
            // 
            this.turnOver.Location = new System.Drawing.Point(116, 447);
            this.turnOver.Name = "turnOver";
            this.turnOver.Size = new System.Drawing.Size(74, 23);
            this.turnOver.TabIndex = 0;
            this.turnOver.Text = "Au(T+D)";
            this.turnOver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // askLot1
            // 
            this.askLot1.Location = new System.Drawing.Point(311, 217);
            this.askLot1.Name = "askLot1";
            this.askLot1.Size = new System.Drawing.Size(90, 23);
            this.askLot1.TabIndex = 0;
            this.askLot1.Text = "Au(T+D)";
            this.askLot1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // upDown
            // 
            this.upDown.Location = new System.Drawing.Point(116, 424);
            this.upDown.Name = "upDown";
            this.upDown.Size = new System.Drawing.Size(74, 23);
            this.upDown.TabIndex = 0;
            this.upDown.Text = "Au(T+D)";
            this.upDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(234, 194);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 23);
            this.label36.TabIndex = 0;
            this.label36.Text = "卖量二";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Posi
            // 
            this.Posi.Location = new System.Drawing.Point(116, 401);
            this.Posi.Name = "Posi";
            this.Posi.Size = new System.Drawing.Size(74, 23);
            this.Posi.TabIndex = 0;
            this.Posi.Text = "Au(T+D)";
            this.Posi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // askLot2
            // 
            this.askLot2.Location = new System.Drawing.Point(311, 194);
            this.askLot2.Name = "askLot2";
            this.askLot2.Size = new System.Drawing.Size(90, 23);
            this.askLot2.TabIndex = 0;
            this.askLot2.Text = "Au(T+D)";
            this.askLot2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // highLimit
            // 
            this.highLimit.Location = new System.Drawing.Point(116, 378);
            this.highLimit.Name = "highLimit";
            this.highLimit.Size = new System.Drawing.Size(74, 23);
            this.highLimit.TabIndex = 0;
            this.highLimit.Text = "Au(T+D)";
            this.highLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(234, 171);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(74, 23);
            this.label32.TabIndex = 0;
            this.label32.Text = "卖量三";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // volume
            // 
            this.volume.Location = new System.Drawing.Point(116, 355);
            this.volume.Name = "volume";
            this.volume.Size = new System.Drawing.Size(74, 23);
            this.volume.TabIndex = 0;
            this.volume.Text = "Au(T+D)";
            this.volume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // askLot3
            // 
            this.askLot3.Location = new System.Drawing.Point(311, 171);
            this.askLot3.Name = "askLot3";
            this.askLot3.Size = new System.Drawing.Size(90, 23);
            this.askLot3.TabIndex = 0;
            this.askLot3.Text = "Au(T+D)";
            this.askLot3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bid5
            // 
            this.bid5.Location = new System.Drawing.Point(116, 332);
            this.bid5.Name = "bid5";
            this.bid5.Size = new System.Drawing.Size(74, 23);
            this.bid5.TabIndex = 0;
            this.bid5.Text = "Au(T+D)";
            this.bid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(234, 148);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 23);
            this.label28.TabIndex = 0;
            this.label28.Text = "卖量四";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bid4
            // 
            this.bid4.Location = new System.Drawing.Point(116, 309);
            this.bid4.Name = "bid4";
            this.bid4.Size = new System.Drawing.Size(74, 23);
            this.bid4.TabIndex = 0;
            this.bid4.Text = "Au(T+D)";
            this.bid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // askLot4
            // 
            this.askLot4.Location = new System.Drawing.Point(311, 148);
            this.askLot4.Name = "askLot4";
            this.askLot4.Size = new System.Drawing.Size(90, 23);
            this.askLot4.TabIndex = 0;
            this.askLot4.Text = "Au(T+D)";
            this.askLot4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bid3
            // 
            this.bid3.Location = new System.Drawing.Point(116, 286);
            this.bid3.Name = "bid3";
            this.bid3.Size = new System.Drawing.Size(74, 23);
            this.bid3.TabIndex = 0;
            this.bid3.Text = "Au(T+D)";
            this.bid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(234, 125);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 23);
            this.label24.TabIndex = 0;
            this.label24.Text = "卖量五";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bid2
            // 
            this.bid2.Location = new System.Drawing.Point(116, 263);
            this.bid2.Name = "bid2";
            this.bid2.Size = new System.Drawing.Size(74, 23);
            this.bid2.TabIndex = 0;
            this.bid2.Text = "Au(T+D)";
            this.bid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // askLot5
            // 
            this.askLot5.Location = new System.Drawing.Point(311, 125);
            this.askLot5.Name = "askLot5";
            this.askLot5.Size = new System.Drawing.Size(90, 23);
            this.askLot5.TabIndex = 0;
            this.askLot5.Text = "Au(T+D)";
            this.askLot5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bid1
            // 
            this.bid1.Location = new System.Drawing.Point(116, 240);
            this.bid1.Name = "bid1";
            this.bid1.Size = new System.Drawing.Size(74, 23);
            this.bid1.TabIndex = 0;
            this.bid1.Text = "Au(T+D)";
            this.bid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(36, 470);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(74, 23);
            this.label81.TabIndex = 0;
            this.label81.Text = "行情时间";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(234, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "结算价";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(36, 447);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(74, 23);
            this.label77.TabIndex = 0;
            this.label77.Text = "成交额";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ask1
            // 
            this.ask1.Location = new System.Drawing.Point(116, 217);
            this.ask1.Name = "ask1";
            this.ask1.Size = new System.Drawing.Size(74, 23);
            this.ask1.TabIndex = 0;
            this.ask1.Text = "Au(T+D)";
            this.ask1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(36, 424);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(74, 23);
            this.label73.TabIndex = 0;
            this.label73.Text = "涨跌";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settle
            // 
            this.settle.Location = new System.Drawing.Point(311, 102);
            this.settle.Name = "settle";
            this.settle.Size = new System.Drawing.Size(90, 23);
            this.settle.TabIndex = 0;
            this.settle.Text = "Au(T+D)";
            this.settle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(36, 401);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(74, 23);
            this.label69.TabIndex = 0;
            this.label69.Text = "持仓量";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ask2
            // 
            this.ask2.Location = new System.Drawing.Point(116, 194);
            this.ask2.Name = "ask2";
            this.ask2.Size = new System.Drawing.Size(74, 23);
            this.ask2.TabIndex = 0;
            this.ask2.Text = "Au(T+D)";
            this.ask2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(36, 378);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(74, 23);
            this.label65.TabIndex = 0;
            this.label65.Text = "涨停板";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // low22
            // 
            this.low22.Location = new System.Drawing.Point(234, 79);
            this.low22.Name = "low22";
            this.low22.Size = new System.Drawing.Size(74, 23);
            this.low22.TabIndex = 0;
            this.low22.Text = "最低价";
            this.low22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(36, 355);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(74, 23);
            this.label61.TabIndex = 0;
            this.label61.Text = "成交量";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ask3
            // 
            this.ask3.Location = new System.Drawing.Point(116, 171);
            this.ask3.Name = "ask3";
            this.ask3.Size = new System.Drawing.Size(74, 23);
            this.ask3.TabIndex = 0;
            this.ask3.Text = "Au(T+D)";
            this.ask3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(36, 332);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(74, 23);
            this.label57.TabIndex = 0;
            this.label57.Text = "买价五";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // low
            // 
            this.low.Location = new System.Drawing.Point(311, 79);
            this.low.Name = "low";
            this.low.Size = new System.Drawing.Size(90, 23);
            this.low.TabIndex = 0;
            this.low.Text = "Au(T+D)";
            this.low.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(36, 309);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(74, 23);
            this.label53.TabIndex = 0;
            this.label53.Text = "买价四";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ask4
            // 
            this.ask4.Location = new System.Drawing.Point(116, 148);
            this.ask4.Name = "ask4";
            this.ask4.Size = new System.Drawing.Size(74, 23);
            this.ask4.TabIndex = 0;
            this.ask4.Text = "Au(T+D)";
            this.ask4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(36, 286);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(74, 23);
            this.label49.TabIndex = 0;
            this.label49.Text = "买价三";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(234, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "收盘价";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(36, 263);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(74, 23);
            this.label45.TabIndex = 0;
            this.label45.Text = "买价二";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ask5
            // 
            this.ask5.Location = new System.Drawing.Point(116, 125);
            this.ask5.Name = "ask5";
            this.ask5.Size = new System.Drawing.Size(74, 23);
            this.ask5.TabIndex = 0;
            this.ask5.Text = "Au(T+D)";
            this.ask5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(36, 240);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(74, 23);
            this.label41.TabIndex = 0;
            this.label41.Text = "买价一";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // close
            // 
            this.close.Location = new System.Drawing.Point(311, 56);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(90, 23);
            this.close.TabIndex = 0;
            this.close.Text = "Au(T+D)";
            this.close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(36, 217);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(74, 23);
            this.label37.TabIndex = 0;
            this.label37.Text = "卖价一";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // last
            // 
            this.last.Location = new System.Drawing.Point(116, 102);
            this.last.Name = "last";
            this.last.Size = new System.Drawing.Size(74, 23);
            this.last.TabIndex = 0;
            this.last.Text = "Au(T+D)";
            this.last.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(36, 194);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(74, 23);
            this.label33.TabIndex = 0;
            this.label33.Text = "卖价二";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(234, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 23);
            this.label8.TabIndex = 0;
            this.label8.Text = "昨收盘";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(36, 171);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(74, 23);
            this.label29.TabIndex = 0;
            this.label29.Text = "卖价三";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // high
            // 
            this.high.Location = new System.Drawing.Point(116, 79);
            this.high.Name = "high";
            this.high.Size = new System.Drawing.Size(74, 23);
            this.high.TabIndex = 0;
            this.high.Text = "Au(T+D)";
            this.high.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(36, 148);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(74, 23);
            this.label25.TabIndex = 0;
            this.label25.Text = "卖价四";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastClose
            // 
            this.lastClose.Location = new System.Drawing.Point(311, 33);
            this.lastClose.Name = "lastClose";
            this.lastClose.Size = new System.Drawing.Size(90, 23);
            this.lastClose.TabIndex = 0;
            this.lastClose.Text = "Au(T+D)";
            this.lastClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(36, 125);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 23);
            this.label21.TabIndex = 0;
            this.label21.Text = "卖价五";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // open
            // 
            this.open.Location = new System.Drawing.Point(116, 56);
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(74, 23);
            this.open.TabIndex = 0;
            this.open.Text = "Au(T+D)";
            this.open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(36, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 23);
            this.label17.TabIndex = 0;
            this.label17.Text = "最新价";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(234, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "合约名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(36, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "最高价";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastSettle
            // 
            this.lastSettle.Location = new System.Drawing.Point(116, 33);
            this.lastSettle.Name = "lastSettle";
            this.lastSettle.Size = new System.Drawing.Size(74, 23);
            this.lastSettle.TabIndex = 0;
            this.lastSettle.Text = "Au(T+D)";
            this.lastSettle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(36, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 23);
            this.label9.TabIndex = 0;
            this.label9.Text = "开盘价";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(311, 10);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(90, 23);
            this.name.TabIndex = 0;
            this.name.Text = "Au(T+D)";
            this.name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(36, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "昨结算";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // instID
            // 
            this.instID.Location = new System.Drawing.Point(116, 10);
            this.instID.Name = "instID";
            this.instID.Size = new System.Drawing.Size(74, 23);
            this.instID.TabIndex = 0;
            this.instID.Text = "Au(T+D)";
            this.instID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "合约代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Location = new System.Drawing.Point(4, 508);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 41);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(320, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "关闭(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmProdCodeQuotation
            // 
            this.ClientSize = new System.Drawing.Size(425, 561);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmProdCodeQuotation";
            this.Text = "合约品种详细行情";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox WorkGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label instID;
        private System.Windows.Forms.Label name;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label upDownRate;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label average;
        private System.Windows.Forms.Label lowLimit22;
        private System.Windows.Forms.Label lowLimit;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label weight;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label bidLot5;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label bidLot4;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label bidLot3;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label bidLot2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label bidLot1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label askLot1;
        private System.Windows.Forms.Label upDown;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label Posi;
        private System.Windows.Forms.Label askLot2;
        private System.Windows.Forms.Label highLimit;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label volume;
        private System.Windows.Forms.Label askLot3;
        private System.Windows.Forms.Label bid5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label bid4;
        private System.Windows.Forms.Label askLot4;
        private System.Windows.Forms.Label bid3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label bid2;
        private System.Windows.Forms.Label askLot5;
        private System.Windows.Forms.Label bid1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label ask1;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label settle;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label ask2;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label low22;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label ask3;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label low;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label ask4;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label ask5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label close;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label last;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label high;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lastClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label open;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lastSettle;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label sequenceNo;
        private System.Windows.Forms.Label quoteDate;
        private System.Windows.Forms.Label quoteTime;
        private System.Windows.Forms.Label turnOver;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.GroupBox groupBox1;

        private veldadex.control.ButtonGold btnExit;

    }
}
