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
        private static Form Open(string v_sMenuId)
        {
            MainForm main = TestSession.Login();
            UiDriver.Field<GoldTreeView>(main, "goldTreeView").GoldTreeViewClick(v_sMenuId);
            Form f = null;
            UiDriver.WaitFor(() => (f = Application.OpenForms[v_sMenuId]) != null && f.Visible, 5000);
            Assert.NotNull(f);
            return f;
        }

        /// <summary>Answers Yes to every modal dialog that opens while it lives, and keeps their texts.</summary>
        private sealed class YesWatcher : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly Timer m_timer = new Timer();
            private readonly HashSet<Form> m_known = new HashSet<Form>();

            public YesWatcher()
            {
                foreach (Form f in Application.OpenForms) m_known.Add(f);
                m_timer.Interval = 50;
                m_timer.Tick += delegate
                {
                    List<Form> forms = new List<Form>();
                    foreach (Form f in Application.OpenForms) forms.Add(f);
                    foreach (Form f in forms)
                    {
                        if (m_known.Contains(f) || !f.Visible || !f.Modal || f is FrmNotifyDetail) continue;
                        string s = f.Text;
                        foreach (System.Reflection.FieldInfo fi in f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                            if (fi.FieldType == typeof(string)) s += "|" + fi.GetValue(f);
                        Texts.Add(s);
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                };
                m_timer.Start();
            }

            public string All { get { return string.Join(" / ", Texts); } }

            public void Dispose()
            {
                m_timer.Stop();
                m_timer.Dispose();
            }
        }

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
            using (YesWatcher w = new YesWatcher())
            {
                UiDriver.Click(f, "btnQry");
                int iBefore = lsv.Items.Count;
                Assert.True(iBefore >= 1);
                FillSheet(f, "2000");
                UiDriver.Click(f, "btnAdd");
                Assert.Contains("提货单已提交", w.All);
                Assert.Equal(iBefore + 1, lsv.Items.Count);
                ListViewItem added = lsv.Items[lsv.Items.Count - 1];
                Assert.Contains("2000", added.SubItems[6].Text);

                added.Selected = true;
                UiDriver.Click(f, "btnCancelApply");
                Assert.Contains("撤销申请成功", w.All);
                Assert.Equal(iBefore, lsv.Items.Count);
            }
            f.Close();
        }

        [Fact]
        public void WeightBelowTheVarietyMinimumIsRefused()
        {
            Form f = Open("0502");
            ListViewGold lsv = UiDriver.Field<ListViewGold>(f, "lsvInFlow");
            using (YesWatcher w = new YesWatcher())
            {
                UiDriver.Click(f, "btnQry");
                int iBefore = lsv.Items.Count;
                FillSheet(f, "500");
                UiDriver.Click(f, "btnAdd");
                Assert.Contains("标准提货总重小于最小提货重量", w.All);
                Assert.DoesNotContain("是否新增", w.All);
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
            lv.Items[0].Selected = true;
            Assert.Contains("最小为 1000 克", UiDriver.Field<Label>(f, "lblVarietyInfo").Text);
            f.Close();
        }

        [Fact]
        public void MemberNoticesListByNumberAndOneOpensInDetail()
        {
            MainForm main = TestSession.Login();
            int iRows = -1;
            string sDetail = null;
            // The notice list opens as a modal dialog: it is worked while it shows.
            UiDriver.When<FrmQryNotifyOfMember>(f =>
            {
                ListViewGold lv = UiDriver.Field<ListViewGold>(f, "lvResult");
                UiDriver.Field<TextBox>(f, "txtNo").Text = "N002";
                UiDriver.Click(f, "btnQuery");
                iRows = lv.Items.Count;
                // The detail is a second modal dialog: a watcher of its own closes it and keeps its texts.
                using (MessageBoxWatcher w = new MessageBoxWatcher())
                {
                    if (iRows > 0) lv.Items[0].Selected = true;
                    UiDriver.Click(f, "btnView");
                    sDetail = string.Join("|", w.Texts);
                }
                f.Close();
            });
            UiDriver.Field<GoldTreeView>(main, "goldTreeView").GoldTreeViewClick("0501");
            Assert.Equal(1, iRows);
            Assert.Contains("休市通知", sDetail);
            Assert.Contains("元旦休市", sDetail);
        }

        [Fact]
        public void TakeSheetFoundByNumberIsPrinted()
        {
            Form f = Open("0504");
            UiDriver.Field<TextBox>(f, "txtQrySheetNo").Text = "T0001";
            UiDriver.Click(f, "btnQry");
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvInFlow");
            Assert.Equal(1, dgv.RowCount);
            dgv.CurrentCell = dgv.Rows[0].Cells["sheet_no"];
            dgv.Rows[0].Selected = true;
            UiDriver.Click(f, "btnPrint");
            frmReportView rv = null;
            Assert.True(UiDriver.WaitFor(() => (rv = FindForm<frmReportView>()) != null && rv.Visible, 5000));
            Assert.Equal("dsTakeSheet|dsTakeSheetDetail", ReportPages(rv));
            rv.Close();
            f.Close();
        }

        /// <summary>The data sources the report shows, one tab each (an error shows one tab "错误").</summary>
        private static string ReportPages(frmReportView v_rv)
        {
            TabControl tabs = (TabControl)UiDriver.Field<Control>(v_rv, "rptViewer").Controls[0];
            List<string> names = new List<string>();
            foreach (TabPage p in tabs.TabPages) names.Add(p.Text);
            return string.Join("|", names);
        }

        private static T FindForm<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
                if (f is T) return (T)f;
            return null;
        }
    }
}
