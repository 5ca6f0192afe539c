/*
 * A details-view list whose cells are addressed by column Name and row number. AddColumns builds
 * named columns from three parallel lists, and AddData appends rows of values in column order.
 * GetCellValue, SetCellValue and SetCellTag all go through GetCell. GetCell finds the column index
 * by key, checks the row range and pads short rows with empty subitems. SelectedIndex and
 * CheckedIndex give single-row access to selection and checks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.control
{
    /// <summary>
    /// 详细视图列表：列按名字（ColumnHeader.Name）定位，单元格按 列名 + 行号 读写
    /// </summary>
    public class ListViewGold : ListView
    {
        /// <summary>
        /// Backing value for ExcelTableName, kept non-null by its setter.
        /// </summary>
        private string m_sExcelTableName = "";

        public ListViewGold()
        {
            this.View = View.Details;
        }

        /// <summary>
        /// 增加列：列名、列标题、列宽三个列表一一对应；已有的列保留
        /// </summary>
        public void AddColumns(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnText, ArrayListMsg v_almColumnWidth)
        {
            // Runs over the name list, so the text and width lists must have at least as many
            // entries.
            for (int i = 0; i < v_almColumnName.Count; i++)
            {
                ColumnHeader ch = new ColumnHeader();
                ch.Name = v_almColumnName[i] as string;
                ch.Text = v_almColumnText[i] as string;
                int iWidth;
                // A width that is not an integer string leaves the column's default width.
                if (int.TryParse(v_almColumnWidth[i] as string, out iWidth))
                    ch.Width = iWidth;
                this.Columns.Add(ch);
            }
        }

        /// <summary>
        /// 追加数据行（不清空原有行）：每行一个 ArrayListMsg，值按列的顺序排列
        /// </summary>
        public void AddData(ArrayListMsg v_almData)
        {
            // BeginUpdate and EndUpdate stop redrawing while many rows are added.
            this.BeginUpdate();
            // Each element is cast to ArrayListMsg, so every row must be one.
            foreach (ArrayListMsg almRow in v_almData)
            {
                // The first value becomes the item text, which is column 0. An empty row gives an
                // item with empty text and no subitems.
                ListViewItem lvi = new ListViewItem(almRow.Count > 0 ? Convert.ToString(almRow[0]) : "");
                for (int i = 1; i < almRow.Count; i++)
                    lvi.SubItems.Add(Convert.ToString(almRow[i]));
                this.Items.Add(lvi);
            }
            this.EndUpdate();
        }

        /// <summary>
        /// 列 v_sColumnName 在第 v_iRowIndex 行的文字；没有该列或该单元格时返回空串
        /// </summary>
        public string GetCellValue(string v_sColumnName, int v_iRowIndex)
        {
            ListViewItem.ListViewSubItem lvsi = GetCell(v_sColumnName, v_iRowIndex);
            return lvsi == null ? "" : lvsi.Text;
        }

        /// <summary>
        /// 设置单元格文字；没有该列或该行时不做任何事
        /// </summary>
        public void SetCellValue(string v_sColumnName, int v_iRowIndex, string v_sValue)
        {
            ListViewItem.ListViewSubItem lvsi = GetCell(v_sColumnName, v_iRowIndex);
            if (lvsi != null)
                lvsi.Text = v_sValue;
        }

        /// <summary>
        /// 设置单元格的 Tag（常用来保存改为显示文字之前的原值）
        /// </summary>
        public void SetCellTag(string v_sColumnName, int v_iRowIndex, object v_oTag)
        {
            ListViewItem.ListViewSubItem lvsi = GetCell(v_sColumnName, v_iRowIndex);
            if (lvsi != null)
                lvsi.Tag = v_oTag;
        }

        private ListViewItem.ListViewSubItem GetCell(string v_sColumnName, int v_iRowIndex)
        {
            int iColumn = this.Columns.IndexOfKey(v_sColumnName);
            // An unknown column name, or a row outside 0..Count-1, yields null. The public methods
            // treat null as a missing cell.
            if (iColumn < 0 || v_iRowIndex < 0 || v_iRowIndex >= this.Items.Count)
                return null;
            ListViewItem lvi = this.Items[v_iRowIndex];
            // 行的值比列少时补空单元格
            while (lvi.SubItems.Count <= iColumn)
                lvi.SubItems.Add("");
            // For example, a row with 2 subitems asked for column 4 gets 3 empty subitems, and
            // subitem 4 is returned.
            return lvi.SubItems[iColumn];
        }

        /// <summary>
        /// 设置列的对齐方式：v_sColumnNames 为逗号分隔的列名，v_sAlign "1" 左、"2" 居中、"3" 右
        /// </summary>
        public void SetColumnTextAlign(string v_sColumnNames, string v_sAlign)
        {
            HorizontalAlignment ha;
            // Any align code other than "1", "2" or "3" returns without changing any column.
            if (v_sAlign == "1") ha = HorizontalAlignment.Left;
            else if (v_sAlign == "2") ha = HorizontalAlignment.Center;
            else if (v_sAlign == "3") ha = HorizontalAlignment.Right;
            else return;
            foreach (string sName in v_sColumnNames.Split(','))
            {
                // Names are trimmed, so "a, b" works. A name with no matching column gives null
                // and is skipped.
                ColumnHeader ch = this.Columns[sName.Trim()];
                if (ch != null)
                    ch.TextAlign = ha;
            }
        }

        /// <summary>
        /// 第一个选中行的序号，没有选中时为 -1；设为 -1 取消选中，设为行号只选中该行
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                return this.SelectedIndices.Count > 0 ? this.SelectedIndices[0] : -1;
            }
            set
            {
                // Clears first, so at most one row stays selected. An out-of-range value leaves no
                // row selected.
                this.SelectedItems.Clear();
                if (value >= 0 && value < this.Items.Count)
                {
                    this.Items[value].Selected = true;
                    // Scrolls the list so the chosen row is visible.
                    this.Items[value].EnsureVisible();
                }
            }
        }

        /// <summary>
        /// 第一个勾选行的序号，没有勾选时为 -1；设为 -1 取消所有勾选，设为行号只勾选该行
        /// </summary>
        [Browsable(false)]
        public int CheckedIndex
        {
            get
            {
                return this.CheckedIndices.Count > 0 ? this.CheckedIndices[0] : -1;
            }
            set
            {
                // Sets every row, so only the row equal to value stays checked. A value of -1, or
                // any out-of-range value, unchecks all rows.
                for (int i = 0; i < this.Items.Count; i++)
                    this.Items[i].Checked = (i == value);
            }
        }

        /// <summary>
        /// 导出到 Excel 时的表名，空时为“数据列表”
        /// </summary>
        public string ExcelTableName
        {
            // An empty stored name reads as the default table name.
            get { return m_sExcelTableName.Length == 0 ? "数据列表" : m_sExcelTableName; }
            set { m_sExcelTableName = value == null ? "" : value; }
        }
    }
}
