/*
 * Provides a pop-up month picker: a panel with a year header, previous and next buttons, and a
 * three-by-four grid of months. The constructor builds and lays out the controls and fills the
 * grid, leaving the panel hidden. ShowThis must be called before a month is clicked, because it
 * sets the year, highlights the given month and stores the MonthQueryImp that receives the choice.
 * The arrow buttons only change the displayed year. Clicking a cell writes a display text and a
 * yyyymm value back to that MonthQueryImp and hides the panel again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control.query
{
    public class PanelMonth : Panel
    {
        private DataGridView dgMonth;
        private Label lbSplitter;
        /// <summary>
        /// Text shows the year with a 年 suffix. Tag holds the year as an int and is what the arrow
        /// buttons read.
        /// </summary>
        private Label lbYear;
        private Button btnNext;
        private Button btnPrev;

        /// <summary>
        /// Receives the picked month. It is set by ShowThis and read by the cell click handler.
        /// </summary>
        private MonthQueryImp monthQuery;

        public PanelMonth()
        {
            this.dgMonth = new System.Windows.Forms.DataGridView();
            this.lbSplitter = new System.Windows.Forms.Label();
            this.lbYear = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();

            this.BackColor = System.Drawing.Color.LightGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dgMonth);
            this.Controls.Add(this.lbSplitter);
            this.Controls.Add(this.lbYear);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            // Starts hidden; ShowThis is what makes it visible.
            this.Visible = false;
            this.Size = new System.Drawing.Size(131, 101);

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgMonth.AllowUserToAddRows = false;
            this.dgMonth.AllowUserToDeleteRows = false;
            this.dgMonth.AllowUserToOrderColumns = true;
            this.dgMonth.AllowUserToResizeColumns = false;
            this.dgMonth.AllowUserToResizeRows = false;
            this.dgMonth.BackgroundColor = System.Drawing.Color.White;
            this.dgMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgMonth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMonth.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMonth.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgMonth.Location = new System.Drawing.Point(3, 24);
            this.dgMonth.MultiSelect = false;
            this.dgMonth.Name = "dgMonth";
            this.dgMonth.ReadOnly = true;
            this.dgMonth.RowHeadersVisible = false;
            this.dgMonth.RowTemplate.Height = 23;
            // No scroll bars are needed: three rows of 23 px (69 px) fit the 72 px-high grid, and
            // four 30 px columns (120 px) fit its 123 px width.
            this.dgMonth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgMonth.Size = new System.Drawing.Size(123, 72);

            this.lbSplitter.BackColor = System.Drawing.Color.Black;
            this.lbSplitter.Location = new System.Drawing.Point(1, 21);
            this.lbSplitter.Name = "lbSplitter";
            this.lbSplitter.Size = new System.Drawing.Size(125, 1);

            this.lbYear.AutoSize = true;
            this.lbYear.Location = new System.Drawing.Point(43, 5);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(41, 12);
            // Placeholder text until ShowThis sets the real year. Tag stays unset, so the arrows
            // read it as 0 until then.
            this.lbYear.Text = "2009年";

            this.btnNext.Location = new System.Drawing.Point(94, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(26, 19);
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;

            this.btnPrev.Location = new System.Drawing.Point(6, 1);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(26, 19);
            this.btnPrev.Text = "<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.dgMonth.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMonth_CellClick);

            // Columns and month cells must exist before ShowThis searches them for the month to
            // select.
            SetDataGridView();
        }

        /// <summary>
        /// Clears the selection on every cell and selects the one whose Tag equals Month. A Month
        /// outside 1 to 12 leaves nothing selected.
        /// </summary>
        public void ShowThis(MonthQueryImp panel, int Year, int Month)
        {
            lbYear.Text = Year.ToString() + "年";
            lbYear.Tag = Year;
            foreach (DataGridViewRow row in dgMonth.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Selected = false;
                    if (Convert.ToInt32(cell.Tag) == Month)
                    {
                        cell.Selected = true;
                    }
                }
            }

            monthQuery = panel;
            // Takes its background colour from the requesting control each time it opens.
            BackColor = monthQuery.PanelBackColor;
            BringToFront();
            Visible = true;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Steps back one year. The year > -1 check keeps it at 0 or above: Tag 2009 gives
            // 2008, while Tag 0 stays 0.
            int year = Convert.ToInt32(lbYear.Tag) - 1;
            if (year > -1)
            {
                lbYear.Text = year.ToString() + "年";
                lbYear.Tag = year;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int year = Convert.ToInt32(lbYear.Tag) + 1;
            // Upper bound: from 9998 the next click would give 9999 and is ignored, so the year
            // never passes 9998.
            if (year < 9999)
            {
                lbYear.Text = year.ToString() + "年";
                lbYear.Tag = year;
            }
        }

        /// <summary>
        /// Builds four 30 px columns and three rows, so month n sits at row (n-1)/4, column
        /// (n-1)%4. For example, 10月 gives 9/4 = 2 and 9%4 = 1, so it is row 2, column 1,
        /// zero-based.
        /// </summary>
        private void SetDataGridView()
        {
            dgMonth.Columns.Clear();
            dgMonth.Rows.Clear();
            for (int i = 1; i < 5; i++)
            {
                dgMonth.Columns.Add("column" + i.ToString(), "column" + i.ToString());
                dgMonth.Columns["column" + i.ToString()].Width = 30;
            }
            DataGridViewRow rowOne = dgMonth.Rows[dgMonth.Rows.Add()];
            rowOne.Cells["column1"].Value = "1月";
            rowOne.Cells["column2"].Value = "2月";
            rowOne.Cells["column3"].Value = "3月";
            rowOne.Cells["column4"].Value = "4月";
            // Tags hold the month number as a string; ShowThis and the click handler convert it
            // with Convert.ToInt32.
            rowOne.Cells["column1"].Tag = "1";
            rowOne.Cells["column2"].Tag = "2";
            rowOne.Cells["column3"].Tag = "3";
            rowOne.Cells["column4"].Tag = "4";

            DataGridViewRow rowTwo = dgMonth.Rows[dgMonth.Rows.Add()];
            rowTwo.Cells["column1"].Value = "5月";
            rowTwo.Cells["column2"].Value = "6月";
            rowTwo.Cells["column3"].Value = "7月";
            rowTwo.Cells["column4"].Value = "8月";
            rowTwo.Cells["column1"].Tag = "5";
            rowTwo.Cells["column2"].Tag = "6";
            rowTwo.Cells["column3"].Tag = "7";
            rowTwo.Cells["column4"].Tag = "8";

            DataGridViewRow rowThree = dgMonth.Rows[dgMonth.Rows.Add()];
            rowThree.Cells["column1"].Value = "9月";
            rowThree.Cells["column2"].Value = "10月";
            rowThree.Cells["column3"].Value = "11月";
            rowThree.Cells["column4"].Value = "12月";
            rowThree.Cells["column1"].Tag = "9";
            rowThree.Cells["column2"].Tag = "10";
            rowThree.Cells["column3"].Tag = "11";
            rowThree.Cells["column4"].Tag = "12";
        }

        private void dgMonth_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The display text joins the year label and the cell text, e.g. 2009年 and 3月 give
            // 2009年3月.
            monthQuery.DateText = lbYear.Text + Convert.ToString(dgMonth[e.ColumnIndex, e.RowIndex].Value);
            int month = Convert.ToInt32(dgMonth[e.ColumnIndex, e.RowIndex].Tag);
            string strYear = lbYear.Text.Replace("年", "");
            // Pads the month to two digits, so year 2009 and month 3 give 200903.
            string strMonth = (month > 9) ? month.ToString() : "0" + month.ToString();
            monthQuery.DateValue = strYear + strMonth;
            // Hides the panel after a pick; ShowThis must be called again to reopen it.
            Visible = false;
        }
    }
}
