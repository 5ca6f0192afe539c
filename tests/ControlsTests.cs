/*
 * Exercises the program's shared controls and caches directly. Code-table rows put into DBCache
 * fill a combo box. A quotation broadcast string passed to MainForm.dealBcRecvMsg lands in
 * Global.GHtInstQuotation. TextBoxNumber accepts or refuses typed keys according to its settings,
 * ToolStripForm tracks opened screens by Name, and DataGridViewGold exports its rows to a file
 * that is read back as text. Only the broadcast test logs in first, because it needs a MainForm.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.broadcast.bcmsg;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;
using Xunit;

namespace RennovelManager.Tests
{
    public class ControlsTests : IClassFixture<SessionFixture>
    {
        [Fact]
        public void CodeTableFromUpdateDataFillsAComboBox()
        {
            // Each row holds a code-table name, a code and a description. Only the two test_sex
            // rows may reach the combo box, so the count of 2 shows that SetCodeTable filters by
            // table name and leaves out the test_bs row.
            ArrayListMsg rows = new ArrayListMsg();
            rows.Add(new ArrayListMsg(new string[] { "test_sex", "1", "男" }));
            rows.Add(new ArrayListMsg(new string[] { "test_sex", "2", "女" }));
            rows.Add(new ArrayListMsg(new string[] { "test_bs", "b", "买" }));
            DBCache.UpdateData("alm_code_table_list", rows);
            ComboBoxChar cbc = new ComboBoxChar();
            DBCache.SetCodeTable(cbc, "test_sex");
            Assert.Equal(2, cbc.Items.Count);
            Assert.Equal("女", DBCache.GetCodeDesc("test_sex", "2"));
        }

        [Fact]
        public void QuotationBroadcastReachesGlobalQuotationTable()
        {
            MainForm main = TestSession.Login();
            // The broadcast is name=value pairs separated by #, and ApiName selects the handler.
            // The instID value, TEST9, is the key the quotation is read back under.
            main.dealBcRecvMsg("ApiName=onRecvSpotQuotation#instID=TEST9#name=测试#last=301.5#volume=7#");
            BcMsgInstQuotation quo = (BcMsgInstQuotation)Global.GHtInstQuotation["TEST9"];
            Assert.Equal(301.5, quo.last);
            Assert.Equal(7, quo.volume);
        }

        /// <summary>
        /// OnKeyPress is protected, so reflection raises it as a real keystroke would reach the
        /// box. The key counts as accepted when the box's handling left Handled false.
        /// </summary>
        private static bool Typed(TextBoxNumber box, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return !e.Handled;
        }

        [Fact]
        public void TextBoxNumberRefusesWhatItsRulesForbid()
        {
            TextBoxNumber box = new TextBoxNumber();
            box.IntDigit = 2;
            box.IsNotInNegative = true;
            Assert.True(Typed(box, '5'));
            Assert.False(Typed(box, '.'));
            Assert.False(Typed(box, '-'));
            // With IntDigit 2 and the caret after "12", a third integer digit would pass the
            // limit, so '3' is refused.
            box.Text = "12";
            box.SelectionStart = 2;
            Assert.False(Typed(box, '3'));
            // The same '.' that was refused earlier is accepted once IsFloat is on.
            box.IsFloat = true;
            Assert.True(Typed(box, '.'));

            Form form = new Form();
            TextBoxNumber required = new TextBoxNumber();
            required.IsNull = true;
            required.TagLabel = "委托数量";
            form.Controls.Add(required);
            form.Show();
            // CheckNull is handed the whole form. While the required box is empty it returns text
            // containing that box's TagLabel, and once the box holds "3" it returns null.
            Assert.Contains("委托数量", CommUtil.CheckNull(form));
            required.Text = "3";
            Assert.Null(CommUtil.CheckNull(form));
            form.Close();
        }

        [Fact]
        public void ToolStripFormAddsFindsAndClosesAScreen()
        {
            ToolStripForm bar = new ToolStripForm();
            Form screen = new Form();
            screen.Name = "T001";
            screen.Text = "测试界面";
            // Screens are keyed by Name. GetForm and the strip's Items both find T001, and
            // CloseAllForm removes both the form and its strip item.
            bar.AddForm(screen);
            Assert.Same(screen, bar.GetForm("T001"));
            Assert.NotNull(bar.Items["T001"]);
            bar.CloseAllForm();
            Assert.Null(bar.GetForm("T001"));
            Assert.Null(bar.Items["T001"]);
        }

        [Fact]
        public void GridExportWritesAFileThatReadsBackWithItsRows()
        {
            DataGridViewGold grid = new DataGridViewGold();
            grid.AddColumn("order_no", "委托号");
            grid.AddColumn("prod_code", "合约");
            grid.Rows.Add("E0001", "Au99.99");
            grid.Rows.Add("E0002", "Ag(T+D)");
            Form form = new Form();
            form.Controls.Add(grid);
            form.Show();
            // A GUID in the name keeps runs from colliding in the temp folder. UiDriver.SaveAs
            // gets this path together with the export call, and the file is then searched as plain
            // text for a header and cell values.
            string sFile = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N") + ".xls");
            UiDriver.SaveAs(sFile, () => grid.ToExcel("委托"));
            string sText = File.ReadAllText(sFile);
            Assert.Contains("委托号", sText);
            Assert.Contains("E0002", sText);
            Assert.Contains("Ag(T+D)", sText);
            File.Delete(sFile);
            form.Close();
        }
    }
}
