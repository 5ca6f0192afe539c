/*
 * Each test opens a screen from the main window's menu, or creates it directly, then works it
 * through private fields and button clicks and checks what it shows. MessageBoxWatcher closes
 * validation and result boxes so that each click returns, and it keeps their text for the asserts.
 * Screens that may open as modal dialogs are handled by a UiDriver.When action registered before
 * the menu click; Open<Form> then matches the visible main window at once. Each test waits on a
 * value that only its action sets.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.form.fund;
using veldadex.trans.form.game;
using veldadex.trans.form.risk;
using veldadex.trans.form.system;
using Xunit;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Risk, contest, fund and notice screens against the stand-in, opened as the program opens them.
    /// </summary>
    public class RiskTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void RiskDegreeAndContestStateShowOnTheToolbarAndTheRiskNoticePops()
        {
            MainForm main = TestSession.Login();
            // The toolbar shows the contest state as soon as the login completes; clicking the
            // risk button refreshes its own text to the risk degree.
            Assert.Contains("模拟交易大赛", UiDriver.Field<ToolStripItem>(main, "tbnGame").Text);
            UiDriver.Field<ToolStripItem>(main, "tbtnRisk").PerformClick();
            Assert.Equal("风险度:20%", UiDriver.Field<ToolStripItem>(main, "tbtnRisk").Text);
            FrmMessage msg = null;
            // The notice the risk thread read with 3064 (the market link pushes another one).
            Assert.True(UiDriver.WaitFor(() => (msg = UiDriver.Find<FrmMessage>(
                m => UiDriver.Field<veldadex.broadcast.bcmsg.BcMsgRiskNotify>(m, "BcMsg").call_margin == "10000.00")) != null));
            string sNotice = "";
            // The action is registered before the click that opens the notice window. TextOf joins
            // the window's text with its children's, so the margin amount appears in sNotice.
            UiDriver.When<FrmShowRiskNotify>(f => { sNotice = UiDriver.TextOf(f); f.Close(); });
            UiDriver.Click(msg, "btnView");
            Assert.Contains("10000", sNotice);
        }

        [Fact]
        public void UnreadBulletinListOpensItsDetail()
        {
            TestSession.Login();
            // Login comes first so the screen has a session, but the screen is created directly
            // rather than from the menu.
            FrmUnReadNotify f = new FrmUnReadNotify();
            f.Show();
            ListView lv = UiDriver.Field<ListView>(f, "lvUnRead");
            Assert.Equal("欢迎使用模拟交易系统", lv.Items[0].SubItems[1].Text);
            string sText = "";
            UiDriver.When<FrmShowBulletin>(b => { sText = UiDriver.TextOf(b); b.Close(); });
            Rectangle r = lv.Items[0].Bounds;
            // The row under the mouse is Mono's hot-tracked item; after its removal the next mouse move must not read it.
            FieldInfo fiHot = typeof(ListView).GetField("hot_item_index", BindingFlags.NonPublic | BindingFlags.Instance);
            fiHot.SetValue(lv, 0);
            // The handler is private, so reflection calls it with a point 5 by 2 pixels inside row
            // 0's bounds, where the click falls on the first bulletin.
            typeof(FrmUnReadNotify).GetMethod("lvUnRead_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { lv, new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 2, 0) });
            Assert.Contains("模拟环境", sText);
            // Opening a bulletin removes it from the unread list, which leaves the list empty
            // here.
            Assert.Equal(0, lv.Items.Count);
            Assert.Equal(-1, fiHot.GetValue(lv));
            f.Close();
        }

        [Fact]
        public void RiskNoticeQueryListsNoticesAndRefusesEndBeforeStart()
        {
            FrmRiskNotifyQuery f = UiDriver.Open<FrmRiskNotifyQuery>("0702");
            TextBox txtBegin = UiDriver.Field<TextBox>(f, "txtbeiginTime");
            TextBox txtEnd = UiDriver.Field<TextBox>(f, "txtEndTime");
            // A start later than the end on the same day must be refused before any query is sent.
            txtBegin.Text = "12:00:00";
            txtEnd.Text = "08:00:00";
            using (MessageBoxWatcher w = new MessageBoxWatcher())
            {
                UiDriver.Click(f, "btnQuery");
                Assert.Contains("开始时间不能大于结束时间", w.All);
            }
            // The whole day returns both notices, with the margin call first.
            txtBegin.Text = "00:00:00";
            txtEnd.Text = "23:59:59";
            UiDriver.Click(f, "btnQuery");
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvResult");
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("追保通知", dgv.Rows[0].Cells["type"].Value);
            // A start after 20:30 is the evening before, so a night session runs past midnight.
            txtBegin.Text = "21:00:00";
            txtEnd.Text = "09:00:00";
            using (MessageBoxWatcher w = new MessageBoxWatcher())
            {
                UiDriver.Click(f, "btnQuery");
                // Only the absence of the refusal is checked here; the result rows are not.
                Assert.DoesNotContain("开始时间不能大于结束时间", w.All);
            }
            f.Close();
        }

        [Fact]
        public void FlatManageListsForcedClosesAndRefusesEndBeforeStart()
        {
            FrmFlatManage f = UiDriver.Open<FrmFlatManage>("0701");
            DateTimePicker dtStart = UiDriver.Field<DateTimePicker>(f, "dtStart");
            DateTimePicker dtEnd = UiDriver.Field<DateTimePicker>(f, "dtEnd");
            dtEnd.Value = DateTime.Today;
            // A start one day after the end must be refused.
            dtStart.Value = DateTime.Today.AddDays(1);
            using (MessageBoxWatcher w = new MessageBoxWatcher())
            {
                UiDriver.Click(f, "btnQuery");
                Assert.Contains("开始日期不能大于结束日期", w.All);
            }
            // Moving the start 30 days back brings the single forced close into range.
            dtStart.Value = DateTime.Today.AddDays(-30);
            UiDriver.Click(f, "btnQuery");
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgOrderList");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("105%", dgv.Rows[0].Cells["sriskdegree1"].Value);
            Assert.Equal("已成交", dgv.Rows[0].Cells["order_status"].Value);
            f.Close();
        }

        [Fact]
        public void ContestSignUpListsContestsAndSignsUp()
        {
            FrmGameSignUp f = UiDriver.Open<FrmGameSignUp>("0401");
            ListViewGold lv = UiDriver.Field<ListViewGold>(f, "lvResult");
            // The list fills after the screen shows, so the test waits for its single contest row.
            Assert.True(UiDriver.WaitFor(() => lv.Items.Count == 1));
            Assert.Equal("G001", lv.GetCellValue("game_no", 0));
            // The contest to sign up for is taken from the selected row.
            lv.Items[0].Selected = true;
            // The watcher answers Yes to every modal box, so any confirmation is accepted and the
            // result box is closed.
            using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
            {
                UiDriver.Click(f, "btnSignUp");
                Assert.Contains("大赛G001报名成功", w.All);
            }
            f.Close();
        }

        [Fact]
        public void WithdrawFromContestShowsTheContestAndWithdraws()
        {
            string sMatchNo = "";
            string sTexts = "";
            // The action runs from UiDriver's timer once the screen shows. The nested watcher
            // answers the withdrawal boxes with Yes, and their text is kept before the screen
            // closes.
            UiDriver.When<FrmWithdrawFromGame>(f =>
            {
                sMatchNo = UiDriver.Field<Label>(f, "lbMatchNo").Text;
                using (MessageBoxWatcher w = new MessageBoxWatcher(DialogResult.Yes))
                {
                    UiDriver.Click(f, "btnQuit");
                    sTexts = w.All;
                }
                f.Close();
            });
            // Open<Form> finds the main window at once, so here it only clicks the menu row. If
            // the screen shows as a modal dialog, the click returns only after the action has
            // closed it.
            UiDriver.Open<Form>("0402");
            UiDriver.WaitFor(() => sTexts.Length > 0);
            Assert.Equal("G001", sMatchNo);
            Assert.Contains("退出大赛G001成功", sTexts);
        }

        [Fact]
        public void CertifyIdentityRefusesAnEmptyQuestion()
        {
            // Null means the action has not run yet, because the captured text could also be an
            // empty string.
            string sTexts = null;
            UiDriver.When<FrmcertifyIdentity>(f =>
            {
                using (MessageBoxWatcher w = new MessageBoxWatcher())
                {
                    // The question fields are left empty, so the apply button must refuse with a
                    // message.
                    UiDriver.Click(f, "btnApply");
                    sTexts = w.All;
                }
                f.Close();
            });
            UiDriver.Open<Form>("0403");
            UiDriver.WaitFor(() => sTexts != null);
            Assert.Contains("问题1为空", sTexts);
        }

        [Fact]
        public void VirtualCardShowsBalanceAndFlowsOfTheDates()
        {
            FrmInventedCard f = UiDriver.Open<FrmInventedCard>("0301");
            // Refresh loads the balance, which is shown with thousands separators.
            UiDriver.Click(f, "btnRefresh");
            Assert.Contains("50,000.00", UiDriver.Field<Label>(f, "lbBalance").Text);
            UiDriver.Field<DateTimePicker>(f, "dtStart").Value = new DateTime(2026, 12, 5);
            UiDriver.Field<DateTimePicker>(f, "dtEnd").Value = new DateTime(2026, 12, 31);
            // The date range set above holds exactly one flow, and it is a withdrawal.
            UiDriver.Click(f, "btnQuery");
            DataGridView dgv = UiDriver.Field<DataGridView>(f, "dgvResult");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("出金", dgv.Rows[0].Cells["trans_type"].Value);
            f.Close();
        }

        [Fact]
        public void AppointmentAccountsListLeavesOutTradersAccounts()
        {
            FrmCustAdvanceGet f = UiDriver.Open<FrmCustAdvanceGet>("0902");
            UiDriver.Click(f, "btnSearch");
            UiDriver.Click(f, "btnSearch");                      // a second search replaces the rows
            ListViewGold lv = UiDriver.Field<ListViewGold>(f, "lvResult");
            // Two rows after two searches shows that the list was cleared before it was refilled;
            // otherwise it would hold 4.
            Assert.Equal(2, lv.Items.Count);
            Assert.Equal("2001", lv.GetCellValue("acct_no", 0));
            Assert.Equal("2002", lv.GetCellValue("acct_no", 1));
            f.Close();
        }
    }
}
