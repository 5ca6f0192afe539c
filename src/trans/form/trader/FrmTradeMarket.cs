/*
 * Runs a borderless child form on the market panel that shows a board of live quotes, one row per
 * stored product marked for display, next to an order book of five ask and five bid levels. Load
 * builds the book and the board, fills the book for the first row, and starts one static thread
 * that, on the board's UI thread, returns coloured cells to the normal colour once they are older
 * than the configured time. Incoming quotes go through UpdateMarketInfo, which rewrites a board
 * row, recolours changed numeric cells, stamps their times in the shared array, and refreshes the
 * book when the quote is for the product it shows. Row entry, cell clicks and Refush_MarketProd
 * choose the product for the book, and a double click on a book row opens an order dialog priced
 * from that row. FormClosing clears the shared statics and stops the thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using veldadex.comm;
using veldadex.control;
using veldadex.broadcast.bcmsg;
using veldadex.dbcache;
using System.Collections;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.trader
{
    public partial class FrmTradeMarket : Form
    {
        #region 变量
        /// <summary>
        /// Stays false until Load has finished, so RowEnter events raised while board rows are
        /// being added do not refresh the order book.
        /// </summary>
        private bool open = false;
        /// <summary>
        /// Lists searched by GetStorInfo, GetForwardPosiInfo and GetDeferPosiInfo; while a list is
        /// null, its lookup returns null.
        /// </summary>
        private ArrayList m_alStorInfo = null;
        private ArrayList m_alForwardPosi = null;
        private ArrayList m_alDeferPosi = null;
        /// <summary>
        /// Product whose levels the order book shows, set by SetMarketPriceData; UpdateMarketInfo
        /// refreshes the book only for quotes that carry this code.
        /// </summary>
        private string m_sCurrMarketProdCode = "";
        /// <summary>
        /// Text form of the list of shown product codes, rebuilt as each row is added;
        /// UpdateMarketInfo drops any quote whose code is not found in this text.
        /// </summary>
        private string m_sViewProdCode = "";
        /// <summary>
        /// Text form of the colour field list; a column is recoloured on change when its name is
        /// found in this text by substring search.
        /// </summary>
        private string m_sMarketColorFiled = "";
        /// <summary>
        /// Names of columns whose new values are passed through CommUtil.FormatFund before display.
        /// </summary>
        private ArrayListMsg m_alFormatCloums = null;
        /// <summary>
        /// Names of columns whose cells are right aligned; cells in all other columns are left
        /// aligned.
        /// </summary>
        private ArrayListMsg almRightFiled = null;
        /// <summary>
        /// Time in ticks of the last colour change for each cell of dgvMarketProd, indexed [row,
        /// column], where 0 means the cell holds its normal colour. InitMarketProd sizes it to the
        /// board. The field is static, so every instance and the one fading thread share it.
        /// </summary>
        private static long[,] s_UpdateColorTime = new long[20, 60];
        /// <summary>
        /// The single fading thread shared by all instances; Load starts it only while this is
        /// null, and FormClosing aborts it and sets it back to null.
        /// </summary>
        private static Thread s_UpdateColorThread = null;
        /// <summary>
        /// Board the fading thread works on; while this is null, each pass of the thread does
        /// nothing.
        /// </summary>
        private static DataGridViewGold s_UpdateColorGrid = null;
        /// <summary>
        /// Loop condition of the fading thread; FormClosing sets it to false.
        /// </summary>
        private static bool s_IsRunThread = true;
        #endregion

        /// <summary>
        /// Registers the instance in Global.GTransManager and embeds it as a hidden, borderless,
        /// non-top-level child of Global.GMarketPanel; it only appears once ShowForm is called.
        /// </summary>
        public FrmTradeMarket()
        {
            InitializeComponent();
            Global.GTransManager = this;
            this.BackColor = Global.GBackColor;
            FormBorderStyle = FormBorderStyle.None;
            // Under Mono an auto-scrolling form no longer keeps its anchored children inside it (the
            // order book's right edge then falls outside the board).
            this.AutoScroll = Type.GetType("Mono.Runtime") == null;
            this.Visible = false;
            this.TopLevel = false;
            this.Parent = Global.GMarketPanel;
            // Wired after Parent is set; FrmTradeMarket_Resize reads this.Parent.Size in the
            // full-size case.
            this.Resize += new System.EventHandler(this.FrmTradeMarket_Resize);

        }

        #region 公开的方法
        /// <summary>
        /// 显示
        /// </summary>
        public void ShowForm(string str)
        {
            // Any exception from Show is logged through CommUtil.WriteLog and not passed on to the
            // caller.
            try
            {
				this.Show();
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        #endregion
        #region 其他事件
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Deselects every row of the book when it loses focus, so no level stays highlighted.
        /// </summary>
        private void dgvMarketPrice_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvMarketPrice.Rows.Count; i++)
            {
                dgvMarketPrice.Rows[i].Selected = false;
            }
        }
        #endregion


        #region 实时行情
        /// <summary>
        /// 初始化加载行情信息
        /// </summary>
        private void FrmTradeMarket_Load(object sender, EventArgs e)
        {
            // Points the shared fading thread at this instance's board; the thread may already be
            // running from an earlier load.
            s_UpdateColorGrid = dgvMarketProd;
            // The book's eleven rows must exist before Refush_MarketProd below calls
            // SetMarketPriceData, which writes to them by index.
            InitMarketPrice();
            InitMarketProd();
            // With an empty board, nothing is selected and the book keeps its empty rows and its
            // designer header text.
            if (dgvMarketProd.Rows.Count > 0)
            {
                dgvMarketProd.Rows[0].Selected = true;
                // "instID" is a column name from the configured field list; a board configured
                // without that column makes this lookup throw.
                string sProdCode = dgvMarketProd.Rows[0].Cells["instID"].Value.ToString();
                
                Refush_MarketProd(sProdCode);
            }
            // CellClick is hooked only here, after the first row has already been shown.
            this.dgvMarketProd.CellClick += new DataGridViewCellEventHandler(this.dgvMarketProd_CellClick);

						// Calls the main form's SelectAllEntrFlow with false once the board is
						// built.
						InitTransFlow();
						//对一些交易通知更改颜色
						if (s_UpdateColorThread == null)
						{
							// The check and the thread field are static, so only one fading thread
							// runs no matter how many boards are loaded.
							s_UpdateColorThread = new Thread(new ThreadStart(UpdateMarketColorThread));
							s_UpdateColorThread.Start();
							s_IsRunThread = true;
						}
						// MainForm sizes the board to its panel right after ShowForm; resizing a child form inside
						// its own Load throws in Mono's X11 driver and the board is disposed, so it is not done here.
						// this.Size = new Size(0,0);
            this.splitContainer1.Panel2Collapsed = true;
						// From here on, RowEnter refreshes the book.
						open = true;
            // The double-click order path is hooked only after the board and book are filled.
            this.dgvMarketPrice.DoubleClick += new EventHandler(dgvMarketPrice_DoubleClick);
        }

        /// <summary>
        /// Opens the product configuration dialog modally, as menuProdSort_Click does.
        /// </summary>
        private void btnStorProd_Click(object sender, EventArgs e)
        {
            FrmCfgProdCode frm = new FrmCfgProdCode();
            frm.ShowDialog();
        }

        /// <summary>
        /// Deselects every board row when the board loses focus.
        /// </summary>
        private void dgvMarketProd_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvMarketProd.Rows.Count; i++)
            {
                dgvMarketProd.Rows[i].Selected = false;
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void FrmTradeMarket_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The global references are cleared first, so the fading thread stops touching this
            // board's grid while the form closes.
            Global.GTransManager = null;
            s_UpdateColorGrid = null;
            s_IsRunThread = false;
            // Saves the board's column configuration through DataGridViewGold before the form goes
            // away.
            dgvMarketProd.SaveConfigInfo();
            if (s_UpdateColorThread != null)
            {
                // Besides clearing the flag, the thread is aborted and set to null so a later Load
                // starts a fresh one; closing then waits 500 ms.
                s_UpdateColorThread.Abort();
                s_UpdateColorThread = null;
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored; a product with no quote in
        /// Global.GHtInstQuotation leaves the book unchanged.
        /// </summary>
        private void dgvMarketProd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string sInstCode = dgvMarketProd.Rows[e.RowIndex].Cells["instID"].Value.ToString();
                BcMsgInstQuotation quotation = (BcMsgInstQuotation)Global.GHtInstQuotation[sInstCode];
                if (quotation != null)
                {
                    SetMarketPriceData(quotation);
                }
            }
        }

        /// <summary>
        /// Public refresh of the order book by product code; an unknown code, or one with no quote
        /// yet, leaves the book as it was.
        /// </summary>
        public void Refush_MarketProd(string v_sProd_Code)
        {
            BcMsgInstQuotation quotation = (BcMsgInstQuotation)Global.GHtInstQuotation[v_sProd_Code];
            if (quotation != null)
            {
                SetMarketPriceData(quotation);
            }
        }

        private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #region 行情颜色提示Thread
        /// <summary>
        /// 变更行情颜色
        /// </summary>
        public static void UpdateMarketColorThread()
        {
            // Each pass ages all stamped cells, then sleeps about 300 ms.
            while (s_IsRunThread)
            {
                try
                {
                    // The grid and the times are changed on the UI thread only, where quotes and the
                    // product rows change them too.
                    DataGridViewGold grid = s_UpdateColorGrid;
                    // Invoke blocks this thread until the UI thread has run the pass, so passes
                    // never overlap with quote updates. An exception, such as one from a disposed
                    // grid, is logged and the loop goes on.
                    if (grid != null) grid.Invoke(new MethodInvoker(delegate
                    {
                        // Read again on the UI thread, because closing may have cleared it after
                        // the check above.
                        if (s_UpdateColorGrid != null)
                        {
                            long lCurrMs = DateTime.Now.Ticks;
                            for (int i = 0; i < s_UpdateColorTime.GetLength(0); i++)
                            {
                                for (int j = 0; j < s_UpdateColorTime.GetLength(1); j++)
                                {
                                    // Cells beyond the grid's current row or column count are
                                    // skipped, because the array can be larger than the board.
                                    if (s_UpdateColorTime[i, j] != 0 &&
                                        i < s_UpdateColorGrid.Rows.Count &&
                                        j < s_UpdateColorGrid.Columns.Count)
                                    {
                                        // Ticks are 100 ns, so dividing by 10,000 gives
                                        // milliseconds. For example, a cell stamped 1.5 s ago
                                        // differs by 15,000,000 ticks, which gives 1,500 ms.
                                        long lMs = (lCurrMs - s_UpdateColorTime[i, j]) / 10000;
                                        // Once the age exceeds Global.GMarketColorOverTime in
                                        // milliseconds, the cell returns to the normal colour and
                                        // its stamp returns to 0, so it is not checked again.
                                        if (lMs > Global.GMarketColorOverTime)
                                        {
                                            s_UpdateColorGrid.Rows[i].Cells[j].Style.ForeColor = IniFile.readConifgByColor("market_normal_color");
                                            s_UpdateColorTime[i, j] = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }));
                    // Pause between passes; this sets how finely the fade times are kept.
                    System.Threading.Thread.Sleep(300);
                }
                catch (Exception ex)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                }
            }
        }
        #endregion
        #endregion

        #region 行情摆盘
        /// <summary>
        /// Builds the book's fixed layout: rows 0 to 4 are sell levels five down to one, row 5 is a
        /// 2-pixel grey divider, and rows 6 to 10 are buy levels one to five. SetMarketPriceData
        /// writes by these indexes, so the row order here must not change.
        /// </summary>
        public void InitMarketPrice()
        {
            // Index 0 is left empty so that sWay[i] is the label for level i.
            string[] sWay = { "", "一", "二", "三", "四", "五" };

            dgvMarketPrice.Rows.Clear();
            this.dgvMarketPrice.IsViewRowNum = false;
            this.dgvMarketPrice.IsDispInvRowColor = false;
            this.dgvMarketPrice.BackgroundColor = IniFile.readConifgByColor("price_back_color");
            this.dgvMarketPrice.Font = Global.GPriceFont;
            this.dgvMarketPrice.RowTemplate.Height = IniFile.readConfigByInt("price_column_height");
            this.dgvMarketPrice.RowsDefaultCellStyle.NullValue = Global.GMarketNullValue;
            this.dgvMarketPrice.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketPrice.RowsDefaultCellStyle.BackColor =
                IniFile.readConifgByColor("price_back_color");
            this.dgvMarketPrice.CellBorderStyle = DataGridViewCellBorderStyle.None;

            // Counts down so the first sell level sits directly above the divider.
            for (int i = 5; i >= 1; i--)
            {
                int rowidx = dgvMarketPrice.Rows.Add();
                dgvMarketPrice.Rows[rowidx].Cells[0].Value = "卖 " + sWay[i];
                dgvMarketPrice.Rows[rowidx].Cells[0].Style.ForeColor = IniFile.readConifgByColor("price_sale_color");

                dgvMarketPrice.Rows[rowidx].Cells[1].Style.ForeColor = IniFile.readConifgByColor("price_price_color");
                dgvMarketPrice.Rows[rowidx].Cells[2].Style.ForeColor = IniFile.readConifgByColor("price_amount_color");
            }
            int rowend = dgvMarketPrice.Rows.Add();
            dgvMarketPrice.Rows[rowend].Cells[0].Value = "";
            dgvMarketPrice.Rows[rowend].Cells[1].Value = "";
            dgvMarketPrice.Rows[rowend].Cells[2].Value = "";
            // The divider row holds empty strings; the double-click handler returns on an empty
            // first cell, so this row never opens an order.
            dgvMarketPrice.Rows[rowend].Height = 2;
            dgvMarketPrice.Rows[rowend].DefaultCellStyle.BackColor = Color.Gray;
            for (int i = 1; i <= 5; i++)
            {
                int rowidx = dgvMarketPrice.Rows.Add();
                dgvMarketPrice.Rows[rowidx].Cells[0].Value = "买 " + sWay[i];
                dgvMarketPrice.Rows[rowidx].Cells[0].Style.ForeColor = IniFile.readConifgByColor("price_buy_color");

                dgvMarketPrice.Rows[rowidx].Cells[1].Style.ForeColor = IniFile.readConifgByColor("price_price_color");
                dgvMarketPrice.Rows[rowidx].Cells[2].Style.ForeColor = IniFile.readConifgByColor("price_amount_color");
            }
        }

        /// <summary>
        /// Writes a quote into the book and makes column 0's header the product code. The
        /// double-click handler reads that header back as the product, and refuses to act while it
        /// still shows the designer text.
        /// </summary>
        public void SetMarketPriceData(BcMsgInstQuotation quo)
        {
            m_sCurrMarketProdCode = quo.instID;

            dgvMarketPrice.Columns[0].HeaderText = quo.instID;

            //卖5
            dgvMarketPrice.Rows[0].Cells[1].Value = QueryFormat.FmtNum(quo.ask5.ToString(), "2");
            // Prices pass through QueryFormat.FmtNum with "2", while lot counts are written as
            // they come.
            dgvMarketPrice.Rows[0].Cells[2].Value = quo.askLot5;
            //卖4
            dgvMarketPrice.Rows[1].Cells[1].Value = QueryFormat.FmtNum(quo.ask4.ToString(), "2");
            dgvMarketPrice.Rows[1].Cells[2].Value = quo.askLot4;
            //卖3
            dgvMarketPrice.Rows[2].Cells[1].Value = QueryFormat.FmtNum(quo.ask3.ToString(), "2");
            dgvMarketPrice.Rows[2].Cells[2].Value = quo.askLot3;
            //卖2
            dgvMarketPrice.Rows[3].Cells[1].Value = QueryFormat.FmtNum(quo.ask2.ToString(), "2");
            dgvMarketPrice.Rows[3].Cells[2].Value = quo.askLot2;
            //卖1
            dgvMarketPrice.Rows[4].Cells[1].Value = QueryFormat.FmtNum(quo.ask1.ToString(), "2");
            dgvMarketPrice.Rows[4].Cells[2].Value = quo.askLot1;

            //买1
            dgvMarketPrice.Rows[6].Cells[1].Value = QueryFormat.FmtNum(quo.bid1.ToString(), "2");
            // Row 5 is the divider and receives no values.
            dgvMarketPrice.Rows[6].Cells[2].Value = quo.bidLot1;
            //买2
            dgvMarketPrice.Rows[7].Cells[1].Value = QueryFormat.FmtNum(quo.bid2.ToString(), "2");
            dgvMarketPrice.Rows[7].Cells[2].Value = quo.bidLot2;
            //买3
            dgvMarketPrice.Rows[8].Cells[1].Value = QueryFormat.FmtNum(quo.bid3.ToString(), "2");
            dgvMarketPrice.Rows[8].Cells[2].Value = quo.bidLot3;
            //买4
            dgvMarketPrice.Rows[9].Cells[1].Value = QueryFormat.FmtNum(quo.bid4.ToString(), "2");
            dgvMarketPrice.Rows[9].Cells[2].Value = quo.bidLot4;
            //买5
            dgvMarketPrice.Rows[10].Cells[1].Value = QueryFormat.FmtNum(quo.bid5.ToString(), "2");
            dgvMarketPrice.Rows[10].Cells[2].Value = quo.bidLot5;

            // Right-aligns the price and lot cells of the ten level rows, skipping divider row 5.
            for (int i = 0; i < 11; i++)
            {
                if (i != 5)
                {
                    dgvMarketPrice.Rows[i].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvMarketPrice.Rows[i].Cells[2].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }
        #endregion

        #region 实时行情
        /// <summary>
        /// 初始化品种信息
        /// </summary>
        public void InitMarketProd()
        {
            // Rebuilds the board's columns and rows from configuration. Each prod_code_stor entry
            // holds the code at index 0 and a flag at index 1; only entries flagged "1" get a row,
            // in stored order.
            dgvMarketProd.Rows.Clear();
            dgvMarketProd.IsViewRowNum = true;
            dgvMarketProd.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvMarketProd.RowHeadersWidth = 35;
            dgvMarketProd.RowTemplate.Height = IniFile.readConfigByInt("market_column_height");
            dgvMarketProd.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvMarketProd.RowTemplate.DefaultCellStyle.Font = IniFile.readConifgByFont("market_font");
            dgvMarketProd.RowTemplate.DefaultCellStyle.BackColor = IniFile.readConifgByColor("market_back_color");
            dgvMarketProd.RowTemplate.DefaultCellStyle.ForeColor = IniFile.readConifgByColor("market_normal_color");
            dgvMarketProd.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvMarketProd.RowsDefaultCellStyle.NullValue = Global.GMarketNullValue;

            ArrayListMsg alStorProdCode = IniFile.readConfigByArrayListMsg("prod_code_stor");
            // Makes the stored product list available to other code through
            // Global.GAlmProdCodeStor.
            Global.GAlmProdCodeStor = alStorProdCode;

            ArrayListMsg aConfigInfo = IniFile.readConfigByArrayListMsg("market_view_field");
            ArrayListMsg aColorInfo = IniFile.readConfigByArrayListMsg("market_color_field");
            m_alFormatCloums = IniFile.readConfigByArrayListMsg("market_format_field");
            almRightFiled = IniFile.readConfigByArrayListMsg("market_right_field");
            // Kept as text, so membership tests against it are substring searches.
            m_sMarketColorFiled = aColorInfo.ToString();

            dgvMarketProd.AddColumn(aConfigInfo);
            // The array has one row per stored product, shown or not, so it is at least as tall as
            // the board. For example, 8 stored products and 14 columns give an 8 by 14 array.
            // Resizing here also drops all pending colour stamps.
            s_UpdateColorTime = new long[alStorProdCode.Count, dgvMarketProd.Columns.Count];
            dgvMarketProd.ConfigName = "MarketProdCode";
            // Reads the saved visible-column list from config/MarketProdCode.ini under the
            // application folder, section App, key ColumnsVisiables.
            aConfigInfo = dgvMarketProd.GetColumnVisiable();
            string strCfg1 = Application.StartupPath + "/config/" + this.dgvMarketProd.ConfigName + ".ini";
            string strCfg = CommUtil.ReadIniValue("App", "ColumnsVisiables", "", strCfg1);

            ArrayListMsg almCfg = new ArrayListMsg(strCfg);

            // When the saved list and the current visible-column list differ in count, the saved
            // list is overwritten with the current one before LoadConfigInfo is called.
            if (aConfigInfo.Count != almCfg.Count)
                CommUtil.WriteIniValue("App", "ColumnsVisiables", aConfigInfo.ToString(), strCfg1);

            dgvMarketProd.LoadConfigInfo();

            //处理所有标题禁止排序
            foreach (DataGridViewColumn item in dgvMarketProd.Columns)
            {
                // Sorting is turned off for every column, so rows stay in stored product order.
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Rows are cleared again after the configuration load, before the product rows are
            // added.
            dgvMarketProd.Rows.Clear();
            ArrayListMsg alViewProd = new ArrayListMsg();
            foreach (ArrayListMsg al in alStorProdCode)
            {
                string sProCode = al[0].ToString();
                string sIsView = al[1].ToString();

                if ("1".Equals(sIsView))
                {
                    alViewProd.Add(sProCode);
                    // Updated before the UpdateMarketInfo call below, so that call's view check
                    // finds this code.
                    m_sViewProdCode = alViewProd.ToString();
                    int rowidx = dgvMarketProd.Rows.Add();
                    dgvMarketProd.Rows[rowidx].Cells[0].Value = sProCode;
                    // The code goes into the first column and is drawn in its own configured
                    // colour.
                    dgvMarketProd.Rows[rowidx].Cells[0].Style.ForeColor = IniFile.readConifgByColor("market_prod_color");

                    BcMsgInstQuotation quo = ((BcMsgInstQuotation)Global.GHtInstQuotation[sProCode]);
                    // The quote may be null when none has arrived yet; UpdateMarketInfo then
                    // returns at once and leaves only the code on the row.
                    UpdateMarketInfo(quo);
                }
            }
        }
			/// <summary>
			/// Passes false to the main form's SelectAllEntrFlow.
			/// </summary>
			public void InitTransFlow()
				{
					Global.GMainForm.SelectAllEntrFlow(false);
				}
        /// <summary>
        /// 修改实时行情
        /// </summary>
        public void UpdateMarketInfo(BcMsgInstQuotation quo)
        {
            // A null quote is ignored.
            if (quo != null)
            {
                // Quotes for products not shown on the board are dropped here, by substring search
                // in the shown-code text.
                if (m_sViewProdCode.IndexOf(quo.instID) == -1)
                {
                    return;
                }

                // Keeps the book in step when the quote is for the product it currently shows.
                if (quo.instID == m_sCurrMarketProdCode)
                    SetMarketPriceData(quo);
                foreach (DataGridViewRow dgr in dgvMarketProd.Rows)
                {
                    if (dgr.Cells["instID"].Value.Equals(quo.instID))
                    {
                        foreach (DataGridViewColumn dgc in dgvMarketProd.Columns)
                        {

                            DataGridViewCell dgvc = dgr.Cells[dgc.Index];
                            if (almRightFiled.Contains(dgc.Name))
                                dgvc.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
                            else
                                dgvc.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            // The previous text is kept for the colour comparison; the cast
                            // expects cell values to be strings.
                            string oldValue = (string)dgvc.Value;
                            // The raw value comes from the quote field named like the column,
                            // through CommUtil.GetFieldValue.
                            string newValue = veldadex.comm.CommUtil.GetFieldValue(quo, dgc.Name).ToString();

                            if (m_alFormatCloums.Contains(dgc.Name))
                            {
                                dgvc.Value = veldadex.comm.CommUtil.FormatFund(newValue);
                            }
                            else if (dgc.Name == "state")
                            {
                                // The state column is filled from Global.GHtInstStatus, not from
                                // the quote; it is left unchanged when no status exists.
                                BcMsgTInstState biss = (BcMsgTInstState)Global.GHtInstStatus[quo.instID];
                                if (biss != null)
                                    dgvc.Value = DBCache.GetCodeDesc("b_inst_stat",biss.tradeState);
                            }
                            else if (dgc.Name.Equals("quoteDate"))
                            {
                                dgvc.Value = CommUtil.FormatDateTime(newValue);
                            }
                            else if (dgc.Name.Equals("upDownRate"))
                            {
                                // The rate is rounded to two places before formatting, so 1.2345
                                // becomes 1.23.
                                dgvc.Value = CommUtil.FormatFund(Math.Round(double.Parse(newValue), 2).ToString());
                            }
                            else
                                dgvc.Value = newValue; ;

                            // Colour step for columns named in the colour field list. It compares
                            // the raw new value with the previously shown text.
                            if (m_sMarketColorFiled.IndexOf(dgc.Name) != -1)
                            {
                                // An empty value or the null marker counts as 0.00, so a first
                                // value of 3.5 after an empty cell counts as a rise.
                                if (oldValue == null || oldValue.Length <= 0 || Global.GMarketNullValue.Equals(oldValue))
                                    oldValue = "0.00";
                                if (newValue == null || newValue.Length <= 0 || Global.GMarketNullValue.Equals(newValue))
                                    newValue = "0.00";
                                double dOldValue = double.Parse(oldValue);
                                double dNewValue = double.Parse(newValue);
                                // For other colour columns, old "3.50" and new "3.60" give the up
                                // colour and a new stamp; equal values leave both the colour and
                                // the stamp unchanged.
                                if (!dgc.Name.Equals("upDownRate"))
                                {
                                    if (dNewValue > dOldValue)
                                    {
                                        dgvc.Style.ForeColor = IniFile.readConifgByColor("market_up_color");
                                        s_UpdateColorTime[dgr.Index, dgc.Index] = DateTime.Now.Ticks;
                                    }
                                    else if (dNewValue < dOldValue)
                                    {
                                        dgvc.Style.ForeColor = IniFile.readConifgByColor("market_down_color");
                                        s_UpdateColorTime[dgr.Index, dgc.Index] = DateTime.Now.Ticks;
                                    }
                                }

                                // The shown rate may carry a "-" added below, so the old value is
                                // made positive again before comparing. Old text "-1.25" and a new
                                // 1.25 count as unchanged: the "-" is added again, and the colour
                                // is left as it is.
                                double dMax = (oldValue.Contains("-") ? dOldValue * -1 : dOldValue);
                                if (dgc.Name.Equals("upDownRate"))
                                {
                                    // The sign comes from the row's upDown cell as it stands at
                                    // this moment, so that cell holds this quote's value only if
                                    // its column comes earlier in column order. A negative change
                                    // adds "-" and uses the down colour when the value changed.
                                    // For example, old text "-1.20", new 1.35 and upDown -0.5 give
                                    // dMax 1.20, which differs from 1.35, so the cell shows
                                    // "-1.35" in the down colour.
                                    if (dgr.Cells["upDown"].Value != null &&
                                        dgr.Cells["upDown"].Value.ToString() != Global.GMarketNullValue &&
                                        decimal.Parse(dgr.Cells["upDown"].Value.ToString()) < 0)
                                    {
                                        dgvc.Value = "-" + dgvc.Value;
                                        if (dMax != dNewValue)
                                        {
                                            dgvc.Style.ForeColor = IniFile.readConifgByColor("market_down_color");
                                            s_UpdateColorTime[dgr.Index, dgc.Index] = DateTime.Now.Ticks;
                                        }
                                    }
                                    else if (dMax != dNewValue)
                                    {
                                        dgvc.Style.ForeColor = IniFile.readConifgByColor("market_up_color");
                                        s_UpdateColorTime[dgr.Index, dgc.Index] = DateTime.Now.Ticks;
                                    }
                                }

                            }

                        }
                    }
                }
            }
        }
        #endregion
        #region 获取现货库存、远期持仓、期货持仓信息
        /// <summary>
        /// Finds the storage entry whose s_variety_id matches the product's variety_id from
        /// DBCache; the first match wins. Returns null for a null code, a missing list, an unknown
        /// product or no match.
        /// </summary>
        private RspT1020 GetStorInfo(string v_sProdCode)
        {
            if (v_sProdCode != null)
            {
                if (m_alStorInfo != null)
                {
                    ProdCode prod = DBCache.GetProdCodeInfo(v_sProdCode);
                    if (prod != null)
                    {
                        foreach (RspT1020 p1020 in m_alStorInfo)
                        {
                            if (p1020.s_variety_id.Equals(prod.variety_id))
                            {
                                return p1020;
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Finds the first entry whose t5_prod_code equals the code; returns null for a null code,
        /// a missing list or no match.
        /// </summary>
        private RspT1020 GetForwardPosiInfo(string v_sProdCode)
        {
            if (v_sProdCode != null)
            {
                if (m_alForwardPosi != null)
                {
                    foreach (RspT1020 p1020 in m_alForwardPosi)
                    {
                        if (p1020.t5_prod_code.Equals(v_sProdCode))
                        {
                            return p1020;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Same lookup as above, keyed on td_prod_code.
        /// </summary>
        private RspT1020 GetDeferPosiInfo(string v_sProdCode)
        {
            if (v_sProdCode != null)
            {
                if (m_alDeferPosi != null)
                {
                    foreach (RspT1020 p1020 in m_alDeferPosi)
                    {
                        if (p1020.td_prod_code.Equals(v_sProdCode))
                        {
                            return p1020;
                        }
                    }
                }
            }
            return null;
        }

        #endregion
        /// <summary>
        /// Passes the request to the main form's DeleteFaildEntrFlow.
        /// </summary>
        private void btnDisuse_Click(object sender, EventArgs e)
        {
            Global.GMainForm.DeleteFaildEntrFlow();
        }

        private void dgvMarketProd_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Takes the code from the first selected row only; the detail dialog opens modally only
        /// when a quote exists for that code.
        /// </summary>
        private void mmenuProdDetail_Click(object sender, EventArgs e)
        {
            string sProCode = "";
            foreach (DataGridViewRow item in dgvMarketProd.SelectedRows)
            {
                sProCode = item.Cells["instID"].Value.ToString();
                break;
            }
            BcMsgInstQuotation quo = (BcMsgInstQuotation)Global.GHtInstQuotation[sProCode];

            if (quo != null)
            {
                FrmProdCodeQuotation frm1 = new FrmProdCodeQuotation();
                frm1.setInstQuotation(quo);
                frm1.ShowDialog();
            }
        }

        private void menuProdSort_Click(object sender, EventArgs e)
        {
            FrmCfgProdCode frm = new FrmCfgProdCode();
            frm.ShowDialog();
        }

        /// <summary>
        /// The field configuration form is opened through its ShowForm, not modally.
        /// </summary>
        private void menuProdField_Click(object sender, EventArgs e)
        {
            FrmCfgMarket frm = new FrmCfgMarket();
            frm.ShowForm("");
        }

        /// <summary>
        /// Shows the delivery quote form already held in Global.GDeferDeliQuo if there is one;
        /// otherwise creates a new one, not modally.
        /// </summary>
        private void menuViewDeliQuo_Click(object sender, EventArgs e)
        {
            if (Global.GDeferDeliQuo != null)
                Global.GDeferDeliQuo.Visible =true;
            else
            {
                FrmDeferDeliveryQuotation mf = new FrmDeferDeliveryQuotation();
                mf.Show();
            }
        }

        /// <summary>
        /// Same reuse rule for Global.GProdStat, except that a newly created form is shown modally.
        /// </summary>
        private void menuProdStat_Click(object sender, EventArgs e)
        {
            if (Global.GProdStat != null)
                Global.GProdStat.Visible =true;
            else
            {
                FrmProdStat fps = new FrmProdStat();
                fps.ShowDialog();
            }
 
        }

        /// <summary>
        /// 隐藏买卖盘
        /// </summary>
        private void menuConSignMarket_Click(object sender, EventArgs e)
        {
            // Collapses or restores splitContainer3's second panel, which holds the order book,
            // and swaps the menu text between the hide and show labels.
            if (this.splitContainer3.Panel2Collapsed)
            {
                
                this.splitContainer3.Panel2Collapsed = false;
                this.menuConSignMarket.Text = "隐藏委托行情";
            }
            else
            {
                this.splitContainer3.Panel2Collapsed = true;
                this.menuConSignMarket.Text = "显示委托行情";
            }
        }

        #region
        /// <summary>
        /// 窗体大小发生变化
        /// </summary>
        protected void FrmTradeMarket_Resize(object sender, EventArgs e)
        {
            // The group box is looked up by its designer name; if it is absent, only the form's
            // anchors are set.
            GroupBox gb = (GroupBox)this.Controls["WorkGroupBox"];
            if (gb != null)
            {
                // "FULL" is the Tag the designer gives the box.
                if (gb.Tag != null && gb.Tag.Equals("FULL"))
                {
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    // The designer places the box at y = -15, which hides its top 15 px; adding 15
                    // to the parent height keeps its bottom on the parent's bottom edge. A 930 by
                    // 382 parent gives a 930 by 397 box.
                    Size size = new Size(this.Parent.Size.Width, this.Parent.Size.Height + 15);

                    // The size is assigned only when it differs, so an unchanged size causes no
                    // extra layout.
                    if (gb.Size != size)
                        gb.Size = size;
                    gb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }
                else
                {
                    // Centres the box horizontally; a 930-wide form and a 900-wide box give x =
                    // 15.
                    Point point = new Point((this.Width - gb.Width) / 2, 0);
                    gb.Location = point;
                }
            }
            else
            {
                this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }

        }
        #endregion

        private void dgvMarketProd_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// Follows keyboard or mouse row changes by refreshing the book, but only after Load has
        /// set open.
        /// </summary>
        private void dgvMarketProd_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && open == true)
                {
                    string sProdCode = dgvMarketProd.Rows[e.RowIndex].Cells["instID"].Value.ToString();

                    Refush_MarketProd(sProdCode);
                }
        }

        /// <summary>
        /// Double-clicking a book level opens an order dialog for the shown product, at that
        /// level's price.
        /// </summary>
        private void dgvMarketPrice_DoubleClick(object sender, EventArgs e)
        {
            
            // Does nothing while the main form's bIsViewMarket is set.
            if (Global.GMainForm.bIsViewMarket)
                return;
            //如果该盘选中的标题是“合约品种”时，禁止使用双击操作
            if (this.dgvMarketPrice.Columns[0].HeaderText.Equals("合约品种"))
                return;
            // The checks below also reject the divider row, whose first cell holds an empty
            // string.
            if (dgvMarketPrice.CurrentCell.RowIndex < 0)
                return;

            if (!(dgvMarketPrice.SelectedCells.Count > 0))
                return;
            if (dgvMarketPrice.SelectedCells[0].Value == null || dgvMarketPrice.SelectedCells[0].Value.ToString() == "")
                return;
            // The main form's trade request view is shown before the order dialog opens.
            if (Global.GMainForm != null)
                Global.GMainForm.Show_FrmTradeRequest();
				// Takes the second selected cell as the price of the chosen level.
				string sPrice = dgvMarketPrice.SelectedCells[1].Value.ToString();
				ProdCode prod = DBCache.GetProdCodeInfo(dgvMarketPrice.Columns[0].HeaderText);
				string str="";
				// Chooses one of two codes for each market_id ("00", "01", or any other),
				// depending on whether the level label starts with "买". An unknown product leaves
				// str empty.
				if(prod != null)
				{
					switch(prod.market_id)
					{
						case "00":
							if (dgvMarketPrice.SelectedCells[0].Value.ToString().Substring(0, 1).Equals("买"))str = "4011";
							else str = "4012";
							break;
						case "01":
							if (dgvMarketPrice.SelectedCells[0].Value.ToString().Substring(0, 1).Equals("买"))str = "4021";
							else str = "4022";
							break;
						default:       
							if (dgvMarketPrice.SelectedCells[0].Value.ToString().Substring(0, 1).Equals("买"))str = "4041";
							else str = "4042";
							break;
						}

				}
			FrmTradeCommit frm = new FrmTradeCommit();
			// A null, empty or "-" price is passed as 0.
			frm.Set_CurrProd(dgvMarketPrice.Columns[0].HeaderText.ToString(), str, decimal.Parse(sPrice == null || sPrice.Equals("")||sPrice.Equals("-") ? "0" : sPrice));

			frm.ShowDialog();
		}

		/// <summary>
		/// Writes the state description into the first row whose instID matches the status; nothing
		/// changes when the status is null or no row matches.
		/// </summary>
		public void UpdateProdCodeStat(string v_sMarketID , BcMsgTInstState status)
		{
			if (status != null)
			{
				if (dgvMarketProd != null)
				{
					foreach (DataGridViewRow item in dgvMarketProd.Rows)
					{
						if (item.Cells["instID"].Value as string == status.instID)
						{
							item.Cells["state"].Value = DBCache.GetCodeDesc("b_inst_stat", status.tradeState);
							break;
						}
					}
				}
			}
		}
    }
}
