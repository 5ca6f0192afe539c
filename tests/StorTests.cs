using System;
using System.Collections.Generic;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.menu;
using veldadex.trans.form.other;
using veldadex.trans.form.query;
using Xunit;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Storage and take-sheet screens, opened from the menu as the program opens them.
    /// </summary>
    public class StorTests : IClassFixture<SessionFixture>
    {
        /// <summary>
        /// The form is looked up in Application.OpenForms by name, so this works only for screens
        /// whose form Name equals the menu id. After 5000 ms without a visible form, the NotNull
        /// assert fails the test.
        /// </summary>
        private static Form Open(string v_sMenuId)
        {
            MainForm main = TestSession.Login();
            UiDriver.Field<GoldTreeView>(main, "goldTreeView").GoldTreeViewClick(v_sMenuId);
            Form f = null;
            UiDriver.WaitFor(() => (f = Application.OpenForms[v_sMenuId]) != null && f.Visible, 5000);
            Assert.NotNull(f);
            return f;
        }

        /// <summary>
        /// Fills the sheet with store S001, draw type 0 and variety Au99.99. Only the self-draw
        /// weight varies between tests, and it decides whether the variety minimum refuses the
        /// sheet.
        /// </summary>
        private static void FillSheet(Form f, string v_sWeight)
        {
            UiDriver.Field<ComboBoxChar>(f, "cmbStorName").SelectedItemValue = "S001";
            UiDriver.Field<ComboBoxChar>(f, "cmbDrawType").SelectedItemValue = "0";
            UiDriver.Field<ComboBoxChar>(f, "cmbVarietyID").SelectedItemValue = "Au99.99";
            UiDriver.Field<TextBox>(f, "txtSelfDraw").Text = v_sWeight;
        }

        [Fact]
        public void TakeSheetAppliedShowsInTheListAndCanBeWithdrawn()
        {
            Form f = Open("0502");
            ListViewGold lsv = UiDriver.Field<ListViewGold>(f, "lsvInFlow");
            // The watcher answers Yes to each confirmation the add and withdraw buttons ask, and
            // w.All collects every box text shown while it lives.
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                UiDriver.Click(f, "btnQry");
                int iBefore = lsv.Items.Count;
                // At least one row must exist before adding, because the last step withdraws the
                // server's sheet at row 0.
                Assert.True(iBefore >= 1);
                FillSheet(f, "2000");
                UiDriver.Click(f, "btnAdd");
                Assert.Contains("提货单已提交", w.All);
                Assert.Equal(iBefore + 1, lsv.Items.Count);
                // The new sheet is appended at the end of the list, and its weight of 2000 shows
                // in sub-item 6.
                ListViewItem added = lsv.Items[lsv.Items.Count - 1];
                Assert.Contains("2000", added.SubItems[6].Text);

                // Withdrawal acts on the selected row, so the new sheet is selected first.
                added.Selected = true;
                UiDriver.Click(f, "btnCancelApply");
                Assert.Contains("撤销申请成功", w.All);
                Assert.Equal(iBefore, lsv.Items.Count);

                // A sheet with its sheet number from the server is withdrawn by that number too.
                Assert.Equal("L0001", lsv.Items[0].Text);
                lsv.Items[0].Selected = true;
                UiDriver.Click(f, "btnCancelApply");
                // Worked count: with iBefore rows at the start, the add makes iBefore + 1, the
                // first withdrawal iBefore, and withdrawing L0001 leaves iBefore - 1.
                Assert.Equal(iBefore - 1, lsv.Items.Count);
            }
            f.Close();
        }

        [Fact]
        public void WeightBelowTheVarietyMinimumIsRefused()
        {
            Form f = Open("0502");
            ListViewGold lsv = UiDriver.Field<ListViewGold>(f, "lsvInFlow");
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                UiDriver.Click(f, "btnQry");
                int iBefore = lsv.Items.Count;
                // 500 g lies below the 1000 g minimum that the storage query test reads for
                // Au99.99, so the sheet is refused.
                FillSheet(f, "500");
                UiDriver.Click(f, "btnAdd");
                Assert.Contains("标准提货总重小于最小提货重量", w.All);
                // The absent confirmation text shows the refusal comes before the add asks whether
                // to go on.
                Assert.DoesNotContain("是否新增", w.All);
                // Querying again shows that nothing reached the server's list either.
                UiDriver.Click(f, "btnQry");
                Assert.Equal(iBefore, lsv.Items.Count);
            }
            f.Close();
        }

        [Fact]
        public void StorageQueryListsTheAccountsStorageByVariety()
        {
            Form f = Open("0801");
            ListViewGold lv = UiDriver.Field<ListViewGold>(f, "lvResult");
            Assert.Equal(2, lv.Items.Count);
            Assert.Equal("1001", lv.Items[0].Text);
            Assert.Equal("Au99.99", lv.Items[0].SubItems[1].Text);
            Assert.Equal("5000", lv.Items[0].SubItems[2].Text);
            // Selecting a row fills lblVarietyInfo with that variety's rules, here a minimum of
            // 1000 g.
            lv.Items[0].Selected = true;
            Assert.Contains("最小为 1000 克", UiDriver.Field<Label>(f, "lblVarietyInfo").Text);
            f.Close();
        }

        [Fact]
        public void MemberNoticesListByTitleAndDatesAndOneOpensInDetail()
        {
            MainForm main = TestSession.Login();
            // iRows starts at -1, so a handler that never ran fails the count assert differently
            // from a query that found no rows.
            int iRows = -1;
            string sDetail = null;
            // The notice list opens as a modal dialog: it is worked while it shows.
            UiDriver.When<FrmQryNotifyOfMember>(f =>
            {
                ListViewGold lv = UiDriver.Field<ListViewGold>(f, "lvResult");
                // 通知 is in the titles of N001 (2024-01-02) and N002 (2024-01-03): the start date leaves N002.
                UiDriver.Field<TextBox>(f, "txtTitle").Text = "通知";
                UiDriver.Field<DateTimePicker>(f, "dtStart").Value = new DateTime(2024, 1, 3);
                UiDriver.Click(f, "btnQuery");
                iRows = lv.Items.Count;
                // The detail is a second modal dialog: a watcher of its own closes it and keeps its texts.
                using (MessageBoxWatcher w = new MessageBoxWatcher())
                {
                    // The guard keeps an empty result from throwing here, so an empty list fails
                    // on the iRows assert instead.
                    if (iRows > 0) lv.Items[0].Selected = true;
                    UiDriver.Click(f, "btnView");
                    sDetail = w.All;
                }
                f.Close();
            });
            // The handler is registered before this click because the click opens the modal list
            // and returns only after the handler has closed it.
            UiDriver.Field<GoldTreeView>(main, "goldTreeView").GoldTreeViewClick("0501");
            Assert.Equal(1, iRows);
            Assert.Contains("休市通知", sDetail);
            Assert.Contains("元旦休市", sDetail);
        }

        [Fact]
        public void TakeSheetFoundByNumberIsPrintedWithItsStorageOutApplication()
        {
            Form f = Open("0504");
            UiDriver.Field<TextBox>(f, "txtQrySheetNo").Text = "T0001";
            UiDriver.Click(f, "btnQry");
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvInFlow");
            // The sheet number filter narrows the grid to the single row of T0001.
            Assert.Equal(1, dgv.RowCount);
            // Printing uses the grid's current row, so that cell is made current first.
            dgv.CurrentCell = dgv.Rows[0].Cells["sheet_no"];
            Assert.Equal("dsTakeSheet|dsTakeSheetDetail", PrintedPages(f, "btnPrint"));
            // The minimum pick-up of the sheet's variety (Au99.99: 1000 g) is printed with it.
            object oMinPickUp = null;
            // The look action runs before the report window closes; it reads the first tab's grid,
            // whose DataSource is the DataTable of dsStorOutPrint.
            Assert.Equal("dsStorOutPrint", PrintedPages(f, "btnStorOutPrint",
                rv => oMinPickUp = ((System.Data.DataTable)((DataGridView)ReportTabs(rv).TabPages[0].Controls[0]).DataSource).Rows[0]["variety_min_pickup"]));
            // The 1000 g minimum arrives in the print data formatted as 1KG.
            Assert.Equal("1KG", oMinPickUp);
            f.Close();
        }

        [Fact]
        public void TakeSheetApplicationConfirmsListsCancelsAndPrints()
        {
            ApplyListCancelPrint("0503");
        }

        [Fact]
        public void StorageTakeSheetApplicationConfirmsListsCancelsAndPrints()
        {
            ApplyListCancelPrint("0802");
        }

        /// <summary>
        /// Both take-sheet application screens: a sheet applied for shows in the list and is cancelled from it;
        /// the confirmed sheet T0001 prints as take sheet.
        /// </summary>
        private static void ApplyListCancelPrint(string v_sMenuId)
        {
            // Menu ids 0503 and 0802 open forms that share these control names, so one body drives
            // both.
            Form f = Open(v_sMenuId);
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvInFlow");
            UiDriver.Click(f, "btnQry");
            int iBefore = dgv.RowCount;
            // Row 0 is a sheet the exchange has already confirmed; the print step at the end uses
            // it.
            Assert.Equal("交易所确认", dgv.Rows[0].Cells["stat"].Value);

            UiDriver.Field<ComboBoxChar>(f, "cmbTakeManName").SelectedItemValue = "张三";
            UiDriver.Field<ComboBoxChar>(f, "cmbCityCode").SelectedItemValue = "021";
            UiDriver.Field<ComboBoxChar>(f, "cmbStorName").SelectedItemValue = "S001";
            UiDriver.Field<ComboBoxChar>(f, "cmbVarietyID").SelectedItemValue = "Au99.99";
            UiDriver.Field<TextBox>(f, "txtAppAmount").Text = "2000";
            // The password and its repetition match, so the application passes the entry checks.
            UiDriver.Field<TextBoxKeyBoard>(f, "txtAppPwd").Text = "123456";
            UiDriver.Field<TextBoxKeyBoard>(f, "txtAppPwdReWrite").Text = "123456";
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                UiDriver.Click(f, "btnApply");
                Assert.Contains("已向交易所发送提货申请", w.All);
                UiDriver.Click(f, "btnQry");
                Assert.Equal(iBefore + 1, dgv.RowCount);
                DataGridViewRow row = dgv.Rows[dgv.RowCount - 1];
                // The store column shows the store's name for code S001, not the code itself.
                Assert.Equal("上海一号库", row.Cells["stor_id"].Value);
                Assert.Equal("2000", row.Cells["app_amount"].Value);
                Assert.Equal("张三", row.Cells["take_man"].Value);

                // Cancel acts on the current row, so the new sheet's cell is made current before
                // btnDel.
                dgv.CurrentCell = row.Cells["local_sheet_no"];
                UiDriver.Click(f, "btnDel");
                Assert.Contains("已向交易所发送撤单申请", w.All);
                UiDriver.Click(f, "btnQry");
                Assert.Equal(iBefore, dgv.RowCount);
            }

            // The watcher is gone by now, because printing raises no boxes to answer; row 0 is the
            // confirmed sheet.
            dgv.CurrentCell = dgv.Rows[0].Cells["local_sheet_no"];
            // The storage-out print button of these screens is hidden: FrmTakeSheetPrint prints that one.
            Assert.Equal("dsTakeSheet|dsTakeSheetDetail", PrintedPages(f, "btnPrint"));
            f.Close();
        }

        /// <summary>Clicks a print button and returns the data sources of the report window it opens, closing it (after v_look, if given, has read it).</summary>
        private static string PrintedPages(Form v_form, string v_sButton, Action<frmReportView> v_look = null)
        {
            // Forms already open are noted, so that an earlier report window still open is not
            // taken for the new one.
            List<Form> known = new List<Form>();
            foreach (Form f in Application.OpenForms) known.Add(f);
            UiDriver.Click(v_form, v_sButton);
            frmReportView rv = null;
            // Each poll keeps the last new visible frmReportView found; after 5000 ms without one,
            // the NotNull assert fails.
            UiDriver.WaitFor(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is frmReportView && f.Visible && !known.Contains(f)) rv = (frmReportView)f;
                return rv != null;
            }, 5000);
            Assert.NotNull(rv);
            // Tab names are read before v_look and Close, because the window is closed right
            // after.
            string s = ReportPages(rv);
            if (v_look != null) v_look(rv);
            rv.Close();
            return s;
        }

        /// <summary>The data sources the report shows, one tab each (an error shows one tab "错误").</summary>
        private static string ReportPages(frmReportView v_rv)
        {
            List<string> names = new List<string>();
            // Worked example: tabs dsTakeSheet and dsTakeSheetDetail give
            // "dsTakeSheet|dsTakeSheetDetail".
            foreach (TabPage p in ReportTabs(v_rv).TabPages) names.Add(p.Text);
            return string.Join("|", names);
        }

        private static TabControl ReportTabs(frmReportView v_rv)
        {
            // The report viewer's first child control is taken as the tab control that holds one
            // page per data source.
            return (TabControl)UiDriver.Field<Control>(v_rv, "rptViewer").Controls[0];
        }
    }
}
