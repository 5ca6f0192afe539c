using System.Windows.Forms;
using veldadex;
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
            Assert.True(UiDriver.WaitFor(() => prod.Rows[0].Cells["quoteTime"].Value.ToString() != sFirst, 5000));
        }
    }
}
