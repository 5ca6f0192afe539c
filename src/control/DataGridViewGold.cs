/*
 * Extends the WinForms DataGridView with several features: an optional leading checkbox column
 * named chkColumn, painted row numbers, and a header context menu for freezing columns and
 * exporting to Excel. It also has a custom sort that keeps a 合计 row apart and orders number-like
 * text by sign and length, and it can persist the column layout in an INI file. Columns are
 * created through AddColumn, which attaches the shared header menu and records the header colour
 * later used when unfreezing. Rows are filled from ArrayListMsg lists that are matched to columns
 * by name. SaveConfigInfo writes the layout to config/<ConfigName>.ini under the application
 * folder, automatically on column width or default style changes when AutoSaveConfig is set, and
 * LoadConfigInfo reads it back. ConfigName and CheckBoxes must be set before the column and layout
 * calls that depend on them.
 */
namespace veldadex.control
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Text;
    using System.Reflection;
    using veldadex.comm;
    using veldadex.trans.msg;

    public class DataGridViewGold : DataGridView
    {
        //配置文件名称
        private string m_sConfigName = "";

        //自动保存配置信息(默认为true)
        private bool m_bIsAutoSaveConfig = true;

        //开始行号(默认为0) 
        private int m_iStartRowNum = 0;

        //是否显示行号(默认显示)
        private bool m_bIsViewRowNum = true;

        //是否显示隔行颜色(默认显示)
        private bool m_bIsDispInvRowColor = true;

        /// <summary>
        /// Read by AddColumn only while the chkColumn column does not yet exist, so it must be set
        /// before the first AddColumn call to get a checkbox column; changing it later neither adds
        /// nor removes that column.
        /// </summary>
        [Description("获取或设置一个值,该值指示DataGridView是否显示复选框")]
        public bool CheckBoxes
        {
            get
            {
                return _checkboxes;
            }
            set
            {
                _checkboxes = value;
            }
        }

        /// <summary>
        /// When false, the Leave handler deselects every row as soon as focus leaves the grid; when
        /// true, which is the default, the selection is left as it is.
        /// </summary>
        [Description("获取或设置一个值,该值指示DataGridView焦点离开，是否保留记录选中")]
        public bool LeaveChecked
        {
            get
            {
                return _leaveChecked;
            }
            set
            {
                _leaveChecked = value;
            }
        }

        /// <summary>
        /// Set only by the checkbox click handler in single-select mode and never reset by the
        /// shown code, so it keeps the last clicked row index, or -1 if none, even after the rows
        /// have been cleared and reloaded.
        /// </summary>
        [Description("获取列表的当前或者刷新前所勾选的行从零开始的索引(MultiSelect=false时有效),只读属性")]
        public int CheckedRowIndex
        {
            get
            {
                return _selectedindex;
            }
        }

        /// <summary>
        /// Built fresh on each read by scanning every row's chkColumn cell. Cells still null, never
        /// clicked or set by CheckAll, count as unchecked. The cell is read by name, so the grid
        /// needs that column. Example: rows 0 and 2 checked gives a list holding 0 and 2.
        /// </summary>
        [Description("获取列表的当前或者刷新前所勾选的行从零开始的索引的集合(MultiSelect=true时有效),只读属性")]
        public ArrayListMsg CheckedRowIndexs
        {
            get
            {
                ArrayListMsg alm = new ArrayListMsg();
                foreach (DataGridViewRow row in this.Rows)
                {
                    if (row.Cells["chkColumn"].Value != null)
                    {
                        if ((bool)row.Cells["chkColumn"].Value == true)
                        {
                            alm.Add(row.Index);
                        }
                    }
                }
                return alm;
            }
        }

        /// <summary>
        /// An empty stored name falls back to the literal 数据列表, which is the title the header menu
        /// export then uses; a null set value is returned as null because only the empty string is
        /// replaced.
        /// </summary>
        [Description("获取或者设置导出到Excel表格的名称")]
        public string ExcelTableName
        {
            get
            {
                if (this._exceltablename == "")
                    return "数据列表";
                else
                    return this._exceltablename;
            }
            set
            {
                this._exceltablename = value;
            }
        }

        /// <summary>
        /// Defaults: no checkbox column, selection kept when focus leaves, and -1 meaning no row
        /// has been checked in single-select mode.
        /// </summary>
        private bool _checkboxes = false; private bool _leaveChecked = true; private int _selectedindex = -1;

        private string _exceltablename = "";
        /// <summary>
        /// Collection index of the header last right-clicked, stored by the mouse-down handler and
        /// read when a menu item is chosen; it stays -1 until the first header right-click.
        /// </summary>
        private int _currColumnIndex = -1;

        /// <summary>
        /// Header back colour taken from the most recently added column in AddColumn, and put back
        /// on headers when columns are unfrozen.
        /// </summary>
        private Color c;

        /// <summary>
        /// One menu shared by every header cell added through AddColumn; its items are created on
        /// the first header right-click.
        /// </summary>
        private ContextMenuStrip cms = new ContextMenuStrip();

        /// <summary>
        /// Default fonts and colours come from the program's Global settings. Full-row selection
        /// matters for GetSelectedRowsDatas and ClearSelectedRows, which test row.Selected.
        /// </summary>
        public DataGridViewGold()
        {
            this.DefaultCellStyle.Font = global::veldadex.Global.GGridFont;
            this.DefaultCellStyle.BackColor = global::veldadex.Global.GGridBackColor;
            this.DefaultCellStyle.ForeColor = global::veldadex.Global.GGrigForeColor;
            this.AlternatingRowsDefaultCellStyle.BackColor = global::veldadex.Global.GGridInvRowBackColor;
            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //表格排序触发的事件
            this.Sorted += new EventHandler(this.DataGridViewGold_Sorted);
            //表格列宽改变时触发的事件
            this.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.DataGridViewGold_ColumnWidthChanged);
            //表格样式改变时触发的事件 
            this.DefaultCellStyleChanged += new EventHandler(this.DataGridViewGold_DefaultCellStyleChanged);
            //绘制表格显示行号事件
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DataGridViewGold_RowPostPaint);
            //设置表格自定义排序规则触发事件 
            this.SortCompare += new DataGridViewSortCompareEventHandler(this.DataGridViewGold_SortCompare);
            //设置复选框值改变触发事件
            this.CellContentClick += new DataGridViewCellEventHandler(this.DataGridViewGold_CellContentClick);
            //设置列头右键菜单触发事件
            this.CellMouseDown += new DataGridViewCellMouseEventHandler(this.DataGridViewGold_CellMouseDown);

            //设置列头右键菜单项点击触发事件
            cms.ItemClicked += new ToolStripItemClickedEventHandler(this.cms_ItemClicked);

            this.Leave +=new EventHandler(DataGridViewGold_Leave);

            // Lets users drag columns to new positions, changing the DisplayIndex values that
            // GetColumnIndex saves and SetColumnIndex restores.
            this.AllowUserToOrderColumns = true;
        }

        private void DataGridViewGold_Leave(object sender, EventArgs e)
        {
            if (!_leaveChecked)
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].Selected = false;
                }
            }            
        }

        public void CheckAll(bool b)
        {
            // Does nothing when the grid has no chkColumn. Otherwise every row gets the same
            // value, and _selectedindex is not updated.
            if (this.Columns["chkColumn"] != null)
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    row.Cells["chkColumn"].Value = b;
                }
            }
        }

        /// <summary>
        /// 复选框值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to clicks on chkColumn. In multi-select mode it toggles the clicked
            // cell, treating null as unchecked so that a first click sets true. Otherwise it
            // behaves like radio buttons: it clears the column in every row, checks the clicked
            // row and records its index in _selectedindex.
            if (Columns[e.ColumnIndex].Name == "chkColumn")
            {
                if (MultiSelect)
                {
                    if (Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    }
                    else
                    {
                        Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }
                else
                {
                    // Example: rows 1 and 3 are checked and the user clicks row 3's box in
                    // single-select mode. Both are cleared, row 3 is set true again and
                    // _selectedindex becomes 3, so a click never unchecks a box in this mode.
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        Rows[i].Cells[e.ColumnIndex].Value = false;
                    }
                    Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    _selectedindex = e.RowIndex;
                }
            }
        }

        /// <summary>
        /// 列头右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only on right clicks on a column header cell (row index -1 and a real column
            // index), remembering that column for cms_ItemClicked. The menu itself appears through
            // the HeaderCell.ContextMenuStrip set in AddColumn; this handler only fills or
            // relabels it.
            if (e.Button == MouseButtons.Right)
                if (e.RowIndex == -1) //说明要右键列头 
                {
                    if (e.ColumnIndex > -1)
                    {

                        bool b = this.Columns[e.ColumnIndex].Frozen;
                        _currColumnIndex = e.ColumnIndex;
                        // The first right-click builds the two items, and their Names Frozen and
                        // Import are what cms_ItemClicked matches on, so the two must stay in
                        // step. Later clicks only change the first item's label to unfreeze or
                        // freeze according to the clicked column's current Frozen state.
                        if (cms.Items.Count == 0)
                        {
                            cms.Items.Clear();
                            if (b)
                            {
                                cms.Items.Add("解冻列");
                            }
                            else
                            {
                                cms.Items.Add("冻结列");
                            }
                            cms.Items[0].Name = "Frozen";
                            cms.Items.Add("导出到Excel");
                            cms.Items[1].Name = "Import";
                        }
                        else
                        {
                            if (b)
                            {
                                cms.Items[0].Text = "解冻列";
                            }
                            else
                            {
                                cms.Items[0].Text = "冻结列";
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// 列头右键菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // b is the clicked column's current state. All columns are unfrozen and their header
            // colours reset to c, then the clicked column takes the opposite state; the grid also
            // keeps the columns left of a frozen column frozen. Header visual styles are switched
            // off while a column is frozen, because custom header back colours only show with them
            // off.
            if (e.ClickedItem.Name == "Frozen")
            {
                bool b = this.Columns[_currColumnIndex].Frozen;
                this.EnableHeadersVisualStyles = b;

                foreach (DataGridViewColumn col in this.Columns)
                {
                    col.Frozen = false;
                    col.HeaderCell.Style.BackColor = c;
                }

                this.Columns[_currColumnIndex].Frozen = !b;

                // Colours headers by collection index from 0 through the clicked index: LightGray
                // when the column has just been frozen, c when it has just been unfrozen. Example:
                // freezing column 2 greys headers 0, 1 and 2.
                for (int i = 0; i < _currColumnIndex + 1; i++)
                {
                    if (b)
                    {
                        Columns[i].HeaderCell.Style.BackColor = c;
                    }
                    else
                    {
                        Columns[i].HeaderCell.Style.BackColor = Color.LightGray;
                    }
                }
            }

            // Exports under ExcelTableName, so an unset name gives the default title.
            if (e.ClickedItem.Name == "Import")
            {
                this.ToExcel(this.ExcelTableName);
            }
        }

        /// <summary>
        /// 自定义列排序规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Null cells compare as empty strings, and values are trimmed before comparing.
            string cellValue1 = (e.CellValue1 == null) ? "" : e.CellValue1.ToString().Trim();
            string cellValue2 = (e.CellValue2 == null) ? "" : e.CellValue2.ToString().Trim();
 
            String v1 = "";
            String v2 = "";

            // The 合计 test reads the first column in the collection, whichever column that is, not
            // the column being sorted.
            if (Rows[e.RowIndex1].Cells[0].Value != null)
                v1 = Rows[e.RowIndex1].Cells[0].Value.ToString();

            if (Rows[e.RowIndex2].Cells[0].Value != null)
                v2 = Rows[e.RowIndex2].Cells[0].Value.ToString();

            // A row whose first cell is 合计 is ranked larger in ascending order and smaller in
            // descending order. Because the grid reverses results for descending sorts, this keeps
            // that row at the end in both directions.
            if (v1 == "合计")
            {
                if (this.SortOrder == SortOrder.Ascending)
                    e.SortResult = 1;
                else
                    e.SortResult = -1;
            }
            else if (v2 == "合计")
            {
                if (this.SortOrder == SortOrder.Ascending)
                    e.SortResult = -1;
                else
                    e.SortResult = 1;
            }
            else if (cellValue1.StartsWith("-") && !cellValue2.StartsWith("-"))
                e.SortResult = -1;
            else if (!cellValue1.StartsWith("-") && cellValue2.StartsWith("-"))
                e.SortResult = 1;
            else if (cellValue1.Length == cellValue2.Length)
            {
                //正正，负负
                if (cellValue1.StartsWith("-") && cellValue2.StartsWith("-"))
                {
                    e.SortResult = (String.Compare(cellValue1, cellValue2) == 1) ? -1 : 1;
                }
                else
                {
                    e.SortResult = String.Compare(cellValue1, cellValue2);
                }
            }
            else
            {
                //正长，负长
                if (cellValue1.StartsWith("-") && cellValue2.StartsWith("-"))
                {
                    // Different lengths are ordered by length alone: a longer negative is smaller
                    // (-100 before -5) and a longer positive is larger (100 after 5).
                    e.SortResult = (cellValue1.Length > cellValue2.Length && cellValue1.Length > 0) ? -1 : 1;
                }
                else
                {
                    e.SortResult = (cellValue1.Length > cellValue2.Length && cellValue1.Length > 0) ? 1 : -1;
                }
                 
            }
            // Handled tells the grid to use SortResult instead of its own comparison.
            e.Handled = true;
             
        }

        /// <summary>
        /// 绘制表格显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws StartRowNum plus the one-based row index, centred in a rectangle as wide as
            // RowHeadersWidth, using the row header font and colour. Example: with StartRowNum 20,
            // row index 0 shows 21.
            if (m_bIsViewRowNum)
            {
                Rectangle _rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, RowHeadersWidth, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (m_iStartRowNum + e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font,
                    _rect, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
        }

        /// <summary>
        /// 表格排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_Sorted(object sender, EventArgs e)
        {
            // Calls SetInvRowBackColor after each sort, the same step that runs after rows are
            // appended.
            SetInvRowBackColor();
        }

        /// <summary>
        /// 列宽改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the whole layout on every width change, including each width that
            // LoadConfigInfo applies through SetColumnWidth; this is why LoadConfigInfo switches
            // auto-save off while applying.
            if (m_bIsAutoSaveConfig) SaveConfigInfo();
        }

        /// <summary>
        /// 表格样式改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewGold_DefaultCellStyleChanged(object sender, EventArgs e)
        {
            // The constructor sets its style values before subscribing to this event, so those
            // values do not trigger a save.
            if (m_bIsAutoSaveConfig) SaveConfigInfo();
        }

        /// <summary>
        /// 增加表格单列
        /// </summary>
        /// <param name="v_sColumnName"></param>
        /// <param name="v_sColumnText"></param>
        public void AddColumn(string v_sColumnName, string v_sColumnText)
        {
            // With CheckBoxes on, the first AddColumn inserts chkColumn at position 0, 25 pixels
            // wide and with no header text; later calls find it and skip this step. Every added
            // text column gets the shared header menu, and c is overwritten with its header
            // colour, so c ends up holding the last added column's colour.
            if (this.Columns["chkColumn"] == null)
            {
                if (_checkboxes)
                {
                    DataGridViewCheckBoxColumn chkColumn = new DataGridViewCheckBoxColumn();
                    chkColumn.Name = "chkColumn";
                    chkColumn.HeaderText = "";
                    chkColumn.Width = 25;
                    this.Columns.Insert(0, chkColumn);
                }
            }
            {
                this.Columns.Add(v_sColumnName, v_sColumnText);
                this.Columns[v_sColumnName].HeaderCell.ContextMenuStrip = cms;
                c = this.Columns[v_sColumnName].HeaderCell.Style.BackColor;
            }

        }

        /// <summary>
        /// 增加表格多列
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almColumnText"></param>
        public void AddColumn(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnText)
        {
            // Adds columns pair by pair by position; if the two lists differ in length, nothing is
            // added and no error is raised.
            if (v_almColumnName.Count == v_almColumnText.Count)
            {
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    AddColumn(v_almColumnName[i] as string, v_almColumnText[i] as string);
                }
            }
        }

        /// <summary>
        /// 增加表格多列
        /// </summary>
        /// <param name="v_almColumns"></param>
        public void AddColumn(ArrayListMsg v_almColumns)
        {
            // Each element must itself be an ArrayListMsg whose items 0 and 1 are the name and the
            // header text; items that are not strings become null through the as casts.
            foreach (ArrayListMsg column in v_almColumns)
            {
                AddColumn(column[0] as string, column[1] as string);
            }
        }

        /// <summary>
        /// 获取列名集合
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetColumnNames()
        {
            // Names come in collection order, not display order, and include chkColumn when it
            // exists; LoadConfigInfo matches saved widths and alignments to this list by position.
            ArrayListMsg v_almColumnNames = new ArrayListMsg();
            foreach (DataGridViewColumn column in this.Columns)
            {
                v_almColumnNames.Add(column.Name);
            }
            return v_almColumnNames;
        }

        /// <summary>
        /// 获取列名显示字符集合
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetColumnTexts()
        {
            // Header texts come in the same collection order as GetColumnNames.
            ArrayListMsg v_almColumnTexts = new ArrayListMsg();
            foreach (DataGridViewColumn column in this.Columns)
            {
                v_almColumnTexts.Add(column.HeaderText);
            }
            return v_almColumnTexts;
        }

        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almColumnWidth"></param>
        public void SetColumnWidth(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnWidth)
        {
            // Widths are strings, as GetColumnWidths produces them, and are parsed with
            // short.Parse. Lists of different lengths change nothing and names with no column are
            // skipped. Text that cannot be parsed throws; LoadConfigInfo catches and logs that,
            // and the settings after it are not applied.
            if (v_almColumnName.Count == v_almColumnWidth.Count)
            {
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    DataGridViewColumn column = this.Columns[v_almColumnName[i] as string];
                    if (column != null) column.Width = short.Parse(v_almColumnWidth[i] as string);
                }
            }
        }

        /// <summary>
        /// 获取列宽集合
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetColumnWidths()
        {
            // Each width is stored as text, for example 120 becomes the string 120, matching what
            // SetColumnWidth parses.
            ArrayListMsg v_almColumnWidths = new ArrayListMsg();
            foreach (DataGridViewColumn column in this.Columns)
            {
                v_almColumnWidths.Add("" + column.Width);
            }
            return v_almColumnWidths;
        }

        /// <summary>
        /// 获取所有行数据
        ///</summary>
        ///<return>ArrayListMsg</return>
        public ArrayListMsg GetRowDatas()
        {
            // Each row becomes a list of raw cell values in column collection order, chkColumn
            // included when present; the grid's new-row placeholder is included too when the grid
            // shows one.
            ArrayListMsg almRowDatas = new ArrayListMsg();
            ArrayListMsg almCellDatas;

            foreach (DataGridViewRow row in this.Rows)
            {
                almCellDatas = new ArrayListMsg();

                foreach (DataGridViewCell cell in row.Cells)
                    almCellDatas.Add(cell.Value);

                almRowDatas.Add(almCellDatas);
            }

            return almRowDatas;
        }

        /// <summary>
        /// 获取行数据
        /// </summary>
        /// <param name="v_bIsSelected">当值为真时，选择的所有行。当值为假时返回所有未选择的行</param>
        /// <returns></returns>
        public ArrayListMsg GetSelectedRowsDatas(bool v_bIsSelected)
        {
            // Filters on row.Selected: true returns the selected rows and false the unselected
            // ones, which include the new-row placeholder when the grid shows one.
            ArrayListMsg almRowDatas = new ArrayListMsg();
            ArrayListMsg almCellDatas;

            foreach (DataGridViewRow row in this.Rows)
            {
                if (row.Selected == v_bIsSelected)
                {
                    almCellDatas = new ArrayListMsg();

                    foreach (DataGridViewCell cell in row.Cells)
                        almCellDatas.Add(cell.Value);

                    almRowDatas.Add(almCellDatas);
                }
            }

            return almRowDatas;
        }

        /// <summary>
        /// 清除选择行
        /// </summary>
        /// <param name="v_bIsSelected">当值为真时，清除的所有行。当值为假时清除所有未选择的行</param>
        /// <returns></returns>
        public void ClearSelectedRows(bool v_bIsSelected)
        {
            // Walks from the last row down so that removing a row does not shift rows still to be
            // visited; the new-row placeholder is skipped because it cannot be removed. Example:
            // with rows 0 and 2 selected, passing true removes row 2 and then row 0.
            for (int i = this.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = this.Rows[i];
                if (row.Selected == v_bIsSelected && !row.IsNewRow)
                    this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// 禁止每列排序
        /// </summary>
        /// <param name="v_bIsStor"></param>
        public void ForbidSortColumn(bool v_bIsStor)
        {
            // False returns with no change; true makes only the columns that exist now unsortable,
            // so it should be called after the columns are added. It never turns sorting back on.
            if (!v_bIsStor) return;

            for (int i = 0; i < this.Columns.Count; i++)
            {
                this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 设置列对齐
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almColumnAlign"></param>
        public void SetColumnAlign(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnAlign)
        {
            // Alignment codes are 1 for left, 2 for centre and 3 for right, all vertically middle.
            // Any other code leaves that column's alignment unchanged, and lists of different
            // lengths change nothing.
            if (v_almColumnName.Count == v_almColumnAlign.Count)
            {
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    DataGridViewColumn column = this.Columns[v_almColumnName[i] as string];
                    if (column != null)
                    {
                        string sAlignValue = v_almColumnAlign[i] as string;
                        if (sAlignValue == "1") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        else if (sAlignValue == "2") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        else if (sAlignValue == "3") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }
        }

        /// <summary>
        /// 设置列对齐 
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almColumnAlign"></param>
        public void SetColumnAlign(ArrayListMsg v_almColumnName, string sColumnAlign)
        {
            // Uses the same codes, applying one value to every named column.
            for (int i = 0; i < v_almColumnName.Count; i++)
            {
                DataGridViewColumn column = this.Columns[v_almColumnName[i] as string];
                if (column != null)
                {
                    if (sColumnAlign == "1") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    else if (sColumnAlign == "2") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (sColumnAlign == "3") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        /// <summary>
        /// 获取列对齐
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetColumnAligns()
        {
            // Reverse of SetColumnAlign: any alignment other than the three middle ones is saved
            // as 1, so a top or bottom alignment reloads as middle left.
            ArrayListMsg v_almColumnAligns = new ArrayListMsg();
            foreach (DataGridViewColumn column in this.Columns)
            {
                if (column.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft) v_almColumnAligns.Add("1");
                else if (column.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter) v_almColumnAligns.Add("2");
                else if (column.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight) v_almColumnAligns.Add("3");
                else v_almColumnAligns.Add("1");
            }
            return v_almColumnAligns;
        }

        /// <summary>
        /// 设置列显示
        /// </summary>
        /// <param name="v_almColumnVisible"></param>
        public void SetColumnVisiable(ArrayListMsg v_almColumnVisible)
        {
            // Hides every column, then shows only the named ones. Unknown names are ignored, and
            // an empty list leaves every column hidden, including chkColumn unless it is named.
            DataGridViewColumn tmpColumn;
            foreach (object column in this.Columns)
            {
                tmpColumn = (DataGridViewColumn)column;
                tmpColumn.Visible = false;
            }
            foreach (string columnName in v_almColumnVisible)
            {
                tmpColumn = this.Columns[columnName];
                if (tmpColumn != null) tmpColumn.Visible = true;
            }
        }

        /// <summary>
        /// 获取列显示
        /// </summary>
        /// <returns></returns>
        public ArrayListMsg GetColumnVisiable()
        {
            // Lists the visible column names in collection order, the form
            // SetColumnVisiable(ArrayListMsg) takes.
            ArrayListMsg v_almColumnVisible = new ArrayListMsg();
            foreach (DataGridViewColumn column in this.Columns)
            {
                if (column.Visible) v_almColumnVisible.Add(column.Name);
            }
            return v_almColumnVisible;
        }

        /// <summary>
        /// 设置每列顺序
        /// </summary>
        /// <param name="v_htmColumnsIndex"></param>
        public void SetColumnIndex(HashtableMsg v_htmColumnsIndex)
        {
            // An empty message changes nothing. Positions are parsed with short.Parse, and because
            // setting DisplayIndex shifts other columns, the final order is applied one column at
            // a time in collection order.
            if (v_htmColumnsIndex.Count > 0)
            {
                string sColumnDisplayIndex;
                foreach (DataGridViewColumn column in this.Columns)
                {
                    // Only the first table in the message is used, keyed by column name. An empty
                    // or missing entry (a column added since) leaves that column's display position as it is.
                    sColumnDisplayIndex = Convert.ToString(v_htmColumnsIndex[0][column.Name]);
                    if (sColumnDisplayIndex.Length > 0)
                    {
                        column.DisplayIndex = short.Parse(sColumnDisplayIndex);
                    }
                }
            }
        }

        /// <summary>
        /// 获取每列顺序
        /// </summary>
        /// <returns></returns>
        public HashtableMsg GetColumnIndex()
        {
            // Wraps one Hashtable of column name to DisplayIndex in a HashtableMsg, the single
            // entry that SetColumnIndex reads back at index 0.
            HashtableMsg v_htmColumnsIndex = new HashtableMsg();
            Hashtable htIndex = new Hashtable();
            for (int i = 0; i < this.Columns.Count; i++)
            {
                DataGridViewColumn column = this.Columns[i];
                htIndex.Add(column.Name, column.DisplayIndex);
            }
            v_htmColumnsIndex.Add(htIndex);
            return v_htmColumnsIndex;
        }

        /// <summary>
        /// 设置隔行背景色
        /// </summary>
        public void SetInvRowBackColor()
        {
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        public void ToExcel(string v_sTableName)
        {
            // Hands the whole grid to ExcelUtil under the given title.
            ExcelUtil.WriteDataGridViewToExcel(v_sTableName, this);
        }

        /// <summary>
        /// Builds a modal dialog that lists each column by name and header text, checked when
        /// visible. Checking or unchecking an item shows or hides its column at once through
        /// ItemCheck, which reports the state about to be set in NewValue. Closing the dialog saves
        /// the layout whether or not AutoSaveConfig is on. Any exception while building or showing
        /// it is logged and not rethrown.
        /// </summary>
        public void SetColumnVisiable()
        {
            try
            {
                Form f = new Form();

                f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Size = new Size(220, 405);
                f.Text = "表格字段显示设置";

                CheckedListBoxGold clbColumns = new CheckedListBoxGold();
                clbColumns.HorizontalScrollbar = true;
                clbColumns.Size = new Size(205, 375);
                clbColumns.Location = new Point(f.Location.X + 5, f.Location.Y + 5);
                clbColumns.CheckOnClick = true;

                foreach (DataGridViewColumn column in this.Columns)
                {
                    clbColumns.AddItem(column.Name, column.HeaderText, column.Visible);
                }
                f.FormClosed += (sender, e) => { this.SaveConfigInfo(); };
                clbColumns.ItemCheck += new ItemCheckEventHandler((sender, e) =>
                {
                    // Each item is read back as a ComboBoxCharItem whose ItemValue serves as the
                    // column name; a value with no matching column is ignored.
                    ComboBoxCharItem cbi = clbColumns.Items[e.Index] as ComboBoxCharItem;
                    DataGridViewColumn column = this.Columns[cbi.ItemValue];
                    if (column != null)
                    {
                        if (e.NewValue == CheckState.Checked)
                            column.Visible = true;
                        else
                            column.Visible = false;
                    }
                });

                f.Controls.Add(clbColumns);
                f.ShowDialog();
            }
            catch (Exception err)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(err));
            }
        }

        /// <summary>
        /// 增加表格数据
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almData"></param>
        public void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            // Replaces all rows, so the new rows start at index 0.
            Rows.Clear();
            AppendData(v_almColumnName, v_almData);
        }

        /// <summary>
        /// 增加表格数据(原表格数据后再追加)
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almData"></param>
        public void AddDataAfter(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            // Appends after the existing rows without clearing them.
            AppendData(v_almColumnName, v_almData);
        }

        /// <summary>
        /// 增加表格数据【所有列格式一样】
        /// </summary>
        /// <param name="v_almColumnName"></param> 增加指定显示的列集
        /// <param name="v_almData"></param>
        public void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData, ArrayListMsg v_almFormatColumn,string sClassName,string sMethodName)
        {
                // Clears the rows, then adds each row through the formatting overload, so the
                // columns listed in v_almFormatColumn get their values from the named method.
                Rows.Clear();
                foreach (ArrayListMsg almRowData in v_almData)
                {
                    AppendRowData(v_almColumnName, almRowData, v_almFormatColumn, sClassName, sMethodName,false);
                }
                SetInvRowBackColor();
        }

        /// <summary>
        /// 增加表格数据【原表格数据后再追加，所有列格式一样】
        /// </summary>
        /// <param name="v_almColumnName"></param> 增加指定显示的列集
        /// <param name="v_almData"></param>
        public void AddDataAfter(ArrayListMsg v_almColumnName, ArrayListMsg v_almData, ArrayListMsg v_almFormatColumn, string sClassName, string sMethodName)
        {
            // Same as the overload above but keeps the existing rows.
            foreach (ArrayListMsg almRowData in v_almData)
            {
                AppendRowData(v_almColumnName, almRowData, v_almFormatColumn, sClassName, sMethodName, false);
            }
            SetInvRowBackColor();
        }

        /// <summary>
        /// 追加表格数据，所有列格式一样
        /// </summary>
        /// <param name="v_almColumnName"></param> 增加指定显示的列集
        /// <param name="v_almData"></param>
        public void AppendData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            // Each element of v_almData holds one row's values, matched by position to
            // v_almColumnName; an empty list adds no rows.
            if (v_almData.Count > 0)
            {
                foreach (ArrayListMsg almRowData in v_almData)
                {
                    AppendRowData(v_almColumnName, almRowData, false);
                }
            }
            SetInvRowBackColor();
        }

        /// <summary>
        /// 追加表格一行数据
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almRowData"></param>
        /// <param name="v_bIsFirst">是否为首行</param>
        /// <returns></returns>
        public DataGridViewRow AppendRowData(ArrayListMsg v_almColumnName, ArrayListMsg v_almRowData, bool v_bIsFirst)
        {
            // Inserts a blank row at index 0 when v_bIsFirst is set; otherwise it adds one through
            // Rows.Add and uses the index that call returns, which places it before the new-row
            // placeholder when there is one.
            int iCurNewRow = 0;
            if (v_bIsFirst)
            {
                Rows.Insert(iCurNewRow, 1);

            }
            else
            {
                iCurNewRow = Rows.Add();
            }

            //添加一行数据
            DataGridViewRow newDataRow = Rows[iCurNewRow];
            // Values match names by position: names a and b with values x and y put x in column a
            // and y in column b. Names with no column are skipped, and values that are not strings
            // are stored as null through the as cast.
            for (int n = 0; n < v_almColumnName.Count; n++)
            {
                DataGridViewColumn tmpColumn = Columns[v_almColumnName[n] as string];

                if (tmpColumn != null)
                {
                    newDataRow.Cells[tmpColumn.Index].Value = v_almRowData[n] as string;
                }
            }

            return newDataRow;
        }

        /// <summary>
        /// 追加表格一行数据
        /// </summary>
        /// <param name="v_almColumnName"></param>
        /// <param name="v_almRowData"></param>
        /// <param name="v_almFormatColumn">Cell格式化列</param>
        /// <param name="sClassName">格式化类Class全名（含命名空间）</param>
        /// <param name="sMethodName">格式化方法名称，有该参数的10进位cell类型'Decode10'，无该参数的auto类型'AutoDecode'</param>
        /// <param name="v_bIsFirst"></param>
        /// <returns></returns>
        public DataGridViewRow AppendRowData(ArrayListMsg v_almColumnName, ArrayListMsg v_almRowData, ArrayListMsg v_almFormatColumn,string sClassName,string sMethodName, bool v_bIsFirst)
        {
            // The new row is placed as in the overload above.
            int iCurNewRow = 0;
            if (v_bIsFirst)
            {
                Rows.Insert(iCurNewRow, 1);
            }
            else
            {
                iCurNewRow = Rows.Add();
            }

            //添加一行数据
            DataGridViewRow newDataRow = Rows[iCurNewRow];

            //设置单元格数据
            for (int n = 0; n < v_almColumnName.Count; n++)
            {
                DataGridViewColumn tmpColumn = Columns[v_almColumnName[n] as string];

                if (tmpColumn != null)
                {
                    // A column is formatted when its name appears in v_almFormatColumn; the scan
                    // stops at the first match.
                    bool bIsFormatCell = false;

                    //判断是否为格式化列
                    foreach (string column in v_almFormatColumn)
                    {
                        if (tmpColumn.Name == column)
                        {
                            bIsFormatCell = true;
                            break;
                        }
                    }

                    if (bIsFormatCell)
                    {
                        // For each formatted cell, the class is resolved by its full name, a new
                        // instance is made with its parameterless constructor, and the public
                        // method sMethodName is called with the trimmed text of the value.
                        // Whatever it returns becomes the cell value. Nothing here catches
                        // failures, so a missing type or method, or an exception inside the
                        // method, reaches the caller after the row has been added.
                        Type type = Type.GetType(sClassName);

                        object o = null;

                        MethodInfo s = type.GetMethod(sMethodName);
                        o = Activator.CreateInstance(type);
                        newDataRow.Cells[tmpColumn.Index].Value = s.Invoke(o, new object[] { Convert.ToString(v_almRowData[n]).Trim() });
                    }
                    else
                        newDataRow.Cells[tmpColumn.Index].Value = v_almRowData[n] as string;
                }
            }

            return newDataRow;
        }

        /// <summary>
        /// 载入配置文件
        /// </summary>
        public void LoadConfigInfo()
        {
            // Saves the auto-save flag and clears it, so the width changes applied here do not
            // call SaveConfigInfo mid-load. The flag is restored after the try/catch, so it comes
            // back even when loading fails.
            bool bAutoSave = m_bIsAutoSaveConfig;
            m_bIsAutoSaveConfig = false;
            try
            {
                if (m_sConfigName != null && m_sConfigName.Length > 0)
                {
                    // The file is config/<ConfigName>.ini under the application's startup folder,
                    // section App; missing keys read as empty and their step is skipped.
                    string iniFile = System.IO.Path.Combine(Application.StartupPath, "config", m_sConfigName + ".ini");

                    string sEnColumnNames = CommUtil.ReadIniValue("App", "EnColumnNames", "", iniFile);
                    string sCnColumnNames = CommUtil.ReadIniValue("App", "CnColumnNames", "", iniFile);
                    string sColumnWidths = CommUtil.ReadIniValue("App", "ColumnWidths", "", iniFile);
                    string sColumnAligns = CommUtil.ReadIniValue("App", "ColumnAligns", "", iniFile);
                    string sColumnsVisiables = CommUtil.ReadIniValue("App", "ColumnsVisiables", "", iniFile);
                    string sColumnIndexs = CommUtil.ReadIniValue("App", "ColumnIndexs", "", iniFile);
                    // The saved column names give the positions that widths and alignments are
                    // matched to, and the setters skip columns that no longer exist. Visibility is
                    // applied after widths and alignments, and display order last.
                    ArrayListMsg v_almColumnName = new ArrayListMsg(sEnColumnNames);

                    if (sColumnWidths.Length > 0) SetColumnWidth(v_almColumnName, new ArrayListMsg(sColumnWidths));
                    if (sColumnAligns.Length > 0) SetColumnAlign(v_almColumnName, new ArrayListMsg(sColumnAligns));
                    if (sColumnsVisiables.Length > 0) SetColumnVisiable(new ArrayListMsg(sColumnsVisiables));
                    if (sColumnIndexs.Length > 0) SetColumnIndex(new HashtableMsg(sColumnIndexs));
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            m_bIsAutoSaveConfig = bAutoSave;

        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        public void SaveConfigInfo()
        {
            // Writes six keys under section App of the same file LoadConfigInfo reads, each as the
            // ToString form of the list or table the matching getter returns. With no ConfigName
            // nothing is written, and any error is logged and not rethrown.
            try
            {
                if (m_sConfigName != null && m_sConfigName.Length > 0)
                {
                    string iniFile = System.IO.Path.Combine(Application.StartupPath, "config", m_sConfigName + ".ini");

                    CommUtil.WriteIniValue("App", "EnColumnNames", this.GetColumnNames().ToString(), iniFile);
                    CommUtil.WriteIniValue("App", "CnColumnNames", this.GetColumnTexts().ToString(), iniFile);
                    CommUtil.WriteIniValue("App", "ColumnWidths", this.GetColumnWidths().ToString(), iniFile);
                    CommUtil.WriteIniValue("App", "ColumnAligns", this.GetColumnAligns().ToString(), iniFile);
                    CommUtil.WriteIniValue("App", "ColumnsVisiables", this.GetColumnVisiable().ToString(), iniFile);
                    CommUtil.WriteIniValue("App", "ColumnIndexs", this.GetColumnIndex().ToString(), iniFile);
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// 配置文件名称
        /// </summary>
        public String ConfigName
        {
            // A null value is ignored and the previous name kept; an empty name turns off both
            // loading and saving.
            set
            {
                if (value != null) m_sConfigName = value;
            }
            get
            {
                return m_sConfigName;
            }
        }

        /// <summary>
        /// 自动保存配置信息
        /// </summary>
        public bool AutoSaveConfig
        {
            // When true, column width and default style changes save the layout immediately.
            set
            {
                m_bIsAutoSaveConfig = value;
            }
            get
            {
                return m_bIsAutoSaveConfig;
            }
        }

        /// <summary>
        /// 开始行号
        /// </summary>
        public int StartRowNum
        {
            // Offset added to every painted row number; for example, 50 makes the first row show
            // 51.
            set
            {
                m_iStartRowNum = value;
            }
            get
            {
                return m_iStartRowNum;
            }
        }

        /// <summary>
        /// 是否显示行号
        /// </summary>
        public bool IsViewRowNum
        {
            // Read on every row paint, so a change shows on the next repaint.
            set
            {
                m_bIsViewRowNum = value;
            }
            get
            {
                return m_bIsViewRowNum;
            }
        }

        /// <summary>
        /// 是否显示隔行颜色
        /// </summary>
        public bool IsDispInvRowColor
        {
            set
            {
                m_bIsDispInvRowColor = value;
            }
            get
            {
                return m_bIsDispInvRowColor;
            }
        }
    }
}
