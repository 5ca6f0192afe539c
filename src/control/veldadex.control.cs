/*
 * Provides a read-only grid that fills itself from message lists. AddData replaces all rows,
 * matching data to grid columns by name. AddQueryData appends rows and can pass each value through
 * QueryFormatData. QueryFormatData reads a "method:params" format string and calls the QueryFormat
 * method of that name through reflection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.msg;

namespace veldadex.control
{
	public class DataGridViewQuery : DataGridViewGold
	{
		public DataGridViewQuery()
		{
			this.ReadOnly = true;
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToOrderColumns = false;
			this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
		}
		/// <summary>
		/// Row cells are matched by position in v_almColumnName, and each name is looked up as a
		/// grid column; names with no matching column are skipped. Existing rows are cleared first,
		/// and values that are not strings become null through the as-cast.
		/// </summary>
		public void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
		{
			this.Rows.Clear();
			foreach(ArrayListMsg almData in v_almData)
			{
				DataGridViewRow row = this.Rows[this.Rows.Add()];
				for(int i=0; i<v_almColumnName.Count; i++)
				{
					DataGridViewColumn column = this.Columns[v_almColumnName[i] as string];
					if(column!=null)
					{
						row.Cells[column.Index].Value = almData[i] as string;
					}
				}
			}
			this.SetInvRowBackColor();
		}
		
		/// <summary>
		/// Unlike AddData, this method keeps existing rows and adds new ones. It first maps every
		/// column name to its format. The all-name and all-format lists are parallel, and names
		/// must be unique because Hashtable.Add throws on a duplicate key.
		/// </summary>
		public void AddQueryData(ArrayListMsg v_almAllColumnName, ArrayListMsg v_almAllColumnFormat, ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
		{
			Hashtable htColumnFormat = new Hashtable();
			for(int i=0; i<v_almAllColumnName.Count; i++)
			{
				String allName = (String)v_almAllColumnName[i];
				String allFormat = (String)v_almAllColumnFormat[i];
				htColumnFormat.Add(allName, allFormat);
			}
			foreach(ArrayListMsg alm in v_almData)
			{
				DataGridViewRow row = this.Rows[this.Rows.Add()];
				// The loop follows the data row's length, so each position must have a name in
				// v_almColumnName and a grid column with that name.
				for(int i=0; i<alm.Count; i++)
				{
					String name = (String)v_almColumnName[i];
					String value = (String)alm[i];
					String format = (String)htColumnFormat[name];
					if(format!=null && format.Length>0)
					{
						value = QueryFormatData(value, format);
					}
					row.Cells[name].Value = value;
				}
			}
		}
		
		/// <summary>
		/// Returns the source value unchanged if the named method is not found or if any step
		/// throws; the exception is logged.
		/// </summary>
		public String QueryFormatData(String v_sSrcData, String v_sFormat)
		{
			try
			{
				// A bare method name such as "Round" becomes "Round:", so the split always yields
				// a method part and an empty parameter part. Any text after a second colon is
				// dropped.
				if(v_sFormat.IndexOf(":")==-1)
					v_sFormat += ":";
				
				String[] aryBuff = v_sFormat.Split(':');
				if(aryBuff.Length<2)
					return v_sSrcData;
				
				String sMethod = aryBuff[0];
				String sParams = aryBuff[1];
				String[] aryParams = new String[0];
				if(sParams.Trim().Length>0)
				{
					aryParams = sParams.Split(',');
				}

				// The signature has one more string than the listed parameters because the source
				// value goes first. For example, "Fmt:2,." looks for Fmt(string, string, string)
				// and calls it with (src, "2", ".").
				Type[] paramType = new Type[aryParams.Length+1];
				for(int i=0; i<paramType.Length; i++)
				{
					paramType[i] = "".GetType();
				}

				String[] paramValue = new String[aryParams.Length+1];
				paramValue[0] = v_sSrcData;
				for(int i=1; i<paramValue.Length; i++)
				{
					paramValue[i] = aryParams[i-1];
				}

				Type typeQueryFormat = new QueryFormat().GetType();
				// Invoke is passed a null target, so the matching method has to be static.
				MethodInfo miQueryFormat = typeQueryFormat.GetMethod(sMethod, paramType);
				if(miQueryFormat!=null)
				{
					v_sSrcData = (String)miQueryFormat.Invoke(null, paramValue);
				}
			}
			catch(Exception e)
			{
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
			return v_sSrcData;
		}
	}
}
