/*
 * Drives query and report screens on the logged-in session by clicking rows of the main window's
 * menu tree. Open takes a snapshot of the open forms before the click, and NewForm pumps messages
 * until a visible form of the wanted type appears that was not in the snapshot. Conditions are
 * written into the form's private htQueryControl table, the query button is clicked through the
 * same table, and results are read from grids by column name. The last test follows the
 * day-statement notice to its confirmation and then asks the server with request 2201 whether the
 * confirmation was kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control.query;
using veldadex.trans.form.query;
using veldadex.trans.msg;
using Xunit;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Query and report screens against the stand-in, opened from the menu as the program opens them.
    /// </summary>
    public class QueryTests : IClassFixture<SessionFixture>
    {
        /// <summary>
        /// The snapshot is taken before the click, so a form of the same type that is already open
        /// is not returned. Login returns the cached main window after the first call.
        /// </summary>
        private static T Open<T>(string v_sMenuId) where T : Form
        {
            List<Form> known = OpenForms();
            UiDriver.Field<veldadex.menu.GoldTreeView>(TestSession.Login(), "goldTreeView").GoldTreeViewClick(v_sMenuId);
            return NewForm<T>(known);
        }

        /// <summary>
        /// When several new forms match, the last one in OpenForms order wins. If none shows within
        /// WaitFor's default 10 seconds, the result is null.
        /// </summary>
        private static T NewForm<T>(List<Form> v_known) where T : Form
        {
            T f = null;
            UiDriver.WaitFor(() =>
            {
                foreach (Form o in OpenForms())
                    if (o is T && o.Visible && !v_known.Contains(o)) f = (T)o;
                return f != null;
            });
            return f;
        }

        /// <summary>
        /// Copying the forms into a list keeps the snapshot fixed while forms open and close.
        /// </summary>
        private static List<Form> OpenForms()
        {
            List<Form> l = new List<Form>();
            foreach (Form f in Application.OpenForms) l.Add(f);
            return l;
        }

        /// <summary>
        /// An unknown condition name gives null from the Hashtable, and setting ControlValue then
        /// throws NullReferenceException.
        /// </summary>
        private static void SetCondition(Form v_form, string v_sName, string v_sValue)
        {
            ((IQueryControl)UiDriver.Field<Hashtable>(v_form, "htQueryControl")[v_sName]).ControlValue = v_sValue;
        }

        /// <summary>
        /// The query button is kept in the same table as the conditions, under the key "btnQuery".
        /// </summary>
        private static void ClickQuery(Form v_form)
        {
            ((Button)UiDriver.Field<Hashtable>(v_form, "htQueryControl")["btnQuery"]).PerformClick();
        }

        /// <summary>
        /// A null cell becomes an empty string through Convert.ToString. A column name the grid
        /// lacks throws.
        /// </summary>
        private static List<string> Column(DataGridView v_dgv, string v_sColumn)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in v_dgv.Rows)
                values.Add(Convert.ToString(row.Cells[v_sColumn].Value));
            return values;
        }

        /// <summary>
        /// The search is depth-first: each child is checked and then searched before its next
        /// sibling. It returns null when nothing matches.
        /// </summary>
        private static T Find<T>(Control v_parent) where T : Control
        {
            foreach (Control c in v_parent.Controls)
            {
                if (c is T) return (T)c;
                T t = Find<T>(c);
                if (t != null) return t;
            }
            return null;
        }

        [Fact]
        public void QueryShowsTheMatchingRowsPageByPageOpensARowAndExportsThem()
        {
            frmQuery form = Open<frmQuery>("0601");
            // It opens at its designed size, as a window of its own.
            Assert.True(form.Width > 600, form.Size.ToString());
            SetCondition(form, "acct_no", "1001");
            SetCondition(form, "prod_code", "Au(T+D)");
            // With 5 rows per page, the 7 matching rows make 2 pages, which is why cmbCurrPage
            // holds 2 entries.
            UiDriver.Field<veldadex.control.ComboBoxChar>(form, "cmbPaginalNum").SelectedItemValue = "5";
            ClickQuery(form);
            DataGridView grid = UiDriver.Field<DataGridView>(form, "dgqResult");
            // 7 of the 21 rows are account 1001's Au(T+D): 5 on page 1, 2 on page 2.
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal(2, UiDriver.Field<ComboBox>(form, "cmbCurrPage").Items.Count);
            // After btnBack the grid shows the 2-row page, so both rows are the account and
            // product set as conditions.
            UiDriver.Click(form, "btnBack");
            Assert.Equal(new[] { "1001", "1001" }, Column(grid, "acct_no"));
            Assert.Equal(new[] { "Au(T+D)", "Au(T+D)" }, Column(grid, "prod_code"));
            Assert.Equal("M2401060016", grid.Rows[0].Cells["match_no"].Value);

            // A double-clicked row opens its detail.
            List<string> detail = new List<string>();
            // The action is registered before the double click because the detail window opens
            // during that call. UiDriver's timer runs the action when the window shows: it
            // collects each row's first two cells as name=value pairs and then closes the window.
            UiDriver.When<FrmRowDetail>(f =>
            {
                foreach (DataGridViewRow row in UiDriver.Field<DataGridView>(f, "dgvDetail").Rows)
                    detail.Add(row.Cells[0].Value + "=" + row.Cells[1].Value);
                f.Close();
            });
            // OnCellDoubleClick is protected, so reflection raises the grid's cell double-click
            // for column 0, row 0.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            Assert.Contains("成交编号=M2401060016", detail);
            Assert.Contains("客户号=1001", detail);

            // Export: the file dialog gets a path, then the page's rows are in the file.
            string sFile = Path.Combine(Path.GetTempPath(), "query_" + Guid.NewGuid().ToString("N") + ".xls");
            // SaveAs fills the file dialog's name box and accepts it. Any other modal box is
            // closed, and its text becomes the assert message, so a failure shows what appeared.
            string sSeen = UiDriver.SaveAs(sFile, () => UiDriver.Click(form, "btnToExcel"));
            Assert.True(File.Exists(sFile), sSeen);
            string sText = File.ReadAllText(sFile);
            File.Delete(sFile);
            Assert.Contains("成交编号", sText);
            Assert.Contains("M2401060016", sText);
            Assert.Contains("M2401070019", sText);
            // The file holds only the rows that were shown; this match number is not among them.
            Assert.DoesNotContain("M2401010001", sText);
            form.Close();
        }
    
        [Fact]
        public void ReportShowsTheRowsOfItsConditions()
        {
            frmReportQuery form = Open<frmReportQuery>("0602");
            SetCondition(form, "acct_no", "1002");
            // The snapshot is taken after the query form is already open, so NewForm returns the
            // report view that the query opens.
            List<Form> known = OpenForms();
            ClickQuery(form);
            frmReportView view = NewForm<frmReportView>(known);
            Assert.NotNull(view);
            Microsoft.Reporting.WinForms.ReportViewer viewer = UiDriver.Field<Microsoft.Reporting.WinForms.ReportViewer>(view, "rptViewer");
            Assert.Equal("", viewer.ErrorMessage);
            Assert.Equal(new[] { "1002" }, Column(Find<DataGridView>(viewer), "acct_no"));
            // A report reached from the query screen hides the confirm panel; the notice path in
            // the next test shows it.
            Assert.False(UiDriver.Field<Panel>(view, "pnlAffirm").Visible);
            view.Close();
            form.Close();
        }
    
        [Fact]
        public void DayStatementOpensFromItsNoticeForTheLastExchangeDateAndItsConfirmationReachesTheServer()
        {
            MainForm main = TestSession.Login();
            List<Form> known = OpenForms();
            // The reminder the login popped: the stand-in reports 1001's statement until 2201 confirms it.
            veldadex.trans.form.system.FrmMessage notice = UiDriver.Find<veldadex.trans.form.system.FrmMessage>(
                m => UiDriver.Field<Label>(m, "MessageTitle").Text.Contains("日结单未确认"));
            UiDriver.Click(notice, "btnView");
            frmReportView view = NewForm<frmReportView>(known);
            Assert.NotNull(view);
            // A view opened from the notice is set to confirm the last exchange date.
            Assert.Equal(Global.LAST_EXCH_DATE, view.Affirm_Date);
            Assert.True(UiDriver.Field<Panel>(view, "pnlAffirm").Visible);
            Assert.Equal(2, Find<DataGridView>(UiDriver.Field<Control>(view, "rptViewer")).Rows.Count);
            // The view paints before a user can click in it.
            UiDriver.WaitFor(() => false, 500);
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(view, "btnAffirm");
                // The watcher closes the result box with OK so the click returns, and the success
                // text is captured.
                Assert.Contains("日结单确认成功", watcher.All);
            }
            // The stand-in kept the account's confirmed date.
            veldadex.trans.msg.req.ReqT2201 req = new veldadex.trans.msg.req.ReqT2201();
            // The session's own user id is the account whose confirmation is read back.
            req.acct_no = Global.GReqHead.user_id;
            string sReply = MsgUtil.TransForQuery("2201", req.ToString());
            Assert.Contains(Global.LAST_EXCH_DATE, veldadex.comm.CommUtil.GetMsgFieldValue(sReply, "affirm"));
            view.Close();
            // An empty snapshot lets NewForm match any visible query screen that this flow left
            // open. Closing it keeps later tests from finding it.
            NewForm<frmReportQuery>(new List<Form>()).Close();
        }
    }
}
