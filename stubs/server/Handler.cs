// Stands in for the trading system's servers: answers one request (44-char header + name=value#
// body) by its function number. 8001 checks the users file; 1999 sends a file from data/files;
// orders go to Market; every other function copies the request's same-named fields into the reply
// and fills its list fields from data/fNNNN.txt, filtered by the request's key fields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using veldadex.comm;
using veldadex.trans.msg;

namespace stub.server
{
    public class Handler
    {
        public const string OK = "00000000";
        public const string ERR = "HJ9999  ";

        /// <summary>
        /// Request fields that select rows of a list when the request gives them a value.
        /// </summary>
        private static readonly string[] KEY_FIELDS = { "acct_no", "cust_id", "prod_code", "branch_id",
            "variety_id", "stor_id", "local_order_no", "order_no", "match_no", "sheet_no", "bulletin_id", "seq_no" };

        private static readonly List<string> ORDER_CODES = new List<string> { "4011", "4012", "4021", "4022",
            "4041", "4042", "4043", "4044", "4045", "4046", "4047", "4048" };
        public const string CANCEL_CODE = "4061";

        private class Answer
        {
            public string Code = OK;
            public string Msg = "交易成功";
            public Dictionary<string, string> Fields = new Dictionary<string, string>();
            public List<Table> Lists = new List<Table>();
        }

        public static string Handle(string v_sReq, out byte[] v_bFile)
        {
            v_bFile = null;
            if (v_sReq.Length < 44)
                return v_sReq.PadRight(44) + ERR + "#rsp_code=" + ERR + "#rsp_msg=报文格式错误#";
            string sHead = v_sReq.Substring(0, 44);
            string sCode = sHead.Substring(0, 4).Trim();
            string sBody = v_sReq.Substring(44);
            List<KeyValuePair<string, string>> reqList = ParseFields(sBody);
            Dictionary<string, string> req = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> kv in reqList)
                req[kv.Key] = kv.Value;

            // A query or report layout has its own file fNNNN_<id>.txt when there is one.
            string sId = Get(req, "query_id").Length > 0 ? Get(req, "query_id") : Get(req, "report_id");
            DataFile df = sId.Length > 0 && Data.Has(sCode + "_" + sId) ? Data.Func(sCode + "_" + sId) : Data.Func(sCode);
            // [oper] data=NNNN: the function works on the list of function NNNN.
            if (df.Oper.ContainsKey("data"))
                df = Data.Func(df.Oper["data"]);
            Answer ans = new Answer();
            try
            {
                if (sCode == "8001")
                    Login(sHead, req, df, ans);
                else if (sCode == "1999")
                    v_bFile = Download(req, ans);
                else if (sCode == "2022")
                    ChangePwd(sHead, req, ans);
                else if (sCode == "2995" || sCode == "2996" || sCode == "2998")
                    Protect(sCode, req, ans);
                else if (ORDER_CODES.Contains(sCode))
                    Market.Order(sCode, req, ans.Fields);
                else if (sCode == CANCEL_CODE)
                {
                    if (!Market.Cancel(req))
                    {
                        ans.Code = ERR;
                        ans.Msg = "委托不存在或已全部成交";
                    }
                }
                if (ans.Code == OK && sCode != "8001")
                    lock (Data.Lock)
                    {
                        ApplyOper(req, df);
                        foreach (Table t in df.Lists)
                            ans.Lists.Add(Filter(t, req));
                        Page(req, ans);
                    }
            }
            catch (Exception e)
            {
                ans.Code = ERR;
                ans.Msg = e.Message;
            }
            Console.WriteLine(sCode + " " + ans.Code + " " + ans.Msg);
            return sHead + ans.Code + "#" + BuildBody(sCode, sBody, reqList, req, df, ans);
        }

        public static List<KeyValuePair<string, string>> ParseFields(string v_sBody)
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            foreach (string sField in v_sBody.Split(MsgBase.FIELD_SEPARATOR))
            {
                int i = sField.IndexOf('=');
                if (i > 0)
                    list.Add(new KeyValuePair<string, string>(sField.Substring(0, i), sField.Substring(i + 1)));
            }
            return list;
        }

        private static string Get(Dictionary<string, string> v_req, string v_sName)
        {
            string s;
            return v_req.TryGetValue(v_sName, out s) ? s : "";
        }

        private static void Login(string v_sHead, Dictionary<string, string> v_req, DataFile v_df, Answer v_ans)
        {
            string sUser = Get(v_req, "user_id");
            if (sUser.Length == 0)
                sUser = v_sHead.Substring(10, 20).Trim();
            string[] row;
            lock (Data.Lock)
                row = Data.FindRow(Data.Users, "user_id", sUser);
            if (row == null)
            {
                v_ans.Code = ERR;
                v_ans.Msg = "用户[" + sUser + "]不存在";
                return;
            }
            string sPwd = Get(v_req, "user_pwd");
            string sMd5 = Data.Cell(Data.Users, row, "pwd_md5");
            if (string.Compare(sPwd, sMd5, true) != 0 && CommUtil.MD5(sPwd) != sMd5.ToLower())
            {
                v_ans.Code = ERR;
                v_ans.Msg = "密码错误";
                return;
            }
            v_ans.Msg = "登录成功";
            foreach (KeyValuePair<string, string> kv in v_df.Fields)
                v_ans.Fields[kv.Key] = kv.Value;
            for (int i = 0; i < Data.Users.Cols.Count; i++)
                if (Data.Users.Cols[i] != "pwd_md5")
                    v_ans.Fields[Data.Users.Cols[i]] = row[i];
            v_ans.Fields["sys_date"] = DateTime.Now.ToString("yyyyMMdd");
            v_ans.Fields["exch_date"] = DateTime.Now.ToString("yyyyMMdd");
            v_ans.Fields["exch_time"] = DateTime.Now.ToString("HHmmss");
            v_ans.Fields["last_exch_date"] = DateTime.Now.AddDays(-1).ToString("yyyyMMdd");
            // A day statement that 2201 confirmed is no longer reported.
            if (Data.FindRow(Data.Func("2201").GetList("affirm"), "acct_no", sUser) != null)
                v_ans.Fields["no_affirm_rpt_num"] = "0";
            // An earlier session of the same user that still holds a market link is forced out.
            Market.ForceLogout(sUser);
            if (Data.Menu != null)
                v_ans.Lists.Add(Data.Menu);
            v_ans.Lists.AddRange(v_df.Lists);
        }

        /// <summary>
        /// 1999: file_name names a file under data/files ('\' or '/' separated).
        /// </summary>
        private static byte[] Download(Dictionary<string, string> v_req, Answer v_ans)
        {
            string sName = Get(v_req, "file_name").Replace('\\', '/').TrimStart('/');
            string sPath = Path.Combine(Path.Combine(StubServer.DataDir, "files"), sName);
            if (sName.Length == 0 || sName.Contains("..") || !File.Exists(sPath))
            {
                v_ans.Code = ERR;
                v_ans.Msg = "文件[" + sName + "]不存在";
                return null;
            }
            return File.ReadAllBytes(sPath);
        }

        /// <summary>
        /// 2022: a new login password (exch_pwd, MD5) replaces the user's one in memory when the old
        /// one (old_exch_pwd) is right.
        /// </summary>
        private static void ChangePwd(string v_sHead, Dictionary<string, string> v_req, Answer v_ans)
        {
            string sNew = Get(v_req, "exch_pwd");
            if (sNew.Length == 0)
                return;
            lock (Data.Lock)
            {
                string[] row = Data.FindRow(Data.Users, "user_id", v_sHead.Substring(10, 20).Trim());
                if (row == null || string.Compare(Data.Cell(Data.Users, row, "pwd_md5"), Get(v_req, "old_exch_pwd"), true) != 0)
                {
                    v_ans.Code = ERR;
                    v_ans.Msg = "原密码错误";
                    return;
                }
                row[Data.Users.Col("pwd_md5")] = sNew.ToLower();
                if (Data.Users.Col("need_change_pwd") >= 0)
                    row[Data.Users.Col("need_change_pwd")] = "0";
            }
        }

        /// <summary>
        /// 2995 branch, 2996 mobile, 2998 password (oper_flag 2 login, 3 fund) change: the answers must
        /// match the account's (2998: the mobile's) row of data/protect.txt; then the change is kept.
        /// </summary>
        private static void Protect(string v_sCode, Dictionary<string, string> v_req, Answer v_ans)
        {
            if (Get(v_req, "oper_flag") == "1")
                return;
            lock (Data.Lock)
            {
                Table t = Data.Protect;
                string[] row = v_sCode == "2998" ? Data.FindRow(t, "mobile_phone", Get(v_req, "mobile_phone"))
                    : Data.FindRow(t, "acct_no", Get(v_req, "acct_no"));
                foreach (string k in new string[] { "question1", "answer1", "question2", "answer2" })
                    if (row == null || Data.Cell(t, row, k) != Get(v_req, k))
                    {
                        v_ans.Code = ERR;
                        v_ans.Msg = "密码保护问题回答错误";
                        return;
                    }
                string[] user = Data.FindRow(Data.Users, "user_id", Data.Cell(t, row, "acct_no"));
                if (v_sCode == "2995")
                    user[Data.Users.Col("branch_id")] = Get(v_req, "new_branch_id");
                else if (v_sCode == "2996")
                    row[t.Col("mobile_phone")] = Get(v_req, "new_mobile");
                else if (Get(v_req, "oper_flag") == "2")
                    user[Data.Users.Col("pwd_md5")] = Get(v_req, "new_password").ToLower();
            }
        }

        /// <summary>
        /// [oper] of the function's data file: oper_flag add=N appends a row built from the
        /// request's fields, change=N updates the rows matching the key columns, delete=N removes
        /// them.
        /// </summary>
        private static void ApplyOper(Dictionary<string, string> v_req, DataFile v_df)
        {
            string sFlag = Get(v_req, "oper_flag");
            string sOp;
            // Without a list, change=N keeps the request's non-empty values of the [fields].
            if (v_df.Lists.Count == 0 && v_df.Oper.TryGetValue("change", out sOp) && sOp == sFlag)
                foreach (string k in new List<string>(v_df.Fields.Keys))
                    if (Get(v_req, k).Length > 0)
                        v_df.Fields[k] = Get(v_req, k);
            if (sFlag.Length == 0 || v_df.Lists.Count == 0)
                return;
            string sList;
            Table t = v_df.Oper.TryGetValue("list", out sList) ? v_df.GetList(sList) : v_df.Lists[0];
            if (t == null)
                return;
            string sKeys;
            string[] keys = v_df.Oper.TryGetValue("key", out sKeys) ? sKeys.Split(',') : new string[0];
            if (v_df.Oper.TryGetValue("add", out sOp) && sOp == sFlag)
            {
                string[] row = new string[t.Cols.Count];
                for (int i = 0; i < row.Length; i++)
                    row[i] = Get(v_req, t.Cols[i]);
                if (keys.Length > 0 && t.Col(keys[0]) >= 0 && row[t.Col(keys[0])].Length == 0)
                    row[t.Col(keys[0])] = Market.NextSerial();
                // fill=col:value,...: what an added row holds where the request gives nothing.
                string sFill;
                if (v_df.Oper.TryGetValue("fill", out sFill))
                    foreach (string[] kv in Array.ConvertAll(sFill.Split(','), p => p.Split(':')))
                        if (t.Col(kv[0]) >= 0 && row[t.Col(kv[0])].Length == 0)
                            row[t.Col(kv[0])] = kv[1];
                t.Rows.Add(row);
            }
            else if (v_df.Oper.TryGetValue("change", out sOp) && sOp == sFlag)
            {
                foreach (string[] row in t.Rows)
                    if (KeyMatch(t, row, keys, v_req))
                        for (int i = 0; i < row.Length; i++)
                            if (Get(v_req, t.Cols[i]).Length > 0)
                                row[i] = Get(v_req, t.Cols[i]);
            }
            else if (v_df.Oper.TryGetValue("delete", out sOp) && sOp == sFlag)
                t.Rows.RemoveAll(row => KeyMatch(t, row, keys, v_req));
        }

        private static bool KeyMatch(Table t, string[] row, string[] keys, Dictionary<string, string> v_req)
        {
            if (keys.Length == 0)
                return false;
            foreach (string k in keys)
                if (t.Col(k) < 0 || row[t.Col(k)] != Get(v_req, k))
                    return false;
            return true;
        }

        /// <summary>
        /// Rows whose key columns equal the request's non-empty key fields, and whose exch_date is
        /// within start_date/begin_date .. end_date when those are given.
        /// </summary>
        private static Table Filter(Table t, Dictionary<string, string> v_req)
        {
            Table r = new Table();
            r.Name = t.Name;
            r.Cols = t.Cols;
            int iDate = t.Col("exch_date");
            string sFrom = Get(v_req, "start_date");
            if (sFrom.Length == 0)
                sFrom = Get(v_req, "begin_date");
            string sTo = Get(v_req, "end_date");
            // 8031: a part of the title, and the publishing day between s_exch_date and e_exch_date.
            int iTitle = t.Col("title"), iPub = t.Col("pubdate");
            string sTitle = Get(v_req, "title"), sPubFrom = Get(v_req, "s_exch_date"), sPubTo = Get(v_req, "e_exch_date");
            foreach (string[] row in t.Rows)
            {
                bool bOk = true;
                foreach (string k in KEY_FIELDS)
                {
                    string v = Get(v_req, k);
                    if (v.Length > 0 && t.Col(k) >= 0 && row[t.Col(k)] != v)
                        bOk = false;
                }
                if (iDate >= 0 && sFrom.Length > 0 && string.Compare(row[iDate], sFrom) < 0)
                    bOk = false;
                if (iDate >= 0 && sTo.Length > 0 && string.Compare(row[iDate], sTo) > 0)
                    bOk = false;
                if (iTitle >= 0 && !row[iTitle].Contains(sTitle))
                    bOk = false;
                string sPub = iPub >= 0 ? row[iPub].Substring(0, 10).Replace("-", "") : "";
                if (sPub.Length > 0 && (sPubFrom.Length > 0 && string.Compare(sPub, sPubFrom) < 0 || sPubTo.Length > 0 && string.Compare(sPub, sPubTo) > 0))
                    bOk = false;
                if (bOk)
                    r.Rows.Add(row);
            }
            return r;
        }

        /// <summary>
        /// A paged query (paginal_num > 0, as 6002): each list keeps the columns alm_view_field names,
        /// in that order ("" where the data has none), and the rows of page curr_page; page_count
        /// is the number of pages.
        /// </summary>
        private static void Page(Dictionary<string, string> v_req, Answer v_ans)
        {
            int iSize, iPage;
            if (!int.TryParse(Get(v_req, "paginal_num"), out iSize) || iSize <= 0)
                return;
            if (!int.TryParse(Get(v_req, "curr_page"), out iPage) || iPage <= 0)
                iPage = 1;
            ArrayListMsg almView = new ArrayListMsg(Get(v_req, "alm_view_field"));
            for (int n = 0; n < v_ans.Lists.Count; n++)
            {
                Table t = v_ans.Lists[n];
                Table r = new Table();
                r.Name = t.Name;
                foreach (object o in almView)
                    if (o.ToString().Length > 0)
                        r.Cols.Add(o.ToString());
                if (r.Cols.Count == 0)
                    r.Cols = t.Cols;
                for (int i = (iPage - 1) * iSize; i < t.Rows.Count && i < iPage * iSize; i++)
                {
                    string[] row = new string[r.Cols.Count];
                    for (int c = 0; c < row.Length; c++)
                        row[c] = t.Col(r.Cols[c]) < 0 ? "" : t.Rows[i][t.Col(r.Cols[c])];
                    r.Rows.Add(row);
                }
                v_ans.Lists[n] = r;
                v_ans.Fields["page_count"] = ((t.Rows.Count + iSize - 1) / iSize).ToString();
            }
        }

        /// <summary>
        /// A list as its reply value: an HashtableMsg is [column names, rows]; an ArrayListMsg is
        /// the rows (a one-column list is the values themselves).
        /// </summary>
        public static string ListText(Table t, bool v_bHashtable)
        {
            if (t.Rows.Count == 0)
                return "";
            ArrayListMsg almRows = new ArrayListMsg();
            foreach (string[] row in t.Rows)
            {
                if (t.Cols.Count == 1 && !v_bHashtable)
                    almRows.Add(row[0]);
                else
                    almRows.Add(new ArrayListMsg(row));
            }
            if (!v_bHashtable)
                return almRows.ToString();
            ArrayListMsg alm = new ArrayListMsg();
            alm.Add(new ArrayListMsg(t.Cols.ToArray()));
            alm.Add(almRows);
            return alm.ToString();
        }

        /// <summary>
        /// The reply body. With the program's RspT class: the request's same-named fields, then the
        /// data file's fields, then the answer; lists by the field's type. Fields or lists the class
        /// lacks (or all, when there is no class) follow as name=value#.
        /// </summary>
        private static string BuildBody(string v_sCode, string v_sBody, List<KeyValuePair<string, string>> v_reqList,
            Dictionary<string, string> v_req, DataFile v_df, Answer v_ans)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            List<string> order = new List<string>();
            Action<string, string> put = (n, v) => { if (!fields.ContainsKey(n)) order.Add(n); fields[n] = v; };
            put("rsp_code", v_ans.Code);
            put("rsp_msg", v_ans.Msg);
            foreach (KeyValuePair<string, string> kv in v_reqList)
                if (kv.Key != "rsp_code" && kv.Key != "rsp_msg")
                    put(kv.Key, kv.Value);
            if (v_sCode != "8001")
                foreach (KeyValuePair<string, string> kv in v_df.Fields)
                    if (Get(v_req, kv.Key).Length == 0)
                        put(kv.Key, kv.Value);
            foreach (KeyValuePair<string, string> kv in v_ans.Fields)
                put(kv.Key, kv.Value);

            Assembly asm = typeof(MsgBase).Assembly;
            Type tRsp = asm.GetType("veldadex.trans.msg.rsp.RspT" + v_sCode);
            if (tRsp == null && (ORDER_CODES.Contains(v_sCode)))
                tRsp = asm.GetType("veldadex.trans.msg.rsp.RspP4001");
            foreach (Table t in v_ans.Lists)
            {
                FieldInfo fi = tRsp == null ? null : tRsp.GetField(t.Name);
                // A report's data sources (6007 alm_ds_list) go back as HashtableMsg too.
                bool bHt = fi != null ? fi.FieldType == typeof(HashtableMsg) : t.Name.StartsWith("htm_")
                    || new ArrayListMsg(Get(v_req, "alm_ds_list")).Contains(t.Name);
                put(t.Name, ListText(t, bHt));
            }
            if (tRsp == null)
                return Join(order, fields, null);

            MsgBase rsp = (MsgBase)Activator.CreateInstance(tRsp);
            foreach (string n in order)
            {
                FieldInfo fi = tRsp.GetField(n);
                if (fi == null)
                    continue;
                try
                {
                    CommUtil.SetFieldValue(rsp, n, fields[n]);
                }
                catch (Exception)
                {
                }
            }
            return rsp.ToString() + Join(order, fields, tRsp);
        }

        private static string Join(List<string> v_order, Dictionary<string, string> v_fields, Type v_tSkip)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (string n in v_order)
                if (v_tSkip == null || v_tSkip.GetField(n) == null)
                    sb.Append(n).Append('=').Append(v_fields[n]).Append(MsgBase.FIELD_SEPARATOR);
            return sb.ToString();
        }
    }
}
