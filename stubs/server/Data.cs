// Stands in for the trading system's servers: the plain-text data files in data/ that the stand-in
// answers from. Each file has sections:
//   [list_name]   first line the column names joined by '|', then one row per line
//   [fields]      name=value lines (reply fields)
//   [oper]        add=N change=N delete=N (oper_flag values), key=col,col, list=list_name,
//                 fill=col:value,... (what an added row holds where the request gives nothing)
// Lines starting with '#' are comments. fNNNN.txt belongs to function NNNN.
using System;
using System.Collections.Generic;
using System.IO;

namespace stub.server
{
    public class Table
    {
        public string Name = "";
        public List<string> Cols = new List<string>();
        public List<string[]> Rows = new List<string[]>();

        public int Col(string v_sName)
        {
            return Cols.IndexOf(v_sName);
        }
    }

    public class DataFile
    {
        public List<Table> Lists = new List<Table>();
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public Dictionary<string, string> Oper = new Dictionary<string, string>();

        public Table GetList(string v_sName)
        {
            foreach (Table t in Lists)
                if (t.Name == v_sName)
                    return t;
            return null;
        }

        public static DataFile Read(string v_sPath)
        {
            DataFile df = new DataFile();
            if (!File.Exists(v_sPath))
                return df;
            string sSection = "";
            Table table = null;
            foreach (string sRaw in File.ReadAllLines(v_sPath))
            {
                string sLine = sRaw.TrimEnd('\r');
                if (sLine.Trim().Length == 0 || sLine.TrimStart().StartsWith("#"))
                    continue;
                if (sLine.StartsWith("[") && sLine.TrimEnd().EndsWith("]"))
                {
                    sSection = sLine.Trim().Trim('[', ']');
                    table = null;
                    if (sSection != "fields" && sSection != "oper")
                    {
                        table = new Table();
                        table.Name = sSection;
                        df.Lists.Add(table);
                    }
                    continue;
                }
                if (table == null)
                {
                    int i = sLine.IndexOf('=');
                    if (i > 0)
                        (sSection == "oper" ? df.Oper : df.Fields)[sLine.Substring(0, i).Trim()] = sLine.Substring(i + 1).Trim();
                }
                else if (table.Cols.Count == 0)
                    table.Cols.AddRange(sLine.Split('|'));
                else
                {
                    string[] row = new string[table.Cols.Count];
                    string[] vals = sLine.Split('|');
                    for (int i = 0; i < row.Length; i++)
                        row[i] = i < vals.Length ? vals[i] : "";
                    table.Rows.Add(row);
                }
            }
            return df;
        }
    }

    public class Data
    {
        public static object Lock = new object();
        public static Table Users;
        public static Table Menu;
        public static Table Quotes;
        public static Table Protect;
        public static List<string> Broadcasts = new List<string>();
        private static Dictionary<string, DataFile> m_htFunc = new Dictionary<string, DataFile>();
        private static string m_sDir = "";

        public static void Load(string v_sDir)
        {
            m_sDir = v_sDir;
            Users = DataFile.Read(Path.Combine(v_sDir, "users.txt")).GetList("users");
            Menu = DataFile.Read(Path.Combine(v_sDir, "menu.txt")).GetList("alm_menu_info");
            Quotes = DataFile.Read(Path.Combine(v_sDir, "quotes.txt")).GetList("quotes");
            Protect = DataFile.Read(Path.Combine(v_sDir, "protect.txt")).GetList("protect");
            string sBc = Path.Combine(v_sDir, "broadcast.txt");
            if (File.Exists(sBc))
                Broadcasts = new List<string>(File.ReadAllLines(sBc)).FindAll(l => l.StartsWith("ApiName="));
        }

        /// <summary>
        /// The data of one function, read once and then kept (with its changes) in memory.
        /// </summary>
        public static DataFile Func(string v_sCode)
        {
            lock (Lock)
            {
                DataFile df;
                if (!m_htFunc.TryGetValue(v_sCode, out df))
                {
                    df = DataFile.Read(Path.Combine(m_sDir, "f" + v_sCode + ".txt"));
                    m_htFunc[v_sCode] = df;
                }
                return df;
            }
        }

        public static bool Has(string v_sName)
        {
            return File.Exists(Path.Combine(m_sDir, "f" + v_sName + ".txt"));
        }

        public static string[] FindRow(Table v_table, string v_sCol, string v_sValue)
        {
            int iCol = v_table == null ? -1 : v_table.Col(v_sCol);
            if (iCol < 0)
                return null;
            foreach (string[] row in v_table.Rows)
                if (row[iCol] == v_sValue)
                    return row;
            return null;
        }

        public static string Cell(Table v_table, string[] v_row, string v_sCol)
        {
            int i = v_table.Col(v_sCol);
            return i < 0 || v_row == null ? "" : v_row[i];
        }
    }
}
