using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control.query;
using veldadex.menu;
using veldadex.trans.form.query;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using Xunit;

namespace RennovelManager.Tests
{
    public class QueryTests
    {
        private static Form OpenMenu(string v_sMenuId)
        {
            MainForm main = TestSession.Login();
            UiDriver.Field<GoldTreeView>(main, "goldTreeView").GoldTreeViewClick(v_sMenuId);
            return main.MainFormToolStrip.GetForm(v_sMenuId);
        }

        private static void SetCondition(Form v_form, string v_sName, string v_sValue)
        {
            ((IQueryControl)UiDriver.Field<Hashtable>(v_form, "htQueryControl")[v_sName]).ControlValue = v_sValue;
        }

        private static void ClickQuery(Form v_form)
        {
            ((Button)UiDriver.Field<Hashtable>(v_form, "htQueryControl")["btnQuery"]).PerformClick();
        }

        private static List<string> Column(DataGridView v_dgv, string v_sColumn)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in v_dgv.Rows)
                values.Add(Convert.ToString(row.Cells[v_sColumn].Value));
            return values;
        }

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
            Form form = OpenMenu("0601");
            Assert.IsType<frmQuery>(form);
            SetCondition(form, "acct_no", "1001");
            SetCondition(form, "prod_code", "Au(T+D)");
            UiDriver.Field<veldadex.control.ComboBoxChar>(form, "cmbPaginalNum").SelectedItemValue = "5";
            ClickQuery(form);
            DataGridView grid = UiDriver.Field<DataGridView>(form, "dgqResult");
            // 7 of the 21 rows are account 1001's Au(T+D): 5 on page 1, 2 on page 2.
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal(2, UiDriver.Field<ComboBox>(form, "cmbCurrPage").Items.Count);
            UiDriver.Click(form, "btnBack");
            Assert.Equal(new[] { "1001", "1001" }, Column(grid, "acct_no"));
            Assert.Equal(new[] { "Au(T+D)", "Au(T+D)" }, Column(grid, "prod_code"));
            Assert.Equal("M2401060016", grid.Rows[0].Cells["match_no"].Value);

            // A double-clicked row opens its detail.
            List<string> detail = new List<string>();
            UiDriver.When<FrmRowDetail>(f =>
            {
                foreach (DataGridViewRow row in UiDriver.Field<DataGridView>(f, "dgvDetail").Rows)
                    detail.Add(row.Cells[0].Value + "=" + row.Cells[1].Value);
                f.Close();
            });
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            Assert.Contains("成交编号=M2401060016", detail);
            Assert.Contains("客户号=1001", detail);

            // Export: the file dialog gets a path, then the rows are in the file.
            string sFile = Path.Combine(Path.GetTempPath(), "query_export_" + Guid.NewGuid().ToString("N") + ".xls");
            List<string> messages = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (!f.Visible || !f.Modal) continue;
                    ComboBox name = Find<ComboBox>(f);
                    if (name != null)
                    {
                        name.Text = sFile;
                        ((IButtonControl)f.AcceptButton).PerformClick();
                    }
                    else
                    {
                        messages.Add(f.Text);
                        f.Close();
                    }
                }
            };
            timer.Start();
            UiDriver.Click(form, "btnToExcel");
            timer.Stop();
            string sText = File.ReadAllText(sFile);
            Assert.Contains("成交编号", sText);
            Assert.Contains("M2401060016", sText);
            Assert.Contains("M2401070019", sText);
            Assert.DoesNotContain("M2401010001", sText);
            File.Delete(sFile);
            form.Close();
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        [Fact]
        public void QueryWithTheRequiredAccountEmptyIsRefusedBeforeSending()
        {
            Form form = OpenMenu("0601");
            SetCondition(form, "acct_no", "");
            ReqT6002 before = UiDriver.Field<ReqT6002>(form, "m_reqT6002");
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                ClickQuery(form);
                Assert.Contains("客户号不能为空", string.Join("|", watcher.Texts));
            }
            Assert.Same(before, UiDriver.Field<ReqT6002>(form, "m_reqT6002"));
            Assert.Equal(0, UiDriver.Field<DataGridView>(form, "dgqResult").Rows.Count);
            form.Close();
        }

        private static frmReportView NewReportView(List<Form> v_known)
        {
            frmReportView view = null;
            UiDriver.WaitFor(() =>
            {
                foreach (Form f in OpenForms())
                    if (f is frmReportView && !v_known.Contains(f)) view = (frmReportView)f;
                return view != null;
            });
            return view;
        }

        [Fact]
        public void ReportShowsItsRowsAndTheDayStatementConfirmationReachesTheServer()
        {
            List<Form> known = new List<Form>(OpenForms());
            Form form = OpenMenu("0602");
            SetCondition(form, "acct_no", "1002");
            ClickQuery(form);
            frmReportView view = NewReportView(known);
            Assert.NotNull(view);
            Microsoft.Reporting.WinForms.ReportViewer viewer = UiDriver.Field<Microsoft.Reporting.WinForms.ReportViewer>(view, "rptViewer");
            Assert.Equal("", viewer.ErrorMessage);
            DataGridView grid = Find<DataGridView>(viewer);
            Assert.Equal(new[] { "1002" }, Column(grid, "acct_no"));
            Assert.False(UiDriver.Field<Panel>(view, "pnlAffirm").Visible);
            view.Close();
            form.Close();

            // The day's statement opens by itself for the last exchange date and can be confirmed.
            known = new List<Form>(OpenForms());
            TestSession.Login().TriggerOpenForm();
            view = NewReportView(known);
            Assert.NotNull(view);
            Assert.Equal(Global.LAST_EXCH_DATE, view.Affirm_Date);
            Assert.Equal(2, Find<DataGridView>(UiDriver.Field<Control>(view, "rptViewer")).Rows.Count);
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            {
                UiDriver.Click(view, "btnAffirm");
                Assert.Contains("日结单确认成功", string.Join("|", watcher.Texts));
            }
            ReqT2201 req = new ReqT2201();
            req.acct_no = Global.GReqHead.user_id;
            string sReply = MsgUtil.TransForQuery("2201", req.ToString());
            Assert.Contains(Global.LAST_EXCH_DATE, veldadex.comm.CommUtil.GetMsgFieldValue(sReply, "affirm"));
            view.Close();
        }
    }
}
