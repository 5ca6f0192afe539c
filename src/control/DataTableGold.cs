/*
 * Lets message lists build the table. AddColumn drops every existing column and adds one per name
 * in the list. InsertRow then fills a new row's cells by position, so it depends on AddColumn
 * having run with at least as many columns as values.
 */
using System.Data;

using veldadex.trans.msg;

namespace veldadex.control
{
    public class DataTableGold : DataTable
    {
        public DataTableGold()
        {
        }

        public void AddColumn(ArrayListMsg v_almColumnName)
        {
            this.Columns.Clear();
            foreach (string column in v_almColumnName)
            {
                this.Columns.Add(column);
            }
        }

        public void InsertRow(ArrayListMsg v_almRowData,
            bool v_bIsFirst)
        {
            this.BeginLoadData();
            DataRow dr = this.NewRow();
            for (int i = 0; i < v_almRowData.Count; i++)
            {
                // Each value is cast with as, so an item that is not a string is stored as null.
                dr[i] = v_almRowData[i] as string;
            }

            if (v_bIsFirst)
            {
                // When v_bIsFirst is true the row goes to index 0; otherwise it is appended after
                // the last row.
                Rows.InsertAt(dr, 0);
            }
            else
            {
                Rows.Add(dr);
            }

            this.EndLoadData();
        }
    }
}
