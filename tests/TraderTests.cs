using System;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.form.trader;
using Xunit;

namespace RennovelManager.Tests
{
    public class TraderTests : IClassFixture<SessionFixture>
    {
        /// <summary>
        /// After the login the main window's market panel holds the board, and the quotes the
        /// stand-in pushes fill its rows and change them.
        /// </summary>
        [Fact]
        public void MarketBoardInTheMainWindowShowsAndMovesWithPushedQuotes()
        {
            // The board is the FrmTradeMarket held in Global.GTransManager and must sit inside the
            // main window's market panel.
            MainForm main = TestSession.Login();
            FrmTradeMarket board = Global.GTransManager;
            Assert.NotNull(board);
            Assert.False(board.IsDisposed);
            Assert.True(board.Visible);
            Assert.Same(Global.GMarketPanel, board.Parent);
            DataGridView prod = UiDriver.Field<DataGridView>(board, "dgvMarketProd");
            Assert.Equal("Au99.99", prod.Rows[0].Cells["instID"].Value);
            Assert.True(UiDriver.WaitFor(() => prod.Rows[0].Cells["last"].Value != null));
            string sFirst = prod.Rows[0].Cells["quoteTime"].Value.ToString();
            // quoteTime has one-second resolution, so the next push changes it well within the
            // 5000 ms wait.
            Assert.True(UiDriver.WaitFor(() => prod.Rows[0].Cells["quoteTime"].Value.ToString() != sFirst, 5000));
            // A rise shows in the up colour, a fall in the down colour.
            main.dealBcRecvMsg("ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金99.99#last=999.00#upDownRate=0#");
            // The colour is read right after the call, relying on dealBcRecvMsg having updated the
            // board before it returns.
            Assert.Equal(veldadex.comm.IniFile.readConifgByColor("market_up_color"), prod.Rows[0].Cells["last"].Style.ForeColor);
            main.dealBcRecvMsg("ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金99.99#last=1.00#upDownRate=0#");
            Assert.Equal(veldadex.comm.IniFile.readConifgByColor("market_down_color"), prod.Rows[0].Cells["last"].Style.ForeColor);
            // Checking that the two configured colours differ keeps the two asserts above from
            // both passing with a single colour.
            Assert.NotEqual(veldadex.comm.IniFile.readConifgByColor("market_up_color"), veldadex.comm.IniFile.readConifgByColor("market_down_color"));
        }

        /// <summary>
        /// Opens the order entry through the trade request's "我要报单" (a modal dialog), acts on it and closes it.
        /// </summary>
        private static void InOrderEntry(Action<FrmTradeCommit> v_act)
        {
            // The handler is registered before btnRequest because the order entry is modal: the
            // click returns only after v_act has run and the dialog is closed.
            FrmTradeRequest req = UiDriver.Open<FrmTradeRequest>("0101");
            // Closing in finally keeps a failing v_act from leaving the modal dialog open, which
            // would keep the click from returning.
            UiDriver.When<FrmTradeCommit>(f => { try { v_act(f); } finally { f.Close(); } });
            UiDriver.Click(req, "btnRequest");
        }

        /// <summary>Fills product, direction, price and amount and clicks 报单, answering Yes/OK; returns the dialogs' texts.</summary>
        private static string Commit(FrmTradeCommit f, string v_sProd, string v_sExch, string v_sPrice, string v_sAmount)
        {
            UiDriver.Field<ComboBoxChar>(f, "cmbProdCode").SelectedItemValue = v_sProd;
            UiDriver.Field<ComboBoxChar>(f, "cmbExchCode").SelectedItemValue = v_sExch;
            TextBoxNumber txtPrice = UiDriver.Field<TextBoxNumber>(f, "txtPrice");
            // The tests pass an empty price for 4045 and 4047; an empty or zero price that reaches
            // Market.Order is replaced by the product's last price.
            if (txtPrice.Enabled) txtPrice.Text = v_sPrice;
            UiDriver.Field<TextBoxNumber>(f, "txtAmount").Text = v_sAmount;
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                // The watcher answers the confirmation and the result box, and w.All holds the
                // texts of both.
                UiDriver.Click(f, "btnCommit");
                return w.All;
            }
        }

        /// <summary>Types the keys into a box as the keyboard does: the box's own key check may refuse each one.</summary>
        private static void Type(TextBox v_txt, string v_sKeys)
        {
            foreach (char c in v_sKeys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                // OnKeyPress is protected on Control, so reflection invokes it; the box's own
                // handler may set Handled to refuse the key.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(v_txt, new object[] { e });
                // An accepted key is inserted at the caret through SelectedText, as typing would
                // do, so earlier text stays in place.
                if (!e.Handled) v_txt.SelectedText = c.ToString();
            }
        }

        /// <summary>
        /// Returns the first row whose cell in v_sCol equals v_sValue, or null. Because
        /// v_sValue.Equals compares as strings, a null cell never throws and a cell holding a
        /// number never matches. Prices are therefore looked up as formatted text such as "260.00".
        /// </summary>
        private static DataGridViewRow FlowRow(DataGridView v_dgv, string v_sCol, string v_sValue)
        {
            foreach (DataGridViewRow r in v_dgv.Rows)
                if (v_sValue.Equals(r.Cells[v_sCol].Value)) return r;
            return null;
        }

        [Fact]
        public void OrderEntryShowsTheAccountsFundsAndHoldingsFrom1020()
        {
            string sFund = null, sStor = null, sPosi = null;
            InOrderEntry(f =>
            {
                // Any box the refresh raises is closed by the watcher so the click can return.
                using (new MessageBoxWatcher())
                    UiDriver.Click(f, "btnRefrush");
                Label labCanUseFund = UiDriver.Field<Label>(f, "labCanUseFund");
                // The funds label fills once the refresh answer arrives, so the test polls until
                // it has text.
                UiDriver.WaitFor(() => labCanUseFund.Text.Length > 0);
                sFund = labCanUseFund.Text;
                // Choosing a product updates the labels for it: spot Au99.99 shows storage, and
                // Au(T+D) shows long and short positions.
                UiDriver.Field<ComboBoxChar>(f, "cmbProdCode").SelectedItemValue = "Au99.99";
                sStor = UiDriver.Field<Label>(f, "labCanUseStor").Text;
                UiDriver.Field<ComboBoxChar>(f, "cmbProdCode").SelectedItemValue = "Au(T+D)";
                sPosi = UiDriver.Field<Label>(f, "labCanUsePosi").Text;
            });
            Assert.Contains("98,000.00", sFund);
            Assert.Equal("3 千克", sStor);
            Assert.Equal("多:4   空:3", sPosi);
        }

        [Fact]
        public void OrderEntryRefusesAnEmptyOrNonNumericPriceOrAmountBeforeSending()
        {
            string sPrice = null, sAmount = null, sTyped = null;
            InOrderEntry(f =>
            {
                // With an empty price, the order is refused before anything is sent.
                sPrice = Commit(f, "Au99.99", "4011", "", "2");
                // The price box refuses letters, so "abc" leaves it empty.
                Type(UiDriver.Field<TextBoxNumber>(f, "txtPrice"), "abc");
                sTyped = UiDriver.Field<TextBoxNumber>(f, "txtPrice").Text;
                // Digits and one point are accepted and appended, giving 280.5.
                Type(UiDriver.Field<TextBoxNumber>(f, "txtPrice"), "280.5");
                sTyped += "/" + UiDriver.Field<TextBoxNumber>(f, "txtPrice").Text;
                UiDriver.Field<TextBoxNumber>(f, "txtAmount").Text = "";
                // The amount box refuses both the letter and the point.
                Type(UiDriver.Field<TextBoxNumber>(f, "txtAmount"), "x.");
                sTyped += "/" + UiDriver.Field<TextBoxNumber>(f, "txtAmount").Text;
                using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
                {
                    UiDriver.Click(f, "btnCommit");
                    sAmount = w.All;
                }
            });
            Assert.Contains("请输入委托价格", sPrice);
            // Worked trace: "abc" leaves "", then "/" + "280.5", then "/" + "" for "x.", giving
            // "/280.5/".
            Assert.Equal("/280.5/", sTyped);
            Assert.Contains("请输入委托数量", sAmount);
            // Neither refusal reaches the trade confirmation, so no order is sent.
            Assert.DoesNotContain("确定要进行交易", sPrice + sAmount);
        }

        [Fact]
        public void SpotBuyAtTheMarketIsSentAndItsMatchShowsInTheMatchFlow()
        {
            MainForm main = TestSession.Login();
            // The match count is noted before the order, so its growth can be awaited.
            int iMatch = main.DgvMatchFlow.Rows.Count;
            string s = null;
            // The main window's "报单" (F2) opens the trade request and its order entry.
            UiDriver.When<FrmTradeCommit>(f => { try { s = Commit(f, "Au99.99", "4011", "285", "2"); } finally { f.Close(); } });
            UiDriver.Field<ToolStripMenuItem>(main, "CommitTradeMenuItem").PerformClick();
            // The trade request window stays open after the order entry closes.
            Assert.NotNull(UiDriver.Find<FrmTradeRequest>());
            Assert.Contains("确定要进行交易", s);
            Assert.Contains("报单已发送", s);
            // Market.Order sends the order return after 300 ms and the match return after a
            // further 300 ms.
            Assert.True(UiDriver.WaitFor(() => main.DgvMatchFlow.Rows.Count > iMatch));
            // Row 0 is taken as the new match, so the flow is expected to list the newest match
            // first.
            DataGridViewRow r = main.DgvMatchFlow.Rows[0];
            Assert.Equal("Au99.99", r.Cells["prod_code"].Value);
            Assert.Equal("2", r.Cells["match_amount"].Value.ToString());
        }

        [Fact]
        public void OrderBelowTheMarketStaysInTheOrderFlowAndIsCancelledThere()
        {
            MainForm main = TestSession.Login();
            int iEntr = main.DgvEntrFlow.Rows.Count;
            // Market.Order sends no match for a buy priced under 95% of the last price and marks
            // it failed only outside 10% of the base price. The asserts expect 260 to land between
            // the two.
            InOrderEntry(f => Commit(f, "Au99.99", "4011", "260", "3"));
            DataGridViewRow row = null;
            // The order is found by its price, as the formatted text the flow shows.
            Assert.True(UiDriver.WaitFor(() => (row = FlowRow(main.DgvEntrFlow, "entr_price", "260.00")) != null));
            Assert.Equal("已报入", row.Cells["entr_stat"].Value);
            FrmTradeRequest req = UiDriver.Find<FrmTradeRequest>();
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                // With no row ticked, cancel asks for a selection and sends nothing.
                UiDriver.Click(req, "btnCancel");
                Assert.Contains("请选择要撤销的报单", w.All);
            }
            // Column 0 is the tick box that marks a row for cancelling.
            row.Cells[0].Value = true;
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                UiDriver.Click(req, "btnCancel");
                Assert.Contains("撤单请求已发送", w.All);
            }
            // Market.Cancel finds the order by its number and pushes a cancel return, after which
            // the row leaves the flow.
            Assert.True(UiDriver.WaitFor(() => FlowRow(main.DgvEntrFlow, "entr_price", "260.00") == null));
        }

        [Fact]
        public void FailedOrderIsMarkedInTheOrderFlowAndRemovedWithTheWasteOrders()
        {
            MainForm main = TestSession.Login();
            // The asserts expect 240 to fall outside 10% of the product's base price. There,
            // Market.Order changes the order return to status 2 with the message checked below and
            // sends no match.
            InOrderEntry(f => Commit(f, "Au99.99", "4011", "240", "1"));
            DataGridViewRow row = null;
            Assert.True(UiDriver.WaitFor(() => (row = FlowRow(main.DgvEntrFlow, "entr_price", "240.00")) != null));
            Assert.Equal("失败报单", row.Cells["order_type"].Value);
            Assert.Equal("委托价格超出涨跌停板", row.Cells["rsp_msg"].Value);
            Assert.Equal(System.Drawing.Color.Red, row.DefaultCellStyle.ForeColor);
            using (MessageBoxWatcher w = new MessageBoxWatcher())
            {
                // btnDisuse removes the failed orders from the order flow, and the watcher closes
                // its success box.
                UiDriver.Click(UiDriver.Find<FrmTradeRequest>(), "btnDisuse");
                Assert.Contains("删除废单成功", w.All);
            }
            Assert.Null(FlowRow(main.DgvEntrFlow, "entr_price", "240.00"));
        }

        [Fact]
        public void ForwardDeferredDeliveryAndMiddleOrdersReachTheOrderAndMatchFlows()
        {
            MainForm main = TestSession.Login();
            int iMatch = main.DgvMatchFlow.Rows.Count;
            string s = "";
            InOrderEntry(f =>
            {
                // Market.Order routes 4022 to the forward returns and 4043 to the deferred
                // returns, since it is not 4011 to 4022 and sorts at or below 4044. It routes 4045
                // to the delivery application with middleFlag=0 and 4047 to the middle application
                // with middleFlag=1.
                s += Commit(f, "Au(T+N1)", "4022", "282", "1");
                s += Commit(f, "Au(T+D)", "4043", "281", "1");
                s += Commit(f, "Au(T+D)", "4045", "", "1");
                s += Commit(f, "Au(T+D)", "4047", "", "1");
            });
            // Worked count: Split gives one piece more than there are separators, so four 报单已发送
            // texts make five pieces and the count is 4.
            Assert.Equal(4, s.Split(new[] { "报单已发送" }, StringSplitOptions.None).Length - 1);
            // The wait needs a new match row for each of the four orders.
            Assert.True(UiDriver.WaitFor(() => main.DgvMatchFlow.Rows.Count >= iMatch + 4));
            // The forward and deferred matches carry the typed prices, because Market.Order builds
            // the match from the order's own price.
            Assert.Equal("282.00", FlowRow(main.DgvMatchFlow, "exch_code", "远期卖出").Cells["match_price"].Value);
            Assert.Equal("281.00", FlowRow(main.DgvMatchFlow, "exch_code", "延期卖出平仓").Cells["match_price"].Value);
            // The delivery and middle applications went in with no price, so only their product is
            // checked.
            Assert.Equal("Au(T+D)", FlowRow(main.DgvMatchFlow, "exch_code", "交收申报买").Cells["prod_code"].Value);
            Assert.Equal("Au(T+D)", FlowRow(main.DgvMatchFlow, "exch_code", "中立仓申报买").Cells["prod_code"].Value);
        }

        [Fact]
        public void CloseTrialRefusesAnEmptyFieldAndShowsTheStandInsResult()
        {
            FrmCovTry f = UiDriver.Open<FrmCovTry>("0105");
            using (MessageBoxWatcher w = new MessageBoxWatcher())
            {
                // An empty product code is refused before anything is sent.
                UiDriver.Click(f, "try_do");
                Assert.Contains("合约代码不能为空", w.All);
            }
            UiDriver.Field<ComboBoxChar>(f, "prod_code").SelectedItemValue = "Au(T+D)";
            UiDriver.Field<ComboBoxChar>(f, "clear_stor_direct").SelectedItemValue = "s";
            UiDriver.Field<TextBoxNumber>(f, "clear_stor_price").Text = "281.50";
            UiDriver.Field<TextBoxNumber>(f, "clear_stor_number").Text = "1";
            UiDriver.Click(f, "try_do");
            Assert.Equal("97,716.28", UiDriver.Field<Label>(f, "lab_can_use_bal").Text);
            Assert.Equal("-250.00", UiDriver.Field<Label>(f, "lab_cov_surplus").Text);
            Assert.Equal("33.72", UiDriver.Field<Label>(f, "lab_cov_exch_fare").Text);
            Assert.Equal("3", UiDriver.Field<Label>(f, "lab_remain_long").Text);
            f.Close();
        }

        /// <summary>
        /// Adds each cell value followed by ";" and ends each row with a newline; a null value adds
        /// nothing before its ";". So "远期持仓;Au(T+N1)" matches two adjacent cells of one row.
        /// </summary>
        private static string GridText(DataGridView v_dgv)
        {
            string s = "";
            foreach (DataGridViewRow r in v_dgv.Rows)
            {
                foreach (DataGridViewCell c in r.Cells) s += c.Value + ";";
                s += "\n";
            }
            return s;
        }

        [Fact]
        public void BoardMenuShowsTheSelectedProductsQuotationDetail()
        {
            TestSession.Login();
            FrmTradeMarket board = Global.GTransManager;
            // The detail window shows the quotation the board keeps in Global.GHtInstQuotation, so
            // the test waits for the first pushed quote.
            Assert.True(UiDriver.WaitFor(() => Global.GHtInstQuotation["Au99.99"] != null));
            // The detail menu acts on the selected board row.
            UiDriver.Field<DataGridView>(board, "dgvMarketProd").Rows[0].Selected = true;
            string sInst = null, sLast = null;
            UiDriver.When<FrmProdCodeQuotation>(f =>
            {
                sInst = UiDriver.Field<Label>(f, "instID").Text;
                sLast = UiDriver.Field<Label>(f, "last").Text;
                f.Close();
            });
            UiDriver.Field<ToolStripMenuItem>(board, "mmenuProdDetail").PerformClick();
            Assert.Equal("Au99.99", sInst);
            Assert.True(double.Parse(sLast) > 200);
        }

        [Fact]
        public void BoardMenuShowsTheDeliveryQuotationMovingWithPushedQuotes()
        {
            TestSession.Login();
            // The delivery quotation window is found after the click returns rather than through
            // When, since the click does not wait for it to close.
            UiDriver.Field<ToolStripMenuItem>(Global.GTransManager, "menuViewDeliQuo").PerformClick();
            FrmDeferDeliveryQuotation f = null;
            Assert.True(UiDriver.WaitFor(() => (f = UiDriver.Find<FrmDeferDeliveryQuotation>()) != null));
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvDeferDeliQuo");
            DataGridViewRow row = FlowRow(dgv, "instID", "Au(T+D)");
            Assert.NotNull(row);
            row.Cells["bidLot"].Value = "x";
            Assert.True(UiDriver.WaitFor(() => !"x".Equals(row.Cells["bidLot"].Value), 5000));
            int iLot;
            // The pushed value must be a whole number.
            Assert.True(int.TryParse(row.Cells["bidLot"].Value.ToString(), out iLot));
            f.Close();
        }

        [Fact]
        public void TradingStateScreenFollowsTheStateBroadcast()
        {
            MainForm main = TestSession.Login();
            string sBefore = null, sAfter = null;
            FrmProdStat stat = null;
            UiDriver.When<FrmProdStat>(f =>
            {
                // Column 0 of the deferred grid holds the product code and column 1 its state
                // text.
                DataGridViewRow row = FlowRow(UiDriver.Field<DataGridView>(f, "dgvDefer"), UiDriver.Field<DataGridView>(f, "dgvDefer").Columns[0].Name, "Au(T+D)");
                sBefore = "" + row.Cells[1].Value;
                // The state is pushed while the dialog shows, so the same row reflects it at once.
                main.dealBcRecvMsg("ApiName=onRecvRtnDeferInstStateUpdate#instID=Au(T+D)#tradeState=2#");
                sAfter = "" + row.Cells[1].Value;
                stat = f;
                UiDriver.Click(f, "btnExit");
            });
            UiDriver.Field<ToolStripMenuItem>(Global.GTransManager, "menuProdStat").PerformClick();
            // The state the market link pushed after the login (data/broadcast.txt).
            Assert.Equal("交易中", sBefore);
            Assert.Equal("收盘", sAfter);
            // 关闭 ended the dialog, so the main window is given back.
            Assert.Equal(DialogResult.Cancel, stat.DialogResult);
        }

        [Fact]
        public void CustomerInformationListsHoldingsAndOpensFundAndPositionDetails()
        {
            veldadex.trans.form.system.FrmCustInfoRequ f = UiDriver.Open<veldadex.trans.form.system.FrmCustInfoRequ>("0109");
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvInfo");
            string sList = GridText(dgv);
            Assert.Contains("远期持仓;Au(T+N1)", sList);
            Assert.Contains("延期持仓;Au(T+D)", sList);
            string sFund = null, sDefer = null;
            // Each When is registered just before the action that opens its FrmCustInfo: the first
            // for the funds button, the second for the row double-click.
            UiDriver.When<FrmCustInfo>(c => { sFund = GridText(UiDriver.Field<DataGridView>(c, "dgvCustInfo")); c.Close(); });
            UiDriver.Click(f, "btnFund");
            UiDriver.When<FrmCustInfo>(c => { sDefer = GridText(UiDriver.Field<DataGridView>(c, "dgvCustInfo")); c.Close(); });
            // The double-click handler is private, so reflection calls it with column 1 of the
            // last row, which the asserts treat as the deferred position.
            typeof(veldadex.trans.form.system.FrmCustInfoRequ).GetMethod("dgvInfo_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { dgv, new DataGridViewCellEventArgs(1, dgv.Rows.Count - 1) });
            Assert.Contains("可用金额;98,000.00", sFund);
            Assert.Contains("盈亏后可用;96,500.00", sFund);
            Assert.Contains("可用空仓;3", sDefer);
            f.Close();
        }

        [Fact]
        public void DoubleClickOnABoardPriceOpensOrderEntryForThatProductAndPrice()
        {
            TestSession.Login();
            FrmTradeMarket board = Global.GTransManager;
            DataGridView prod = UiDriver.Field<DataGridView>(board, "dgvMarketProd");
            Assert.True(UiDriver.WaitFor(() =>
            {
                veldadex.broadcast.bcmsg.BcMsgInstQuotation q = Global.GHtInstQuotation["Au99.99"] as veldadex.broadcast.bcmsg.BcMsgInstQuotation;
                return q != null && q.bid1 > 0;
            }));
            // Refreshes the board's price grid from that quotation, so its rows hold the pushed
            // prices.
            board.Refush_MarketProd("Au99.99");
            DataGridView price = UiDriver.Field<DataGridView>(board, "dgvMarketPrice");
            // The double-click acts on the current cell, so row 6 is made current before its price
            // is read.
            price.CurrentCell = price.Rows[6].Cells[0];
            string sBid1 = price.Rows[6].Cells[1].Value.ToString();
            string sProd = null, sExch = null, sPrice = null;
            UiDriver.When<FrmTradeCommit>(f =>
            {
                sProd = UiDriver.Field<ComboBoxChar>(f, "cmbProdCode").SelectedItemValue;
                sExch = UiDriver.Field<ComboBoxChar>(f, "cmbExchCode").SelectedItemValue;
                sPrice = UiDriver.Field<TextBoxNumber>(f, "txtPrice").Text;
                f.Close();
            });
            // OnDoubleClick is protected, so reflection raises the grid's double-click as a user's
            // click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(price, new object[] { EventArgs.Empty });
            Assert.Equal("Au99.99", sProd);
            Assert.Equal("4011", sExch);
            // The values are compared as decimals, so a difference in trailing zeros does not
            // matter.
            Assert.Equal(decimal.Parse(sBid1), decimal.Parse(sPrice));
            // The order entry was opened from the trade request, which stays open and is closed
            // here.
            UiDriver.Find<FrmTradeRequest>().Close();
        }

        /// <summary>
        /// Registered before the menu click, which opens FrmCfgProdCode modally; the handler ticks
        /// or unticks the product and confirms with OK.
        /// </summary>
        private static void ChooseBoardProduct(string v_sProd, bool v_bShown)
        {
            UiDriver.When<FrmCfgProdCode>(f =>
            {
                CheckedListBox clb = UiDriver.Field<CheckedListBox>(f, "clbProdCode");
                clb.SetItemChecked(clb.Items.IndexOf(v_sProd), v_bShown);
                UiDriver.Click(f, "btnOK");
            });
            UiDriver.Field<ToolStripMenuItem>(Global.GTransManager, "menuProdSort").PerformClick();
        }

        [Fact]
        public void ProductsChosenForTheBoardAreShownAndKept()
        {
            MainForm main = TestSession.Login();
            string sIni = veldadex.comm.IniFile.GetAppFile("Config.ini");
            // Config.ini is copied as raw bytes, so both finally blocks restore it exactly,
            // whatever the board writes.
            byte[] oldIni = System.IO.File.ReadAllBytes(sIni);
            ChooseBoardProduct("Au99.95", true);
            try
            {
                DataGridView prod = UiDriver.Field<DataGridView>(Global.GTransManager, "dgvMarketProd");
                Assert.NotNull(FlowRow(prod, "instID", "Au99.95"));
                // The chosen product is saved in the config's prod_code_stor entry.
                Assert.Contains("Au99.95｜1｜", veldadex.comm.IniFile.readConfigByArrayListMsg("prod_code_stor").ToString());
            }
            finally
            {
                ChooseBoardProduct("Au99.95", false);
                System.IO.File.WriteAllBytes(sIni, oldIni);
            }
            // Unticking the product and restoring the file take it off the board again.
            Assert.Null(FlowRow(UiDriver.Field<DataGridView>(Global.GTransManager, "dgvMarketProd"), "instID", "Au99.95"));

            // More than 20 products: the 21st still takes its quotes.
            string sProducts = "";
            // Builds twenty products, P1 to P20, in the entry format read above, followed by
            // Au99.99 as the 21st.
            for (int i = 1; i <= 20; i++) sProducts += "P" + i + "｜1｜∧";
            try
            {
                veldadex.comm.IniFile.writeConfigByString("prod_code_stor", sProducts + "Au99.99｜1｜∧");
                // The board is rebuilt from the config just written.
                main.ReLoadMarketForm();
                main.dealBcRecvMsg("ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金99.99#last=999.00#bid1=998.00#upDownRate=0#");
                DataGridViewRow row = FlowRow(UiDriver.Field<DataGridView>(Global.GTransManager, "dgvMarketProd"), "instID", "Au99.99");
                // Worked index: P1 to P20 take rows 0 to 19, so Au99.99 lands on row 20.
                Assert.Equal(20, row.Index);
                // The bid pushed for the 21st product must reach its row.
                Assert.Equal("998.00", row.Cells["bid1"].Value);
            }
            finally
            {
                System.IO.File.WriteAllBytes(sIni, oldIni);
                // Reloading after the restore gives the following tests the board of the original
                // config.
                main.ReLoadMarketForm();
            }
        }

        [Fact]
        public void BoardSettingsAreSavedToTheConfigAndUsedByTheReopenedBoard()
        {
            MainForm main = TestSession.Login();
            string sIni = veldadex.comm.IniFile.GetAppFile("Config.ini");
            byte[] oldIni = System.IO.File.ReadAllBytes(sIni);
            System.Drawing.Color up = System.Drawing.Color.FromArgb(0, 0, 255);
            try
            {
                // An exception inside the dialog handler is kept in err and the dialog is closed,
                // so the click on menu 0104 returns and the failure shows at the Null assert.
                Exception err = null;
                UiDriver.When<FrmCfgMarket>(f =>
                {
                    try
                    {
                        DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvAllField");
                        DataGridViewRow row = FlowRow(dgv, "id", "upDownRate");
                        dgv.CurrentCell = row.Cells["name"];
                        row.Selected = true;
                        // upDownRate is added to the shown fields here and to the coloured fields
                        // on the colour tab; each time, its row is made current and selected
                        // before the add button.
                        UiDriver.Click(f, "btnAddFont");
                        UiDriver.Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
                        DataGridView colors = UiDriver.Field<DataGridView>(f, "dgvAllColor");
                        row = FlowRow(colors, "id", "upDownRate");
                        colors.CurrentCell = row.Cells["name"];
                        row.Selected = true;
                        UiDriver.Click(f, "btnAddColor");
                        // What the font and colour dialogs would set.
                        UiDriver.Field<Label>(f, "lblMktFont").Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12f);
                        // The test sets the font and colour on these labels directly, in place of
                        // the font and colour dialogs.
                        UiDriver.Field<Label>(f, "lblMktUpColor").BackColor = up;
                        // OK saves the settings to Config.ini, and the board that reopens uses
                        // them.
                        UiDriver.Click(f, "btnOK");
                    }
                    catch (Exception e) { err = e; f.Close(); }
                });
                UiDriver.Field<veldadex.menu.GoldTreeView>(main, "goldTreeView").GoldTreeViewClick("0104");
                Assert.Null(err);
                // No UiDriver handler may be left pending once the dialog has run.
                Assert.Equal(0, UiDriver.Pending);
                Assert.Contains("upDownRate", veldadex.comm.IniFile.readConfigByString("market_view_field"));
                DataGridView prod = UiDriver.Field<DataGridView>(Global.GTransManager, "dgvMarketProd");
                Assert.True(prod.Columns["upDownRate"].Visible);
                Assert.True(prod.Columns.Contains("last"));
                // The 12 pt font set on lblMktFont becomes the board's row font.
                Assert.Equal(12f, prod.RowTemplate.DefaultCellStyle.Font.Size);
                main.dealBcRecvMsg("ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金99.99#last=999.00#upDownRate=0#");
                // The up colour set on lblMktUpColor now colours the last price of a product
                // quoted at 999.00.
                Assert.Equal(up.ToArgb(), FlowRow(prod, "instID", "Au99.99").Cells["last"].Style.ForeColor.ToArgb());
                // A falling product keeps the minus of its rate when the rate comes again unchanged.
                string sFall = "ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金99.99#last=998.00#upDown=-1.00#upDownRate=0.35#";
                main.dealBcRecvMsg(sFall);
                main.dealBcRecvMsg(sFall);
                Assert.Equal("-0.35", FlowRow(prod, "instID", "Au99.99").Cells["upDownRate"].Value);
            }
            finally
            {
                // Restoring and reloading keep the changed font, colour and fields out of the
                // later tests.
                System.IO.File.WriteAllBytes(sIni, oldIni);
                main.ReLoadMarketForm();
            }
        }
    }
}
