/*
 * Exports a DataGridView to an XML spreadsheet file that Excel opens as a workbook.
 * WriteDataGridViewToExcel asks for a path and takes the visible non-checkbox columns in display
 * order from GetVisibleColumns. It writes a header row of column titles, then one row per data
 * row, with each cell written as text by WriteCell. GetSheetName cleans the sheet name. A failure
 * while writing is logged and shown to the user rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using veldadex.comm;

namespace veldadex.control
{
    /// <summary>
    /// 导出到 Excel：写成 Excel 能打开的 XML 表格（SpreadsheetML，扩展名 .xls），不用 Excel 组件
    /// </summary>
    public class ExcelUtil
    {
        /// <summary>
        /// 让用户选择文件后，把表格的可见列（按显示顺序）和各行的显示文字写入文件，表名为 v_sTableName
        /// </summary>
        public static void WriteDataGridViewToExcel(string v_sTableName, DataGridView v_dgvData)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FileName = v_sTableName + ".xls";
            sfd.OverwritePrompt = true;
            // Cancelling the dialog ends the export without writing anything or showing a message.
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                DataGridViewColumn[] columns = GetVisibleColumns(v_dgvData);
                XmlWriterSettings xws = new XmlWriterSettings();
                // Writes UTF-8 without a byte-order mark; the XML declaration names the encoding.
                xws.Encoding = new UTF8Encoding(false);
                xws.Indent = true;
                using (XmlWriter xw = XmlWriter.Create(sfd.FileName, xws))
                {
                    const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
                    xw.WriteStartDocument();
                    // This processing instruction marks the file as an Excel sheet even though it
                    // is plain XML with an .xls name.
                    xw.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                    xw.WriteStartElement("Workbook", ns);
                    // Declares the ss prefix on the root, so ss:Name and ss:Type resolve to the
                    // spreadsheet namespace.
                    xw.WriteAttributeString("xmlns", "ss", null, ns);
                    xw.WriteStartElement("Worksheet", ns);
                    xw.WriteAttributeString("ss", "Name", ns, GetSheetName(v_sTableName));
                    xw.WriteStartElement("Table", ns);

                    xw.WriteStartElement("Row", ns);
                    foreach (DataGridViewColumn column in columns)
                        WriteCell(xw, ns, column.HeaderText);
                    xw.WriteEndElement();

                    foreach (DataGridViewRow row in v_dgvData.Rows)
                    {
                        // Skips the blank new-row placeholder that exists when users may add rows.
                        if (row.IsNewRow)
                            continue;
                        xw.WriteStartElement("Row", ns);
                        foreach (DataGridViewColumn column in columns)
                            WriteCell(xw, ns, Convert.ToString(row.Cells[column.Index].FormattedValue));
                        xw.WriteEndElement();
                    }

                    // Closes Table, Worksheet and Workbook, in that order.
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                }
                CommUtil.ShowInfoMsg("导出成功！");
            }
            catch (Exception ex)
            {
                // Logs the full exception detail; the user sees only its message.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                CommUtil.ShowErrMsg("导出到Excel失败：" + ex.Message);
            }
        }

        private static DataGridViewColumn[] GetVisibleColumns(DataGridView v_dgvData)
        {
            // 按显示顺序取可见列（Mono 的 GetFirstColumn 不认列的可见状态）
            System.Collections.Generic.SortedList<int, DataGridViewColumn> sl = new System.Collections.Generic.SortedList<int, DataGridViewColumn>();
            // Keys the sorted list by DisplayIndex, so its values come out in on-screen order.
            foreach (DataGridViewColumn column in v_dgvData.Columns)
            {
                // 复选框列不导出
                if (column.Visible && !(column is DataGridViewCheckBoxColumn))
                    sl.Add(column.DisplayIndex, column);
            }
            // Copies the ordered values into a typed array for the caller.
            System.Collections.ArrayList al = new System.Collections.ArrayList((System.Collections.ICollection)sl.Values);
            return (DataGridViewColumn[])al.ToArray(typeof(DataGridViewColumn));
        }

        /// <summary>
        /// 单元格都写成文字，保留前导零等原样
        /// </summary>
        private static void WriteCell(XmlWriter xw, string ns, string v_sValue)
        {
            xw.WriteStartElement("Cell", ns);
            xw.WriteStartElement("Data", ns);
            xw.WriteAttributeString("ss", "Type", ns, "String");
            // A null value is written as an empty cell.
            xw.WriteString(v_sValue == null ? "" : v_sValue);
            xw.WriteEndElement();
            xw.WriteEndElement();
        }

        /// <summary>
        /// 工作表名不能含 \ / ? * [ ] : 且不超过 31 个字符
        /// </summary>
        private static string GetSheetName(string v_sTableName)
        {
            StringBuilder sb = new StringBuilder();
            // A null or empty table name falls back to the default sheet name before filtering.
            foreach (char c in (v_sTableName == null || v_sTableName.Length == 0) ? "数据列表" : v_sTableName)
            {
                if ("\\/?*[]:".IndexOf(c) < 0)
                    sb.Append(c);
            }
            // A name made only of forbidden characters, such as "[]", also falls back to the
            // default.
            string s = sb.Length == 0 ? "数据列表" : sb.ToString();
            // Keeps the first 31 characters, so a 40-character name is cut to 31.
            return s.Length > 31 ? s.Substring(0, 31) : s;
        }
    }
}
