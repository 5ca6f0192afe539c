/*
 * Two IComparer implementations that sort ListView rows by the text of one sub-item column with
 * String.Compare. ListViewSort adds a flag that negates the result for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace veldadex.control
{
	
	internal class ListViewItemComparer : IComparer
	{
		private int col;
		public ListViewItemComparer()
		{
			col=0;
		}
		public ListViewItemComparer(int column)
		{
			col=column;
		}
		public int Compare(object x, object y)
		{
			return String.Compare(
				((ListViewItem)x).SubItems[col].Text,((ListViewItem)y).SubItems[col].Text);
		}

	}

    internal class ListViewSort : IComparer
    {
        private int col;
        private Boolean descK;
        /// <summary>
        /// descK keeps its default of false, so this constructor sorts ascending on column 0.
        /// </summary>
        public ListViewSort()
        {
            col=0;
        }

        /// <summary>
        /// Desc is unboxed to Boolean, so it must be a boxed bool; any other type throws
        /// InvalidCastException.
        /// </summary>
        public ListViewSort(int column, object Desc)
        {
            descK=(Boolean) Desc;
            col=column;
        }

        public int Compare(object x, object y)
        {
            int compara = String.Compare(((ListViewItem)x).SubItems[col].Text, 
                ((ListViewItem)y).SubItems[col].Text);

            if (descK)
            {
                return -compara;
            }
            return compara;
        }

    }
}
