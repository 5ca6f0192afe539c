/*
 * A popup form that shows one instrument's detailed quote. A caller builds it, then passes a
 * broadcast quotation message to setInstQuotation, which writes each field into its matching label
 * as text. Until that call, every value label shows the designer's placeholder text, and the close
 * button only shuts the form.
 */
using System;
using System.Windows.Forms;
using veldadex.broadcast.bcmsg;
using veldadex.comm;

namespace veldadex.trans.form.trader
{
    public partial class FrmProdCodeQuotation : PopupForm
    {
        public FrmProdCodeQuotation()
        {
            // Creates all the labels, so setInstQuotation works only after the constructor has
            // run.
            InitializeComponent();

        }

        #region Event Process Methods

        /// <summary>
        /// Hooked to btnExit.Click in InitializeComponent.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Each call overwrites every value label and keeps no earlier state, so the form shows
        /// only the latest message; a null quo throws on the first field access.
        /// </summary>
        public void setInstQuotation(BcMsgInstQuotation quo)
        {
            instID.Text = quo.instID;
            name.Text = quo.name.ToString();

            lastSettle.Text = quo.lastSettle.ToString();
            lastClose.Text = quo.lastClose.ToString();
            open.Text = quo.open.ToString();
            high.Text = quo.high.ToString();
            low.Text = quo.low.ToString();
            last.Text = quo.last.ToString();
            close.Text = quo.close.ToString();
            settle.Text = quo.settle.ToString();

            // Each price label shares a row with its lot label, with prices in the left column and
            // lots in the right.
            bid1.Text = quo.bid1.ToString();
            bidLot1.Text = quo.bidLot1.ToString();
            bid2.Text = quo.bid2.ToString();
            bidLot2.Text = quo.bidLot2.ToString();
            bid3.Text = quo.bid3.ToString();
            bidLot3.Text = quo.bidLot3.ToString();
            bid4.Text = quo.bid4.ToString();
            bidLot4.Text = quo.bidLot4.ToString();
            bid5.Text = quo.bid5.ToString();
            bidLot5.Text = quo.bidLot5.ToString();

            // Ask rows are stacked above the bid rows with level five on top, so level one sits
            // next to bid level one.
            ask1.Text = quo.ask1.ToString();
            askLot1.Text = quo.askLot1.ToString();
            ask2.Text = quo.ask2.ToString();
            askLot2.Text = quo.askLot2.ToString();
            ask3.Text = quo.ask3.ToString();
            askLot3.Text = quo.askLot3.ToString();
            ask4.Text = quo.ask4.ToString();
            askLot4.Text = quo.askLot4.ToString();
            ask5.Text = quo.ask5.ToString();
            askLot5.Text = quo.askLot5.ToString();

            volume.Text = quo.volume.ToString();
            weight.Text = quo.weight.ToString();
            highLimit.Text = quo.highLimit.ToString();
            lowLimit.Text = quo.lowLimit.ToString();
            Posi.Text = quo.Posi.ToString();
            upDown.Text = quo.upDown.ToString();
            upDownRate.Text = quo.upDownRate.ToString();
            turnOver.Text = quo.turnOver.ToString();
            average.Text = quo.average.ToString();
            // Only the date goes through CommUtil.FormatDateTime; the time and the other fields
            // show plain ToString output.
            quoteDate.Text = CommUtil.FormatDateTime(quo.quoteDate.ToString());
            quoteTime.Text = quo.quoteTime.ToString();
            sequenceNo.Text = quo.sequenceNo.ToString();
            
        }
    }
}
