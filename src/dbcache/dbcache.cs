/*
 * Keeps a static, in-memory cache of reference tables fetched from the server through MsgUtil
 * request and response pairs: branches, codes, customer types and grades, fee models and fee
 * types, products, accounts, varieties, warehouses, inbound sheets, brokers, tellers, risk
 * handling, risk levels, cities and games. Most tables follow one pattern. GetX(true) sends the
 * request, turns the response rows into small info objects, replaces the table's entry in the
 * shared Hashtable and then calls GetX(false); GetX(false) copies the cached list into a new
 * array, or calls GetX(true) when no entry exists. Overloads that take a control clear it, can add
 * a blank first item, and fill it from that array, sometimes with a filter, while name lookups
 * scan the array in order. RefushData reloads tables by name, and UpdateData replaces cached
 * tables with rows pushed in an ArrayListMsg.
 */
using System;
using System.Data;
using System.Collections;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;


namespace veldadex.dbcache
{
    /// <summary>
    /// 加载常用码值缓存
    /// </summary>
    public class DBCache
    {
        #region 客户端码值表缓存
        /// <summary>
        /// Each key string names one entry in htTableCache. A table's loader and its readers must
        /// use the same key. The per-bank branch lists extend BRANCH_INFO_KEY with a colon and the
        /// bank number, so they sit next to the full branch list and do not replace it.
        /// </summary>
        private static string BRANCH_INFO_KEY = "BranchInfo";
        /// <summary>
        /// CODE_TABLE_KEY is public. It is the entry GetCodeTable fills on a miss, and it is also
        /// the entry the alm_code_table_list case of UpdateData replaces. Pushed code rows and
        /// fetched code rows therefore end up in the same place.
        /// </summary>
        public static string CODE_TABLE_KEY = "CodeTable";
        private static string CUST_TYPE_KEY = "CustType";
        private static string FARE_MODE_KEY = "FareMode";
        /// <summary>
        /// The value ends in a semicolon. GetProdCode and UpdateData both read and write through
        /// this field, so the entry they share lines up whatever the exact text is.
        /// </summary>
        public static string PROD_CODE_KEY = "ProdCode;";

        private static string CUST_INFO_KEY = "CustInfo";
        public static string FARE_TYPE_KEY = "FareType";
        public static string VARIETY_KEY = "Variety";
        private static string STORINFO_KEY = "StorInfo";
        private static string STOR_IN_FLOW_KEY = "StorInFlow";
        private static string BROKER_INFO_KEY = "BrokerInfo";
        private static string TELLER_INFO_KEY = "TellerInfo";
        private static string RISKHNDL_INFO_KEY = "RiskhndlInfo";
        /// <summary>
        /// This key has no _KEY suffix but is used in the same way as the others. In this class
        /// only GetRiskLevel reads or writes it.
        /// </summary>
        private static string RISK_LEVEL = "RiskLevel";

        private static string CUST_GRADE_KEY = "CustGrade";

        public static string CITY_CODE_KEY = "CityCode";
        private static string GAME_INFO_KEY = "GameInfo";

        private static string LENGTH_OF_ACCT_NO_KEY = "LengthOfAcctNo";
        private static int LENGTH_OF_ACCT_NO = 6;

        /// <summary>
        /// Shared by all table loaders except games. A key is one of the key strings above, or a
        /// branch key with a bank suffix. A value is a list of info objects, or, for the code
        /// table, a list of three-element ArrayListMsg rows. Because the field is static, its
        /// contents last for the life of the process and every caller in it sees the same tables.
        /// </summary>
        private static System.Collections.Hashtable htTableCache = new System.Collections.Hashtable();
        /// <summary>
        /// Game lists are kept apart from the other tables and keyed by the branch id passed to
        /// GetGameInfo, so each branch has its own list and reloading one branch leaves the others
        /// alone.
        /// </summary>
        private static System.Collections.Hashtable htGame = new System.Collections.Hashtable();
        #endregion

        #region 业务码值表缓存
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <returns></returns>
        public static BranchInfo[] GetBranchInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Reload path. A T9010 request goes out, and its rows become BranchInfo objects.
                // In this class this is the only code that writes BRANCH_INFO_KEY, so the full
                // branch list enters the cache here or nowhere.
                ReqT9010 txnReq = new ReqT9010();
                RspT9010 txnRsp = new RspT9010();
                txnReq.oper_flag = 1;//返回清单
                // TransForNormal fills txnRsp in place. The outcome is judged only through
                // CheckRspCode on the next line, and nothing is cached unless that check passes.
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    // ToObjects is given the response's own type, and the loop casts each row to
                    // RspT9010. parent_branch_id is stored as father_branch_id, which the parent
                    // filter and the tree overload below read.
                    object[] rspT9010 = txnRsp.htm_branch_info.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT9010 rowT9010 in rspT9010)
                    {
                        BranchInfo objBranch = new BranchInfo();
                        objBranch.branch_id = rowT9010.branch_id;
                        objBranch.branch_name = rowT9010.branch_name;
                        objBranch.branch_level = rowT9010.branch_level;
                        objBranch.father_branch_id = rowT9010.parent_branch_id;
                        alcTableCache.Add(objBranch);
                    }
                    // Hashtable.Add throws on a key that is already present, so the old entry is
                    // removed first. Together the two lines replace the branch list as a whole,
                    // with no merge of old and new rows.
                    if (htTableCache.Contains(BRANCH_INFO_KEY)) htTableCache.Remove(BRANCH_INFO_KEY);
                    htTableCache.Add(BRANCH_INFO_KEY, alcTableCache);
                    // Going back through the cached path means a reload hands back the same kind
                    // of fresh array as a plain read, copied from the list that was just stored.
                    return GetBranchInfo(false);
                }
                // When the response fails, the cache is not touched. An earlier list, if there is
                // one, stays for later cached reads, but this call returns an empty array.
                return new BranchInfo[0];
            }
            // The direct cast gives null when the key is absent, and a null list sends control to
            // the reload at the end of the method.
            System.Collections.ArrayList alcTableCacheTemp = (System.Collections.ArrayList)htTableCache[BRANCH_INFO_KEY];
            if (alcTableCacheTemp != null)
            {
                // A new array is built on each read, so callers can reorder or overwrite the
                // returned array without changing the cached list.
                BranchInfo[] objBranchInfo = new BranchInfo[alcTableCacheTemp.Count];
                for (int i = 0; i < objBranchInfo.Length; ++i)
                {
                    objBranchInfo[i] = (BranchInfo)alcTableCacheTemp[i];
                }
                return objBranchInfo;
            }
            // Cache miss, so load now. The reload path calls back only with false, and only after
            // it has stored a list. If the load fails it returns an empty array, so the two paths
            // cannot loop forever.
            return GetBranchInfo(true);
        }
        /// <summary>
        /// 获取银行的机构信息
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static BranchInfo[] GetBranchInfoByBank(bool v_bIsNew, string v_sBankNo)
        {
            // For bank number 0102 the entry key is BranchInfo:0102. Each bank therefore has its
            // own list, and a reload of the full branch list under the plain key leaves the
            // per-bank lists as they were.
            string sBankKey = BRANCH_INFO_KEY + ":" + v_sBankNo;
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                ReqT9010 txnReq = new ReqT9010();
                RspT9010 txnRsp = new RspT9010();
                txnReq.oper_flag = 1;//返回清单
                // Each bank's branches are cached under a key of their own, apart from the full
                // list that GetBranchInfo keeps under BRANCH_INFO_KEY.
                txnReq.bank_no = v_sBankNo;
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    object[] rspT9010 = txnRsp.htm_branch_info.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT9010 rowT9010 in rspT9010)
                    {
                        BranchInfo objBranch = new BranchInfo();
                        objBranch.branch_id = rowT9010.branch_id;
                        objBranch.branch_name = rowT9010.branch_name;
                        objBranch.branch_level = rowT9010.branch_level;
                        objBranch.father_branch_id = rowT9010.parent_branch_id;
                        alcTableCache.Add(objBranch);
                    }
                    // Only this bank's entry is replaced. Other banks' lists and the full list
                    // keep their contents.
                    if (htTableCache.Contains(sBankKey)) htTableCache.Remove(sBankKey);
                    htTableCache.Add(sBankKey, alcTableCache);
                    // On a cache hit the list is the one stored for this bank number.
                    return GetBranchInfoByBank(false, v_sBankNo);
                }
                // A failed reload for this bank returns an empty array and leaves any earlier list
                // for the same bank in place for later cached reads.
                return new BranchInfo[0];
            }
            // Reads use the same composite key. A bank number that has never been loaded finds no
            // entry, and the method then fetches that bank's branches.
            System.Collections.ArrayList alcTableCacheTemp = (System.Collections.ArrayList)htTableCache[sBankKey];
            if (alcTableCacheTemp != null)
            {
                BranchInfo[] objBranchInfo = new BranchInfo[alcTableCacheTemp.Count];
                for (int i = 0; i < objBranchInfo.Length; ++i)
                {
                    objBranchInfo[i] = (BranchInfo)alcTableCacheTemp[i];
                }
                return objBranchInfo;
            }
            // As with the full list, the fetch path never calls back with true, so a failing
            // server ends the cycle with one empty array.
            return GetBranchInfoByBank(true, v_sBankNo);
        }
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <param name="v_cbcBranchInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetBranchInfoByBank(veldadex.control.ComboBoxChar v_cbcBranchInfo, bool v_bIsNew, bool v_bIsFirstNull, string v_sBankNo)
        {
            // The combo is cleared first, so repeated calls replace the items instead of appending
            // to them. The optional blank item uses a single space as both key and text and is
            // added before the branches, which makes it the first item.
            v_cbcBranchInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcBranchInfo.AddItem(" ", " ");
            // The list comes from GetBranchInfoByBank, so v_bIsNew set to true refetches this
            // bank's branches and replaces that bank's cache entry before the combo is filled.
            BranchInfo[] objBranchInfo = GetBranchInfoByBank(v_bIsNew, v_sBankNo);
            foreach (BranchInfo objBranch in objBranchInfo) v_cbcBranchInfo.AddItem(objBranch.branch_id, objBranch.branch_name);
        }
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <param name="v_cbcBranchInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetBranchInfo(veldadex.control.ComboBoxChar v_cbcBranchInfo, bool v_bIsNew, bool v_bIsFirstNull)
        {
            // Same filling as the per-bank overload, but from the full branch list. Items use
            // branch_id as key and branch_name as text, in the order the cache holds them.
            v_cbcBranchInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcBranchInfo.AddItem(" ", " ");
            BranchInfo[] objBranchInfo = GetBranchInfo(v_bIsNew);
            foreach (BranchInfo objBranch in objBranchInfo) v_cbcBranchInfo.AddItem(objBranch.branch_id, objBranch.branch_name);
        }
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <param name="v_cmbBranchInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_sParentBranchId">父ID</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetBranchInfo(veldadex.control.ComboBoxChar v_cmbBranchInfo, bool v_bIsNew, string v_sParentBranchId, bool v_bIsFirstNull)
        {
            v_cmbBranchInfo.Items.Clear();
            // The blank item in this overload uses empty strings, not a single space, so the key
            // of the blank row differs from the blank row of the other branch combos.
            if (v_bIsFirstNull) v_cmbBranchInfo.AddItem("", "");
            BranchInfo[] objBranchInfo = GetBranchInfo(v_bIsNew);
            foreach (BranchInfo objBranch in objBranchInfo)
            {
                // A branch is listed when its parent is the given id or when it is that branch
                // itself. With branches 01, 0101 under 01, and 010101 under 0101, parent 01 lists
                // 01 and 0101 only, because deeper levels are not walked.
                if (objBranch.father_branch_id == v_sParentBranchId
                    || objBranch.branch_id == v_sParentBranchId)
                {
                    // The text puts the id in brackets before the name, for example [0101]
                    // followed by the branch name, while the key stays the bare id.
                    v_cmbBranchInfo.AddItem(objBranch.branch_id, "[" + objBranch.branch_id + "]" + objBranch.branch_name);
                }
            }
        }
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <param name="v_tvBranchInfo">树形控件</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetBranchInfo(veldadex.control.TreeViewGold v_tvBranchInfo, bool v_bIsNew)
        {
            // The tree is rebuilt from nothing. For each cached branch, AddTree receives the
            // branch id, the bracketed text, father_branch_id, true and the id again, in the order
            // the cache holds the branches.
            v_tvBranchInfo.Clear();
            BranchInfo[] objBranchInfo = GetBranchInfo(v_bIsNew);
            foreach (BranchInfo objBranch in objBranchInfo) v_tvBranchInfo.AddTree(objBranch.branch_id, "[" + objBranch.branch_id + "]" + objBranch.branch_name, objBranch.father_branch_id, true, objBranch.branch_id);
        }
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <param name="v_cbclBranchInfo">多选下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetBranchInfo(veldadex.control.ComboBoxCheckedList v_cbclBranchInfo, bool v_bIsNew)
        {
            // Multi-select fill with branch_id as key and the plain branch_name as text. This
            // overload adds no blank item and no bracketed ids.
            v_cbclBranchInfo.Items.Clear();
            BranchInfo[] objBranchInfo = GetBranchInfo(v_bIsNew);
            foreach (BranchInfo objBranch in objBranchInfo) v_cbclBranchInfo.AddItem(objBranch.branch_id, objBranch.branch_name);
        }
        /// <summary>
        /// 获取机构名称
        /// </summary>
        /// <param name="v_sBranchID">机构ID</param>
        /// <returns></returns>
        public static string GetBranchName(string v_sBranchID)
        {
            // Passing true means every name lookup refetches the full branch list and replaces its
            // cache entry before scanning. GetCustTypeName and GetStorName, by contrast, read the
            // cache.
            BranchInfo[] objBranchInfo = GetBranchInfo(true);
            foreach (BranchInfo objBranch in objBranchInfo)
            {
                // The first branch whose id matches wins. An unknown id, or a failed fetch that
                // leaves no branches to scan, gives an empty string.
                if (objBranch.branch_id == v_sBranchID) return objBranch.branch_name;
            }
            return "";
        }
        /// <summary>
        /// 获取银行对应的机构名称
        /// </summary>
        /// <param name="v_sBranchID">机构号</param>
        /// <returns></returns>
        public static string GetBranchByBankName(string v_sBranchID, string v_sBankNo)
        {
            // This always reloads for the given bank, which also replaces that bank's branch cache
            // entry.
            BranchInfo[] objBranchInfo = GetBranchInfoByBank(true, v_sBankNo);
            // Scans only this bank's freshly loaded list. A branch id that is not among the bank's
            // branches returns an empty string, even when the id exists in the full branch list.
            foreach (BranchInfo objBranch in objBranchInfo)
            {
                if (objBranch.branch_id == v_sBranchID) return objBranch.branch_name;
            }
            return "";
        }
        /// <summary>
        /// 从字典中读取码值;
        /// </summary>
        /// <returns>码值与值组成字典对象</returns>
        public static ArrayListMsg GetCodeTable()
        {
            // The code table is cached as rows of three ArrayListMsg elements in the order code
            // id, description, code type. GetCodeTable(string), GetCodeValue, GetCodeDesc,
            // GetExchCode and the SetCodeTable overloads all index rows in that order.
            string strCode = CODE_TABLE_KEY;
            ArrayListMsg returnArray = new ArrayListMsg(); //存储字段类型、代码和值
            ArrayListMsg tmpArray = new ArrayListMsg();
            // Cache hit. Each cached row is copied into a new three-element row, so callers that
            // add to or remove from the rows they get back do not change the cached rows.
            if (htTableCache[strCode] != null)
            {
                tmpArray = (ArrayListMsg)htTableCache[strCode];
                foreach (object tmpRow in tmpArray)
                {
                    ArrayListMsg row = (ArrayListMsg)tmpRow;
                    ArrayListMsg keyValue = new ArrayListMsg();
                    keyValue.Add(row[0]);
                    keyValue.Add(row[1]);
                    keyValue.Add(row[2]);
                    returnArray.Add(keyValue);
                }
            }
            else
            {
                // Cache miss. This method has no reload flag, so in this class the code table
                // changes only through a miss or through UpdateData; the code_table case of
                // RefushData does nothing.
                ReqT1001 txnReq = new ReqT1001();
                RspT1001 txnRsp = new RspT1001();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    // On success the new rows are both cached and returned. Unlike the hit path,
                    // the caller here receives the same row objects that sit in the cache.
                    returnArray = new ArrayListMsg();
                    object[] tmpObject = txnRsp.htm_code_list.ToObjects(txnRsp.GetType());
                    foreach (RspT1001 row in tmpObject)
                    {
                        ArrayListMsg keyValue = new ArrayListMsg();
                        keyValue.Add(row.code_id);
                        keyValue.Add(row.code_desc);
                        keyValue.Add(row.code_type);

                        returnArray.Add(keyValue);
                    }

                    if (htTableCache.ContainsKey(strCode))
                        htTableCache.Remove(strCode);
                    htTableCache.Add(strCode, returnArray);
                }
            }

            // When the fetch fails, the empty list created at the top is returned and nothing is
            // cached, so the next call asks the server again.
            return returnArray;
        }
        /// <summary>
        /// 获取指定类型的码值表
        /// </summary>
        /// <param name="v_sCodeType">代码类型</param>
        /// <returns></returns>
        public static ArrayListMsg GetCodeTable(string v_sCodeType)
        {
            ArrayListMsg returnArray = new ArrayListMsg(); //存储码值对
            // This pulls the whole code table, which may fetch it from the server on first use.
            // The rows are then filtered by type in memory.
            ArrayListMsg arrLstKeyValue = GetCodeTable();//存储每个键值对
            foreach (object objKeyValue in arrLstKeyValue)
            {
                ArrayListMsg row = (ArrayListMsg)objKeyValue;
                // Both sides are trimmed before the comparison, so a stored type with padding
                // still matches. Convert.ToString turns a null type cell into an empty string
                // instead of failing. v_sCodeType itself must not be null, because Trim is called
                // on it.
                if (System.Convert.ToString(row[2]).Trim() == v_sCodeType.Trim())
                {
                    // Matching rows are copied again, so each call returns new row objects that
                    // keep the id, description, type order.
                    ArrayListMsg tmp = new ArrayListMsg();
                    tmp.Add(row[0]);
                    tmp.Add(row[1]);
                    tmp.Add(row[2]);//类型
                    returnArray.Add(tmp);
                }

            }
            return returnArray;
        }
        /// <summary>
        /// 从字典中搜索一个字段
        /// </summary>
        /// <param name="v_sCodeType"></param>
        /// <param name="v_sCodeID"></param>
        /// <returns></returns>
        public static string GetCodeValue(string v_sCodeType, string v_sCodeID)
        {
            // Reverse lookup. The row whose description, at index 1, equals the second argument
            // gives back its code id at index 0. Despite the parameter name, the argument is
            // compared with descriptions, not with ids.
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg value in arrLstKeyValue)
            {
                // as string yields null for a cell that is not a string, so such rows never match
                // a non-null argument.
                string strValue = value[1] as string;
                if (strValue == v_sCodeID)
                {
                    return value[0] as string;
                }
            }
            // An unknown type, or a description not found under it, gives an empty string.
            return "";
        }

        /// <summary>
        /// Forward lookup within one code type. It matches the code id at index 0 and returns the
        /// description at index 1, or an empty string when nothing matches. GetGameOn uses it to
        /// turn a match state code into text.
        /// </summary>
        public static string GetCodeDesc(string v_sCodeType, string v_sCodeID)
        {
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg value in arrLstKeyValue)
            {
                string strKey = value[0] as string;
                if (strKey == v_sCodeID)
                {
                    return value[1] as string;
                }
            }
            return "";
        }

        /// <summary>
        /// 获取交易所代码
        /// </summary>
        /// <param name="v_sCodeType"></param>
        /// <param name="v_sCodeID"></param>
        /// <returns></returns>
        public static string GetExchCode(string v_sCodeType, string v_sCodeID)
        {
            // The id argument may list several codes joined by colons, and each is compared with
            // the code ids of the type. If A and B have descriptions X and Y, A:B gives X,Y with a
            // trailing comma.
            string[] v_sCodeIDList = v_sCodeID.Split(':');
            string str_ExchCode = "";
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            // The outer loop runs over the code table and the inner loop over the requested ids,
            // so the result follows table order, not input order. An id repeated in the input, as
            // in A:A, adds its description once per repeat.
            foreach (ArrayListMsg value in arrLstKeyValue)
            {
                string strKey = value[0] as string;
                for (int i = 0; i < v_sCodeIDList.Length; i++)
                {
                    if (strKey == v_sCodeIDList[i])
                    {
                        str_ExchCode += value[1] + ",";
                    }
                }
            }
            // No match gives an empty string. Otherwise the trailing comma after the last
            // description is left in place.
            return str_ExchCode;
        }

        /// <summary>
        /// 将代码值加载到下拉框中
        /// </summary>
        /// <param name="v_cbcCodeTable">下拉框对象</param>
        /// <param name="v_sCodeType">代码类型</param>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType)
        {
            // Clearing first makes the call idempotent for the same type. Key and text come from
            // index 0 and index 1 of each row of the requested type.
            v_cbcCodeTable.Items.Clear();
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg KeyValue in arrLstKeyValue)
            {
                string strKey = KeyValue[0] as string;
                string strValue = KeyValue[1] as string;
                v_cbcCodeTable.AddItem(strKey, strValue);
                // Each added item is also written through CommUtil.WriteRiskLog with the control's
                // name, the key and the description, so the log gets one line per item.
                veldadex.comm.CommUtil.WriteRiskLog(v_cbcCodeTable.Name + " " + strKey + " " + strValue); 
            }
        }
        /// <summary>
        /// 将代码值加载到下拉框中
        /// </summary>
        /// <param name="v_cbcCodeTable">下拉框对象</param>
        /// <param name="v_sCodeType">代码类型</param>
        public static void SetCodeTable(veldadex.control.CheckedListBoxGold v_clbgCodeTable, string v_sCodeType)
        {
            // Same fill as the combo overload, for a checked list, with no blank item and no
            // logging.
            v_clbgCodeTable.Items.Clear();
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg KeyValue in arrLstKeyValue)
            {
                string strKey = KeyValue[0] as string;
                string strValue = KeyValue[1] as string;
                v_clbgCodeTable.AddItem(strKey, strValue);
            }
        }
        /// <summary>
        /// 将代码值加载到下拉框中
        /// </summary>
        /// <param name="v_cbcCodeTable"></param>
        /// <param name="v_sCodeType"></param>
        public static void SetCodeTable(veldadex.control.ComboBoxCheckedList v_cbclCodeTable, string v_sCodeType)
        {
            // Same fill again, for the multi-select combo, with no blank item and no logging.
            v_cbclCodeTable.Items.Clear();
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg KeyValue in arrLstKeyValue)
            {
                string strKey = KeyValue[0] as string;
                string strValue = KeyValue[1] as string;
                v_cbclCodeTable.AddItem(strKey, strValue);
            }
        }
        /// <summary>
        /// 将代码值加载到下拉框中
        /// </summary>
        /// <param name="v_cbcCodeTable">下拉框对象</param>
        /// <param name="v_sCodeType">代码类型</param>
        /// <param name="v_bIsFirstNull">是否含有空字符</param>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType, bool v_bIsFirstNull)
        {
            v_cbcCodeTable.Items.Clear();
            // The blank item, a single space as key and text, goes in before the codes so that it
            // is the first entry.
            if (v_bIsFirstNull)
            {
                v_cbcCodeTable.AddItem(" ", " ");
            }
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg KeyValue in arrLstKeyValue)
            {
                string strKey = KeyValue[0] as string;
                string strValue = KeyValue[1] as string;
                v_cbcCodeTable.AddItem(strKey, strValue);
            }
        }
        /// <summary>
        /// 将代码值加载到下拉框中
        /// </summary>
        /// <param name="v_cbcCodeTable">下拉框对象</param>
        /// <param name="v_sCodeType">代码类型</param>
        /// <param name="v_sAllCodeType">"所有"的代码</param>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType, string v_sAllCodeType)
        {
            // This overload adds no blank item. It appends an all option instead.
            v_cbcCodeTable.Items.Clear();
            ArrayListMsg arrLstKeyValue = GetCodeTable(v_sCodeType);
            foreach (ArrayListMsg KeyValue in arrLstKeyValue)
            {
                string strKey = KeyValue[0] as string;
                string strValue = KeyValue[1] as string;
                v_cbcCodeTable.AddItem(strKey, strValue);
            }
            // The all option is added after the codes, so it is the last item. Its key is the
            // caller's v_sAllCodeType and its text is a fixed label.
            v_cbcCodeTable.AddItem(v_sAllCodeType, "所有");
        }
        #endregion

        /// <summary>
        /// 客户类型
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static CustType[] GetCustType(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Unlike most loaders, this request is scoped to the branch in Global.GReqHead.
                // The cache key does not include the branch, so a later cached read returns the
                // list loaded for whichever branch was current at the last reload.
                ReqT9013 txnReq = new ReqT9013();
                RspT9013 txnRsp = new RspT9013();
                txnReq.oper_flag = 1;//返回清单
                txnReq.branch_id = Global.GReqHead.branch_id;
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT9013 = txnRsp.htm_branch_cust_type.ToObjects(txnRsp.GetType());
                    foreach (RspT9013 rowT9013 in rspT9013)
                    {
                        CustType objCustType = new CustType();
                        // Rows with an empty cust_type_id are skipped, so the cached list can be
                        // shorter than the response.
                        if (rowT9013.cust_type_id != "")
                        {
                            objCustType.branch_id = rowT9013.branch_id;
                            objCustType.cust_type_id = rowT9013.cust_type_id;
                            objCustType.cust_type_name = rowT9013.cust_type_name;
                            alcTableCache.Add(objCustType);
                        }
                    }
                    if (htTableCache.ContainsKey(CUST_TYPE_KEY))
                        htTableCache.Remove(CUST_TYPE_KEY);
                    htTableCache.Add(CUST_TYPE_KEY, alcTableCache);
                    return GetCustType(false);
                }
                return new CustType[0];
            }
            // as ArrayList gives null rather than throwing when the entry is missing, and null
            // leads to the reload below.
            System.Collections.ArrayList arrLstCustTypeTemp = htTableCache[CUST_TYPE_KEY] as System.Collections.ArrayList;
            if (arrLstCustTypeTemp != null)
            {
                CustType[] objCustType = new CustType[arrLstCustTypeTemp.Count];
                for (int i = 0; i < objCustType.Length; ++i)
                {
                    objCustType[i] = arrLstCustTypeTemp[i] as CustType;
                }
                return objCustType;
            }
            // Cache miss, so load now. A failed load returns an empty array and does not call
            // back, which ends the cycle.
            return GetCustType(true);
        }
        /// <summary>
        /// 获取客户类型
        /// </summary>
        /// <param name="v_cbcCustType">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCustType(veldadex.control.ComboBoxChar v_cbcCustType, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcCustType.Items.Clear();
            if (v_bIsFirstNull) v_cbcCustType.AddItem(" ", " ");
            // The reload flag goes straight through, so true refetches the current branch's
            // customer types before the combo is filled.
            CustType[] objCustType = GetCustType(v_bIsNew);
            foreach (CustType objCust in objCustType) v_cbcCustType.AddItem(objCust.cust_type_id, objCust.cust_type_name);
        }
        /// <summary>
        /// 获取客户类型
        /// </summary>
        /// <param name="v_cbcCustType">多选下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetCustType(veldadex.control.ComboBoxCheckedList v_cbclCustType, bool v_bIsNew)
        {
            v_cbclCustType.Items.Clear();
            CustType[] objCustType = GetCustType(v_bIsNew);
            // Multi-select fill keyed by cust_type_id with cust_type_name as text. No blank item
            // is added.
            foreach (CustType objCust in objCustType) v_cbclCustType.AddItem(objCust.cust_type_id, objCust.cust_type_name);
        }
        /// <summary>
        /// 客户类型选择框
        /// </summary>
        /// <param name="v_cklCustType">选择框</param>
        /// <param name="v_bIsNew">是否重新读取</param>
        public static void GetCustType(veldadex.control.CheckedListBoxGold v_cklCustType, bool v_bIsNew)
        {
            v_cklCustType.Items.Clear();
            CustType[] objCustType = GetCustType(v_bIsNew);
            // Checked-list fill with the same key and text as the multi-select overload.
            foreach (CustType objCust in objCustType) v_cklCustType.AddItem(objCust.cust_type_id, objCust.cust_type_name);
        }
        /// <summary>
        /// 获取客户类型名称
        /// </summary>
        /// <param name="v_sCustTypeID">客户类型ID</param>
        /// <returns></returns>
        public static string GetCustTypeName(string v_sCustTypeID)
        {
            // An id of six X characters is treated as the entry for all customer levels and
            // returns a fixed label before the cache is consulted.
            if (v_sCustTypeID == "XXXXXX") return "所有客户级别";
            // Reads the cache without forcing a reload. A missing entry still causes one fetch
            // through GetCustType.
            CustType[] objCustType = GetCustType(false);
            foreach (CustType objCust in objCustType)
            {
                if (objCust.cust_type_id == v_sCustTypeID) return objCust.cust_type_name;
            }
            return "";
        }

        /// <summary>
        /// 获取计费模型列表信息
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static FareMode[] GetFareMode(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // The full fee-model list is cached without filtering. The control overloads below
                // choose the service type.
                ReqT9080 txnReq = new ReqT9080();
                RspT9080 txnRsp = new RspT9080();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    // Rows come from htm_fare_tree. Each keeps the model id, name and type, and
                    // the type is what the control fills filter on.
                    object[] rspT9080 = txnRsp.htm_fare_tree.ToObjects(txnRsp.GetType());
                    foreach (RspT9080 rowT9080 in rspT9080)
                    {
                        FareMode objFare = new FareMode();
                        objFare.fare_model_id = rowT9080.fare_model_id;
                        objFare.fare_model_name = rowT9080.fare_model_name;
                        objFare.fare_model_type = rowT9080.fare_model_type;
                        alcTableCache.Add(objFare);
                    }
                    if (htTableCache.ContainsKey(FARE_MODE_KEY))
                        htTableCache.Remove(FARE_MODE_KEY);
                    htTableCache.Add(FARE_MODE_KEY, alcTableCache);
                    return GetFareMode(false);
                }
                return new FareMode[0];
            }
            // A miss, or an entry that is not an ArrayList, gives null here and sends control to
            // the reload.
            System.Collections.ArrayList arrLstFareTemp = htTableCache[FARE_MODE_KEY] as System.Collections.ArrayList;
            if (arrLstFareTemp != null)
            {
                FareMode[] objFareMode = new FareMode[arrLstFareTemp.Count];
                for (int i = 0; i < objFareMode.Length; ++i)
                {
                    objFareMode[i] = arrLstFareTemp[i] as FareMode;
                }
                return objFareMode;
            }
            return GetFareMode(true);
        }
        /// <summary>
        /// 获取计费模式
        /// </summary>
        /// <param name="v_cbcFareMode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        /// <param name="v_sModeType">计费模式服务类型；“全部”不传</param>
        public static void GetFareMode(veldadex.control.ComboBoxChar v_cbcFareMode, bool v_bIsNew, bool v_bIsFirstNull, string v_sModeType)
        {
            v_cbcFareMode.Items.Clear();
            if (v_bIsFirstNull) v_cbcFareMode.AddItem(" ", " ");
            FareMode[] objFareMode = GetFareMode(v_bIsNew);
            foreach (FareMode objFare in objFareMode)
            {
                // Only models whose fare_model_type equals v_sModeType are added. A type that no
                // model has leaves the control with at most the blank item.
                if (objFare.fare_model_type == v_sModeType)
                {
                    v_cbcFareMode.AddItem(objFare.fare_model_id, objFare.fare_model_name);
                }
            }
        }
        /// <summary>
        /// 获取计费模式
        /// </summary>
        /// <param name="v_cbcFareMode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_sModeType">计费模式服务类型</param>
        public static void GetFareMode(veldadex.control.ComboBoxCheckedList v_cbclFareMode, bool v_bIsNew, string v_sModeType)
        {
            v_cbclFareMode.Items.Clear();
            FareMode[] objFareMode = GetFareMode(v_bIsNew);
            foreach (FareMode objFare in objFareMode)
            {
                // Same exact type filter as the single-select overload. No blank item is added.
                if (objFare.fare_model_type == v_sModeType)
                {
                    v_cbclFareMode.AddItem(objFare.fare_model_id, objFare.fare_model_name);
                }
            }
        }
        /// <summary>
        /// 根据计费模式ID获取计费模式名称
        /// </summary>
        /// <param name="sFareID"></param>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static string GetFareModeByID(string sFareID, bool v_bIsNew)
        {
            // The reload follows the caller's flag. The first model with a matching id gives its
            // name, and an unknown id gives an empty string.
            FareMode[] objFareMode = GetFareMode(v_bIsNew);
            foreach (FareMode objFare in objFareMode)
            {
                if (objFare.fare_model_id == sFareID) return objFare.fare_model_name;
            }
            return "";
        }
        /// <summary>
        /// 获取货物代码定义
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static ProdCode[] GetProdCode(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                ReqT1002 txnReq = new ReqT1002();
                RspT1002 txnRsp = new RspT1002();
                // Asks for the full product list. Rows arrive in htm_prod_code and become ProdCode
                // objects.
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT1002 = txnRsp.htm_prod_code.ToObjects(txnRsp.GetType());
                    foreach (RspT1002 rowT1002 in rspT1002)
                    {
                        ProdCode objProd = new ProdCode();
                        objProd.prod_code = rowT1002.prod_code;
                        objProd.prod_name = rowT1002.prod_name;
                        objProd.market_id = rowT1002.market_id;
                        objProd.variety_type = rowT1002.variety_type;
                        objProd.variety_id = rowT1002.variety_id;
                        // measure_unit is converted with ToString into the cached field.
                        objProd.measure_unit = rowT1002.measure_unit.ToString();
                        alcTableCache.Add(objProd);
                    }
                    if (htTableCache.ContainsKey(PROD_CODE_KEY))
                        htTableCache.Remove(PROD_CODE_KEY);
                    htTableCache.Add(PROD_CODE_KEY, alcTableCache);
                    return GetProdCode(false);
                }
                return new ProdCode[0];
            }
            // Cached read. An absent entry leads to one fetch below.
            System.Collections.ArrayList alcProdCode = htTableCache[PROD_CODE_KEY] as System.Collections.ArrayList;
            if (alcProdCode != null)
            {
                ProdCode[] objProdCode = new ProdCode[alcProdCode.Count];
                for (int i = 0; i < objProdCode.Length; ++i)
                {
                    objProdCode[i] = alcProdCode[i] as ProdCode;
                }
                return objProdCode;
            }
            return GetProdCode(true);
        }
        /// <summary>
        /// 获取货物代码表
        /// </summary>
        /// <param name="v_cbcProdCode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetProdCode(veldadex.control.ComboBoxChar v_cbcProdCode, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcProdCode.Items.Clear();
            if (v_bIsFirstNull) v_cbcProdCode.AddItem(" ", " ");
            ProdCode[] objProdCode = GetProdCode(v_bIsNew);
            // Both key and text are the product code, so the product name is not shown.
            foreach (ProdCode objProd in objProdCode) v_cbcProdCode.AddItem(objProd.prod_code, objProd.prod_code);
        }
        /// <summary>
        /// 获取货物代码表
        /// </summary>
        /// <param name="v_cbcProdCode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetProdCode(veldadex.control.ComboBoxChar v_cbcProdCode, bool v_bIsNew, bool v_bIsFirstNull, System.Collections.ArrayList v_sMarketIds)
        {
            v_cbcProdCode.Items.Clear();
            if (v_bIsFirstNull) v_cbcProdCode.AddItem(" ", " ");
            ProdCode[] objProdCode = GetProdCode(v_bIsNew);
            foreach (ProdCode objProd in objProdCode)
            {
                // ArrayList.Contains compares with Equals, so v_sMarketIds must hold values of the
                // same type and text as market_id for a product to pass. An empty list adds no
                // products.
                if (v_sMarketIds.Contains(objProd.market_id))
                {
                    v_cbcProdCode.AddItem(objProd.prod_code, objProd.prod_code);
                }
            }
        }
        /// <summary>
        /// 获取货物代码表
        /// </summary>
        /// <param name="v_cbcProdCode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        public static void GetProdCode(veldadex.control.ComboBoxCheckedList v_cbclProdCode, bool v_bIsNew)
        {
            v_cbclProdCode.Items.Clear();
            ProdCode[] objProdCode = GetProdCode(v_bIsNew);
            // Multi-select fill that shows the product code as both key and text, with no market
            // filter.
            foreach (ProdCode objProd in objProdCode) v_cbclProdCode.AddItem(objProd.prod_code, objProd.prod_code);
        }
        /// <summary>
        /// 获取货物代码信息
        /// </summary>
        /// <param name="v_sProdCode">货物代码</param>
        /// <returns></returns>
        public static ProdCode GetProdCodeInfo(string v_sProdCode)
        {
            // Reads the cache without forcing a reload. It returns the first product whose code
            // equals the argument, or null when none does, so callers must check for null.
            ProdCode[] objProdCode = GetProdCode(false);
            foreach (ProdCode objProd in objProdCode)
            {
                if (objProd.prod_code.Equals(v_sProdCode))
                {
                    return objProd;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据客户账号获取客户信息的指定属性值
        /// </summary>
        /// <param name="sAcctNoValue">客户账号</param>
        /// <param name="sPropertyName">属性名</param>
        /// <returns></returns>
        public static string GetCustPropertyByAcctNo(string sAcctNoValue, string sPropertyName)
        {
            // Finds the first cached account with the given number and reads the member named by
            // sPropertyName through CommUtil.GetFieldValue.
            CustInfo[] objCustInfo = GetCustInfo(false);
            foreach (CustInfo objProd in objCustInfo)
            {
                if (sAcctNoValue == objProd.acct_no)
                {
                    object objValue = veldadex.comm.CommUtil.GetFieldValue(objProd, sPropertyName);
                    // A null member value and an account that is not found both come back as an
                    // empty string, so the caller cannot tell these two cases apart.
                    if (objValue != null)
                    {
                        return objValue.ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 获取货物代码表
        /// </summary>
        /// <param name="v_clbgProdCode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        public static void GetProdCode(veldadex.control.CheckedListBoxGold v_clbgProdCode, bool v_bIsNew)
        {
            v_clbgProdCode.Items.Clear();
            ProdCode[] objProdCode = GetProdCode(v_bIsNew);
            // Checked-list fill of product codes, used as both key and text.
            foreach (ProdCode objProd in objProdCode) v_clbgProdCode.AddItem(objProd.prod_code, objProd.prod_code);
        }
        /// <summary>
        /// 获取货物代码表
        /// </summary>
        /// <param name="v_cbcProdCode">下拉框</param>
        /// <param name="v_strMarket_Id">货物所在市场</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetProdCode(veldadex.control.ComboBoxChar v_cbcProdCode, string v_strMarket_Id, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcProdCode.Items.Clear();
            if (v_bIsFirstNull) v_cbcProdCode.AddItem(" ", " ");
            ProdCode[] objProdCode = GetProdCode(v_bIsNew);
            // Exact match on market_id. The blank item, if requested, comes before the products.
            foreach (ProdCode objProd in objProdCode)
                if (objProd.market_id == v_strMarket_Id)
                    v_cbcProdCode.AddItem(objProd.prod_code, objProd.prod_code);
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <returns></returns>
        public static CustInfo[] GetCustInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // The full account list is fetched from htm_teller_acct. No branch or user filter
                // is set on the request here.
                ReqT1010 txnReq = new ReqT1010();
                RspT1010 txnRsp = new RspT1010();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT1010 = txnRsp.htm_teller_acct.ToObjects(txnRsp.GetType());
                    foreach (RspT1010 rowT1010 in rspT1010)
                    {
                        CustInfo objCustInfo = new CustInfo();
                        objCustInfo.acct_no = rowT1010.acct_no;
                        objCustInfo.cust_id = rowT1010.cust_id;
                        objCustInfo.bank_no = rowT1010.bank_no;
                        objCustInfo.cust_abbr = rowT1010.cust_abbr;
                        // The response fields b_fare_model_id and m_fare_model_id are stored as
                        // b_fare_mode and m_fare_mode. GetCustFareMode chooses between them.
                        objCustInfo.b_fare_mode = rowT1010.b_fare_model_id;
                        objCustInfo.m_fare_mode = rowT1010.m_fare_model_id;
                        objCustInfo.branch_id = rowT1010.branch_id;
                        objCustInfo.ocma_flag = rowT1010.ocma_flag;
                        alcTableCache.Add(objCustInfo);
                    }
                    if (htTableCache.ContainsKey(CUST_INFO_KEY))
                        htTableCache.Remove(CUST_INFO_KEY);
                    htTableCache.Add(CUST_INFO_KEY, alcTableCache);
                    return GetCustInfo(false);
                }
                return new CustInfo[0];
            }
            // Cached read. A missing entry gives null and triggers the reload at the end.
            System.Collections.ArrayList alcCustInfoTemp = htTableCache[CUST_INFO_KEY] as System.Collections.ArrayList;
            if (alcCustInfoTemp != null)
            {
                CustInfo[] objCustInfo = new CustInfo[alcCustInfoTemp.Count];
                for (int i = 0; i < objCustInfo.Length; ++i)
                {
                    objCustInfo[i] = alcCustInfoTemp[i] as CustInfo;
                }
                return objCustInfo;
            }
            return GetCustInfo(true);
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="v_cbcCustInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCustInfo(veldadex.control.ComboBoxChar v_cbcCustInfo, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcCustInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcCustInfo.AddItem(" ", " ");
            CustInfo[] objCustInfo = GetCustInfo(v_bIsNew);
            // The key is the account number, and the text joins the account number and the short
            // name with a space, for example 100001 Alpha.
            foreach (CustInfo objCust in objCustInfo) v_cbcCustInfo.AddItem(objCust.acct_no, objCust.acct_no + " " + objCust.cust_abbr);
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="v_cbcCustInfo">下拉框</param>
        /// <param name="v_sCustID">客户ID</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCustInfo(veldadex.control.ComboBoxChar v_cbcCustInfo, string v_sCustID, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcCustInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcCustInfo.AddItem(" ", " ");
            CustInfo[] objCustInfo = GetCustInfo(v_bIsNew);
            foreach (CustInfo objCust in objCustInfo)
                if (objCust.cust_id == v_sCustID) v_cbcCustInfo.AddItem(objCust.acct_no, objCust.acct_no + " " + objCust.cust_abbr);
        }

        /// <summary>
        /// 获取归属于签约ID的签约账号
        /// </summary>
        /// <param name="v_cbcCustInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCustIDInfo(veldadex.control.ComboBoxChar v_cbcCustInfo, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcCustInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcCustInfo.AddItem(" ", " ");
            CustInfo[] objCustInfo = GetCustInfo(v_bIsNew);
            foreach (CustInfo objCust in objCustInfo)
                if (objCust.ocma_flag == "1" || objCust.ocma_flag == "0")
                {
                    v_cbcCustInfo.AddItem(objCust.cust_id, objCust.cust_id + " " + objCust.cust_abbr);
                }
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="v_cbcCustInfo">多选下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetCustInfo(veldadex.control.ComboBoxCheckedList v_cbclCustInfo, bool v_bIsNew)
        {
            v_cbclCustInfo.Items.Clear();
            CustInfo[] objCustInfo = GetCustInfo(v_bIsNew);
            // Multi-select fill with the same key and text as the single-select account combo.
            foreach (CustInfo objCust in objCustInfo) v_cbclCustInfo.AddItem(objCust.acct_no, objCust.acct_no + " " + objCust.cust_abbr);
        }
        /// <summary>
        /// 通过客户账号获取客户简称
        /// </summary>
        /// <param name="v_sAcctNo"></param>
        /// <returns></returns>
        public static string GetCustAbbr(string v_sAcctNo)
        {
            // An account number of eight X characters is treated as all customers and returns a
            // fixed label without touching the cache.
            if (v_sAcctNo == "XXXXXXXX") return "所有客户";
            // Cached read. The first account with a matching number gives its short name, and no
            // match gives an empty string.
            CustInfo[] objCustInfo = GetCustInfo(false);
            foreach (CustInfo objCust in objCustInfo)
            {
                if (objCust.acct_no == v_sAcctNo) return objCust.cust_abbr;
            }
            return "";
        }
        /// <summary>
        /// 通过客户账号获得客户计费模式
        /// </summary>
        /// <param name="v_sAcctNo"></param>
        /// <param name="v_sFareModelType"></param>
        /// <returns></returns>
        public static string GetCustFareMode(string v_sAcctNo, string v_sFareModelType)
        {
            // This lookup forces a reload of the whole account list on every call and replaces the
            // cached entry. GetCustAbbr and GetCustBranch only read the cache.
            CustInfo[] objCustInfo = GetCustInfo(true);
            foreach (CustInfo objCust in objCustInfo)
            {
                if (objCust.acct_no == v_sAcctNo)
                {
                    // Type 2 selects b_fare_mode. Any other value, for example 1, selects
                    // m_fare_mode.
                    if ("2" == v_sFareModelType)
                        return objCust.b_fare_mode;
                    return objCust.m_fare_mode;
                }
            }
            return "";
        }
        /// <summary>
        /// 通过客户账号获取客户机构
        /// </summary>
        /// <param name="v_sAcctNo"></param>
        /// <returns></returns>
        public static string GetCustBranch(string v_sAcctNo)
        {
            // Cached read. An unknown account gives an empty string.
            CustInfo[] objCustInfo = GetCustInfo(false);
            foreach (CustInfo objCust in objCustInfo)
            {
                if (objCust.acct_no == v_sAcctNo)
                    return objCust.branch_id;
            }
            return "";
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="v_iOper_Flag"></param>
        /// <param name="v_sAcct_No"></param>
        /// <returns></returns>
        public static RspT2012 GetCustParticularInfo(int v_iOper_Flag, string v_sAcct_No)
        {
            // Not cached. Each call sends a T2012 request with the caller's oper_flag and account
            // number, and returns the whole response on success or null on failure, so callers
            // must handle null.
            ReqT2012 txnReq = new ReqT2012();
            RspT2012 txnRsp = new RspT2012();
            txnReq.oper_flag = v_iOper_Flag;
            txnReq.acct_no = v_sAcct_No;
            MsgUtil.TransForNormal(txnReq, txnRsp);
            if (MsgUtil.CheckRspCode(txnRsp))
            {
                return txnRsp;
            }
            return null;
        }
        /// <summary>
        /// 获取交易类型码值表
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static FareType[] GetFareType(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the fee types. Each row keeps its id, its kind and its description; the
                // kind is what the control fills filter on.
                ReqT1003 txnReq = new ReqT1003();
                RspT1003 txnRsp = new RspT1003();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT1003 = txnRsp.htm_fare_type.ToObjects(txnRsp.GetType());
                    foreach (RspT1003 rowT1003 in rspT1003)
                    {
                        FareType objFareType = new FareType();
                        objFareType.fare_type_id = rowT1003.fare_type_id;
                        objFareType.fare_kind = rowT1003.fare_kind;
                        objFareType.fare_type_desc = rowT1003.fare_type_desc;
                        alcTableCache.Add(objFareType);
                    }
                    // Replace-then-add as in the other loaders, because Hashtable.Add throws on an
                    // existing key.
                    if (htTableCache.Contains(FARE_TYPE_KEY)) htTableCache.Remove(FARE_TYPE_KEY);
                    htTableCache.Add(FARE_TYPE_KEY, alcTableCache);
                    return GetFareType(false);
                }
                return new FareType[0];
            }
            // Cached read. A miss leads to one fetch.
            System.Collections.ArrayList alcFareTypeTemp = htTableCache[FARE_TYPE_KEY] as System.Collections.ArrayList;
            if (alcFareTypeTemp != null)
            {
                FareType[] objFareType = new FareType[alcFareTypeTemp.Count];
                for (int i = 0; i < objFareType.Length; ++i)
                {
                    objFareType[i] = alcFareTypeTemp[i] as FareType;
                }
                return objFareType;
            }
            return GetFareType(true);
        }
        /// <summary>
        /// 获取费用种类
        /// </summary>
        /// <param name="v_cbcFareType">下拉框</param>
        /// <param name="v_sFareKind">费用种类码值</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetFareType(veldadex.control.ComboBoxChar v_cbcFareType, string v_sFareKind, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcFareType.Items.Clear();
            if (v_bIsFirstNull) v_cbcFareType.AddItem(" ", " ");
            FareType[] objFareType = GetFareType(v_bIsNew);
            foreach (FareType objFare in objFareType)
            {
                // Only fee types whose fare_kind equals v_sFareKind are added, after the optional
                // blank item.
                if (objFare.fare_kind == v_sFareKind)
                    v_cbcFareType.AddItem(objFare.fare_type_id, objFare.fare_type_desc);
            }
        }
        /// <summary>
        /// 获取费用种类
        /// </summary>
        /// <param name="v_cbcFareType">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载缓存</param>
        /// <param name="v_sFareKind">费用种类码值</param>
        public static void GetFareType(veldadex.control.ComboBoxCheckedList v_cbclFareType, string v_sFareKind, bool v_bIsNew)
        {
            v_cbclFareType.Items.Clear();
            FareType[] objFareType = GetFareType(v_bIsNew);
            // Same kind filter for the multi-select combo, with no blank item.
            foreach (FareType objFare in objFareType) if (objFare.fare_kind == v_sFareKind) v_cbclFareType.AddItem(objFare.fare_type_id, objFare.fare_type_desc);
        }
        /// <summary>
        /// 费用种类选择框
        /// </summary>
        /// <param name="v_cklFareType">选择框</param>
        /// <param name="v_sFareKind">选择框</param>
        /// <param name="v_bIsNew">是否重新读取</param>
        public static void GetFareType(veldadex.control.CheckedListBoxGold v_clbgFareType, string v_sFareKind, bool v_bIsNew)
        {
            v_clbgFareType.Items.Clear();
            FareType[] objFareType = GetFareType(v_bIsNew);
            // Same kind filter for the checked list, with no blank item.
            foreach (FareType objFare in objFareType) if (objFare.fare_kind == v_sFareKind) v_clbgFareType.AddItem(objFare.fare_type_id, objFare.fare_type_desc);
        }
        /// <summary>
        /// 根据费用种类ID获取费用种类名称
        /// </summary>
        /// <param name="v_sFareTypeID"></param>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static string GetFareTextByID(string fareId, bool v_bIsNew)
        {
            // The reload follows the caller's flag. The first id match gives its description,
            // otherwise an empty string.
            FareType[] objFareType = GetFareType(v_bIsNew);
            foreach (FareType objFare in objFareType)
            {
                if (objFare.fare_type_id == fareId) return objFare.fare_type_desc;
            }
            return "";
        }

        /// <summary>
        /// 获取品种
        /// </summary>
        /// <param name="v_sVarietyID"></param>
        /// <returns></returns>
        public static string GetVariety(string v_sVarietyID)
        {
            // Returns the abbreviation, not the full name, of the first variety whose id matches.
            // It reads the cache and loads once on a miss.
            Variety[] objVarity = GetVariety(false);
            foreach (Variety objVar in objVarity)
            {
                if (objVar.variety_id == v_sVarietyID)
                {
                    return objVar.abbr;
                }
            }
            return "";
        }
        /// <summary>
        /// 得到品种
        /// </summary>
        /// <param name="v_cbcVariety"></param>
        /// <param name="v_bIsNew"></param>
        /// <param name="v_bIsFirstNull"></param>
        public static void GetVariety(veldadex.control.ComboBoxChar v_cbcVariety, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcVariety.Items.Clear();
            if (v_bIsFirstNull) v_cbcVariety.AddItem(" ", " ");
            // The reload flag goes through unchanged. Items use variety_id as key and abbr as
            // text.
            Variety[] objVariety = GetVariety(v_bIsNew);
            foreach (Variety objVty in objVariety)
            {
                v_cbcVariety.AddItem(objVty.variety_id, objVty.abbr);
            }
        }
        /// <summary>
        /// 得到品种
        /// </summary>
        /// <param name="v_cbcVariety"></param>
        /// <param name="v_bIsFirstNull"></param>
        public static void GetVariety(veldadex.control.CheckedListBoxGold v_cbcVariety, bool v_bIsFirstNull)
        {
            v_cbcVariety.Items.Clear();
            // The second parameter goes to GetVariety as its reload flag, so true refetches the
            // varieties. This overload adds no blank item.
            Variety[] objVariety = GetVariety(v_bIsFirstNull);
            foreach (Variety objVty in objVariety)
            {
                v_cbcVariety.AddItem(objVty.variety_id, objVty.abbr);
            }
        }
        /// <summary>
        /// 得到品种
        /// </summary>
        /// <param name="v_cbcVariety"></param>
        /// <param name="v_bIsFirstNull"></param>
        public static void GetVariety(veldadex.control.ComboBoxCheckedList v_cbclVariety, bool v_bIsFirstNull)
        {
            v_cbclVariety.Items.Clear();
            // As in the checked-list overload, the parameter acts as the reload flag and no blank
            // item is added.
            Variety[] objVariety = GetVariety(v_bIsFirstNull);
            foreach (Variety objVty in objVariety)
            {
                v_cbclVariety.AddItem(objVty.variety_id, objVty.abbr);
            }
        }
        /// <summary>
        /// 获取品种表
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static Variety[] GetVariety(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the variety list, which the string lookup and the control fills above
                // share through VARIETY_KEY.
                ReqT1004 txnReq = new ReqT1004();
                RspT1004 txnRsp = new RspT1004();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    object[] rspT1004 = txnRsp.htm_variety_list.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT1004 rowT1004 in rspT1004)
                    {
                        Variety objVariety = new Variety();
                        objVariety.variety_id = rowT1004.variety_id;
                        objVariety.name = rowT1004.name;
                        objVariety.abbr = rowT1004.abbr;
                        objVariety.variety_type = rowT1004.variety_type;
                        objVariety.min_pickup = rowT1004.min_pickup;
                        objVariety.pickup_base = rowT1004.pickup_base;
                        objVariety.weight_unit = rowT1004.weight_unit;
                        objVariety.destroy_flag = rowT1004.destroy_flag;
                        alcTableCache.Add(objVariety);
                    }
                    if (htTableCache.Contains(VARIETY_KEY)) htTableCache.Remove(VARIETY_KEY);
                    htTableCache.Add(VARIETY_KEY, alcTableCache);
                    return GetVariety(false);
                }
                return new Variety[0];
            }
            // Direct cast. An absent key gives null, which leads to the reload at the end.
            System.Collections.ArrayList alcVarietyTemp = (System.Collections.ArrayList)htTableCache[VARIETY_KEY];
            if (alcVarietyTemp != null)
            {
                Variety[] objVarietyTemp = new Variety[alcVarietyTemp.Count];
                for (int i = 0; i < objVarietyTemp.Length; ++i)
                {
                    objVarietyTemp[i] = (Variety)alcVarietyTemp[i];
                }
                return objVarietyTemp;
            }
            return GetVariety(true);
        }

        /// <summary>
        /// 获取交割仓库
        /// </summary>
        /// <param name="v_cbcStor"></param>
        /// <param name="v_bIsNew"></param>
        /// <param name="v_bIsFirstNull"></param>
        public static void GetStorName(veldadex.control.ComboBoxChar v_cbcStor, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcStor.Items.Clear();
            if (v_bIsFirstNull) v_cbcStor.AddItem(" ", " ");
            // Fills the combo from the private cached warehouse list, with stor_id as key and
            // stor_name as text.
            StorInfo[] objStorInfo = GetStorName(v_bIsNew);
            foreach (StorInfo objStor in objStorInfo)
            {
                v_cbcStor.AddItem(objStor.stor_id, objStor.stor_name);
            }
        }
        /// <summary>
        /// 获取交割仓库
        /// </summary>
        /// <param name="v_clbgStorName"></param>
        /// <param name="v_bIsNew"></param>
        public static void GetStorName(veldadex.control.CheckedListBoxGold v_clbgStorName, bool v_bIsNew)
        {
            v_clbgStorName.Items.Clear();
            // Checked-list fill of warehouses with no blank item.
            StorInfo[] objStorInfo = GetStorName(v_bIsNew);
            foreach (StorInfo objStor in objStorInfo)
            {
                v_clbgStorName.AddItem(objStor.stor_id, objStor.stor_name);
            }
        }
        /// <summary>
        /// 根据仓库ID得到仓库名
        /// </summary>
        /// <param name="v_sStorID"></param>
        /// <returns></returns>
        public static string GetStorName(string v_sStorID)
        {
            // Cached read. The first warehouse whose id matches gives its name, otherwise an empty
            // string.
            StorInfo[] objStorInfo = GetStorName(false);
            foreach (StorInfo objStor in objStorInfo)
            {
                if (objStor.stor_id == v_sStorID)
                {
                    return objStor.stor_name;
                }
            }
            return "";
        }
        /// <summary>
        /// 通过城市获取交割仓库
        /// </summary>
        /// <param name="v_cbcStor">仓库控件</param>
        /// <param name="sCityCode">城市代码</param>
        public static void GetStorByCityCode(veldadex.control.ComboBoxChar v_cbcStor, string sCityCode, bool v_bIsNew)
        {
            // No blank item is added here, and the reload follows v_bIsNew.
            v_cbcStor.Items.Clear();
            StorInfo[] objStorInfo = GetStorName(v_bIsNew);
            foreach (StorInfo objStor in objStorInfo)
            {
                // A warehouse is added once for each entry in arrCity that equals the city code,
                // and only when is_take is 1. With city_code 010,020, city 020 and is_take 1, it
                // is added once; a city listed twice would add it twice.
                for (int i = 0; i < objStor.arrCity.Length; i++)
                {
                    if (objStor.arrCity[i].Equals(sCityCode) && objStor.is_take == "1")
                        v_cbcStor.AddItem(objStor.stor_id, objStor.stor_name);
                }
            }
        }
        /// <summary>
        /// 获取仓库
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        private static StorInfo[] GetStorName(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                ReqT1006 txnReq = new ReqT1006();
                RspT1006 txnRsp = new RspT1006();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    object[] rspT1006 = txnRsp.htm_stor_info.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT1006 rowT1006 in rspT1006)
                    {
                        StorInfo objStorInfo = new StorInfo();
                        objStorInfo.stor_id = rowT1006.stor_id;
                        objStorInfo.stor_name = rowT1006.stor_name;
                        objStorInfo.is_take = rowT1006.is_take;
                        // city_code is split on commas, so 010,020 becomes two entries, while a
                        // value without a comma gives a one-element array.
                        objStorInfo.arrCity = rowT1006.city_code.Split(',');
                        alcTableCache.Add(objStorInfo);
                    }
                    if (htTableCache.Contains(STORINFO_KEY)) htTableCache.Remove(STORINFO_KEY);
                    htTableCache.Add(STORINFO_KEY, alcTableCache);
                    return GetStorName(false);
                }
                return new StorInfo[0];
            }
            // Cached read of warehouses. A miss reloads once.
            System.Collections.ArrayList alcStorTemp = (System.Collections.ArrayList)htTableCache[STORINFO_KEY];
            if (alcStorTemp != null)
            {
                StorInfo[] objStor = new StorInfo[alcStorTemp.Count];
                for (int i = 0; i < objStor.Length; ++i)
                {
                    objStor[i] = (StorInfo)alcStorTemp[i];
                }
                return objStor;
            }
            return GetStorName(true);
        }
        /// <summary>
        /// 获取入库交收单
        /// </summary>
        /// <param name="v_cbcStorInSheetNo"></param>
        /// <param name="v_bIsNew"></param>
        public static void GetStorInSheetNo(veldadex.control.ComboBoxChar v_cbcStorInSheetNo, bool v_bIsNew)
        {
            v_cbcStorInSheetNo.Items.Clear();
            StorInFlow[] objStorInfo = GetStorInSheetNo(v_bIsNew);
            foreach (StorInFlow objStor in objStorInfo)
            {
                // The key is local_sheet_no and the text is sheet_no.
                v_cbcStorInSheetNo.AddItem(objStor.local_sheet_no, objStor.sheet_no);
            }
        }
        /// <summary>
        /// 获取入库交收单
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        private static StorInFlow[] GetStorInSheetNo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the inbound sheets. Each response row carries its own nested detail
                // list.
                ReqT5010 txnReq = new ReqT5010();
                RspT5010 txnRsp = new RspT5010();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    object[] rspT5010 = txnRsp.htm_take_sheet_detail.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT5010 rowT5010 in rspT5010)
                    {
                        // Only rows whose nested htm_take_sheet_detail has at least one entry are
                        // cached, so sheets with no detail lines never reach the combo.
                        if (rowT5010.htm_take_sheet_detail.Count > 0)
                        {
                            StorInFlow objStorInInfo = new StorInFlow();
                            objStorInInfo.local_sheet_no = rowT5010.local_sheet_no;
                            objStorInInfo.sheet_no = rowT5010.sheet_no;
                            alcTableCache.Add(objStorInInfo);
                        }
                    }
                    if (htTableCache.Contains(STOR_IN_FLOW_KEY)) htTableCache.Remove(STOR_IN_FLOW_KEY);
                    htTableCache.Add(STOR_IN_FLOW_KEY, alcTableCache);
                    return GetStorInSheetNo(false);
                }
                return new StorInFlow[0];
            }
            // Cached read. A miss reloads once.
            System.Collections.ArrayList alcStorInTemp = (System.Collections.ArrayList)htTableCache[STOR_IN_FLOW_KEY];
            if (alcStorInTemp != null)
            {
                StorInFlow[] objStorIn = new StorInFlow[alcStorInTemp.Count];
                for (int i = 0; i < objStorIn.Length; ++i)
                {
                    objStorIn[i] = (StorInFlow)alcStorInTemp[i];
                }
                return objStorIn;
            }
            return GetStorInSheetNo(true);
        }
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="v_strParaID"></param>
        /// <returns></returns>
        public static string GetSysParaValue(string v_strParaID)
        {
            // Not cached. Every call asks the server for one parameter.
            ReqT9030 txnReq = new ReqT9030();
            RspT9030 txnRsp = new RspT9030();

            txnReq.oper_flag = 1;
            txnReq.para_id = v_strParaID;

            MsgUtil.TransForNormal(txnReq, txnRsp);
            if (MsgUtil.CheckRspCode(txnRsp))
            {
                object[] rspT9030 = txnRsp.htm_para_info.ToObjects(txnRsp.GetType());
                foreach (RspT9030 T903 in rspT9030)
                {
                    // The reply is scanned for the exact para_id, so other parameters in the reply
                    // are ignored.
                    if (T903.para_id == v_strParaID)
                    {
                        return T903.para_value;
                    }
                }
                // A failed response and a parameter missing from the reply both give an empty
                // string, so callers cannot tell them apart.
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="v_strParaID"></param>
        /// <param name="isShow">是否弹出对话框</param>
        /// <returns></returns>
        public static string GetSysParaValue(string v_strParaID, bool isShow)
        {
            ReqT9030 txnReq = new ReqT9030();
            RspT9030 txnRsp = new RspT9030();

            txnReq.oper_flag = 1;
            txnReq.para_id = v_strParaID;

            // This overload passes a third argument, false, to TransForNormal, and it judges
            // success itself instead of calling CheckRspCode.
            MsgUtil.TransForNormal(txnReq, txnRsp, false);
            // Success means an rsp_code of eight zeros.
            if (txnRsp.rsp_code == "00000000")
            {
                object[] rspT9030 = txnRsp.htm_para_info.ToObjects(txnRsp.GetType());
                foreach (RspT9030 T903 in rspT9030)
                {
                    if (T903.para_id == v_strParaID)
                    {
                        return T903.para_value;
                    }
                }
                return string.Empty;
            }
            // Any other code throws an Exception carrying rsp_msg, so callers of this overload
            // must catch it, while the one-argument overload returns an empty string instead.
            throw new Exception(txnRsp.rsp_msg);
        }

        /// <summary>
        /// 获取系统经纪机构信息
        /// </summary>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <returns></returns>
        public static BrokerInfo[] GetBrokerInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the brokers. Each row keeps the broker id, name and branch id.
                ReqT9017 txnReq = new ReqT9017();
                RspT9017 txnRsp = new RspT9017();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT9017 = txnRsp.htm_result.ToObjects(txnRsp.GetType());
                    foreach (RspT9017 rowT9017 in rspT9017)
                    {
                        BrokerInfo objCustInfo = new BrokerInfo();
                        objCustInfo.broker_id = rowT9017.broker_id;
                        objCustInfo.broker_name = rowT9017.broker_name;
                        objCustInfo.branch_id = rowT9017.branch_id;
                        alcTableCache.Add(objCustInfo);
                    }
                    if (htTableCache.ContainsKey(BROKER_INFO_KEY))
                        htTableCache.Remove(BROKER_INFO_KEY);
                    htTableCache.Add(BROKER_INFO_KEY, alcTableCache);
                    return GetBrokerInfo(false);
                }
                return new BrokerInfo[0];
            }
            // Cached read. A miss reloads once.
            System.Collections.ArrayList alcBrokerInfoTemp = htTableCache[BROKER_INFO_KEY] as System.Collections.ArrayList;
            if (alcBrokerInfoTemp != null)
            {
                BrokerInfo[] objCustInfo = new BrokerInfo[alcBrokerInfoTemp.Count];
                for (int i = 0; i < objCustInfo.Length; ++i)
                {
                    objCustInfo[i] = alcBrokerInfoTemp[i] as BrokerInfo;
                }
                return objCustInfo;
            }
            return GetBrokerInfo(true);
        }
        /// <summary> 
        /// 获取系统经纪机构下拉框
        /// </summary>
        /// <param name="v_cbcBrokerInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetBrokerInfo(veldadex.control.ComboBoxChar v_cbcBrokerInfo, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcBrokerInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcBrokerInfo.AddItem(" ", " ");
            BrokerInfo[] objBaseCode = GetBrokerInfo(v_bIsNew);
            // Items use broker_id as key and broker_name as text, after the optional blank item.
            foreach (BrokerInfo objBroker in objBaseCode) v_cbcBrokerInfo.AddItem(objBroker.broker_id, objBroker.broker_name);
        }
        /// <summary>
        /// 获取系统经纪机构下拉框
        /// </summary>
        /// <param name="v_cbcBrokerInfo">多选下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetBrokerInfo(veldadex.control.ComboBoxCheckedList v_cbclBrokerInfo, bool v_bIsNew)
        {
            v_cbclBrokerInfo.Items.Clear();
            BrokerInfo[] objBaseCode = GetBrokerInfo(v_bIsNew);
            foreach (BrokerInfo objBroker in objBaseCode) v_cbclBrokerInfo.AddItem(objBroker.broker_id, objBroker.broker_name);
        }
        /// <summary>
        /// 获取系统柜员信息
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static TellerInfo[] GetTellerInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the tellers. Each row is copied with its branch id, branch name, parent
                // branch and level as delivered.
                ReqT8010 txnReq = new ReqT8010();
                RspT8010 txnRsp = new RspT8010();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT8010 = txnRsp.htm_branch_teller_info.ToObjects(txnRsp.GetType());
                    foreach (RspT8010 rowT8010 in rspT8010)
                    {
                        TellerInfo objTeller = new TellerInfo();
                        objTeller.teller_id = rowT8010.teller_id;
                        objTeller.teller_name = rowT8010.teller_name;
                        objTeller.branch_id = rowT8010.branch_id;
                        objTeller.branch_name = rowT8010.branch_name;
                        objTeller.parent_branch_id = rowT8010.parent_branch_id;
                        objTeller.branch_level = rowT8010.branch_level;
                        alcTableCache.Add(objTeller);
                    }
                    if (htTableCache.ContainsKey(TELLER_INFO_KEY))
                        htTableCache.Remove(TELLER_INFO_KEY);
                    htTableCache.Add(TELLER_INFO_KEY, alcTableCache);
                    return GetTellerInfo(false);
                }
                return new TellerInfo[0];
            }
            // Cached read. A miss reloads once.
            System.Collections.ArrayList alcTellerInfoTemp = htTableCache[TELLER_INFO_KEY] as System.Collections.ArrayList;
            if (alcTellerInfoTemp != null)
            {
                TellerInfo[] objTeller = new TellerInfo[alcTellerInfoTemp.Count];
                for (int i = 0; i < objTeller.Length; ++i)
                {
                    objTeller[i] = alcTellerInfoTemp[i] as TellerInfo;
                }
                return objTeller;
            }
            return GetTellerInfo(true);
        }
        /// <summary>
        /// 获取系统柜员下拉框
        /// </summary>
        /// <param name="v_cbcTellerInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetTellerInfo(veldadex.control.ComboBoxChar v_cbcTellerInfo, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcTellerInfo.Items.Clear();
            if (v_bIsFirstNull) v_cbcTellerInfo.AddItem(" ", " ");
            TellerInfo[] objTeller = GetTellerInfo(v_bIsNew);
            // Items use teller_id as key and teller_name as text.
            foreach (TellerInfo objTell in objTeller) v_cbcTellerInfo.AddItem(objTell.teller_id, objTell.teller_name);
        }
        /// <summary>
        /// 获取系统柜员下拉框
        /// </summary>
        /// <param name="v_cbcTellerInfo">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetTellerInfo(veldadex.control.ComboBoxCheckedList v_cbcTellerInfo, bool v_bIsNew)
        {
            v_cbcTellerInfo.Items.Clear();
            TellerInfo[] objTeller = GetTellerInfo(v_bIsNew);
            foreach (TellerInfo objTell in objTeller) v_cbcTellerInfo.AddItem(objTell.teller_id, objTell.teller_name);
        }

        /// <summary>
        /// 获取风险处理方式
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static RiskhndlInfo[] GetRiskhndlInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the risk handling methods. Each row keeps only an id and a name.
                ReqT3057 txnReq = new ReqT3057();
                RspT3057 txnRsp = new RspT3057();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    object[] rspT3057 = txnRsp.htm_query_rst.ToObjects(txnRsp.GetType());
                    foreach (RspT3057 rowT3057 in rspT3057)
                    {
                        RiskhndlInfo objRiskhndlInfo = new RiskhndlInfo();
                        objRiskhndlInfo.hndl_id = rowT3057.hndl_id;
                        objRiskhndlInfo.hndl_name = rowT3057.hndl_name;
                        alcTableCache.Add(objRiskhndlInfo);
                    }
                    if (htTableCache.ContainsKey(RISKHNDL_INFO_KEY))
                        htTableCache.Remove(RISKHNDL_INFO_KEY);
                    htTableCache.Add(RISKHNDL_INFO_KEY, alcTableCache);
                    return GetRiskhndlInfo(false);
                }
                return new RiskhndlInfo[0];
            }
            // Cached read. A miss reloads once.
            System.Collections.ArrayList alcRiskhndlInfoTemp = htTableCache[RISKHNDL_INFO_KEY] as System.Collections.ArrayList;
            if (alcRiskhndlInfoTemp != null)
            {
                RiskhndlInfo[] objRiskhndlInfo = new RiskhndlInfo[alcRiskhndlInfoTemp.Count];
                for (int i = 0; i < objRiskhndlInfo.Length; ++i)
                {
                    objRiskhndlInfo[i] = alcRiskhndlInfoTemp[i] as RiskhndlInfo;
                }
                return objRiskhndlInfo;
            }
            return GetRiskhndlInfo(true);
        }
        /// <summary>
        /// This is an instance method, so it needs a DBCache object even though it only calls the
        /// static loader. An unknown id returns null, where most name lookups in this class return
        /// an empty string.
        /// </summary>
        public String GetRiskHndl_Name(String v_sHndl_id,bool v_bIsNew)
        {
            RiskhndlInfo[] li_RiskhndlInfo = GetRiskhndlInfo(v_bIsNew);
            foreach (RiskhndlInfo objRiskhndlInfo in li_RiskhndlInfo)
            {
                if (objRiskhndlInfo.hndl_id == v_sHndl_id)
                {
                    return objRiskhndlInfo.hndl_name;
                }
            }
            return null; 
        }

        /// <summary>
        /// 获取风险级别
        /// </summary>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
        public static RiskLevel[] GetRiskLevel(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // This loader sends its request through MsgUtil.RiskForTrans, while the other
                // loaders here use TransForNormal. It reads rows from query_result as positional
                // ArrayListMsg rows.
                ReqT3088 txnReq = new ReqT3088();
                RspT3088 txnRsp = new RspT3088();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.RiskForTrans(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    // Each row needs three non-null cells in the order id, name, colour, because
                    // they are read by index and turned to text with ToString.
                    ArrayListMsg alcTableCache = new ArrayListMsg();
                    foreach (ArrayListMsg rowT3088 in txnRsp.query_result)
                    {
                        RiskLevel objRiskLevel = new RiskLevel();
                        objRiskLevel.risklevel_id = rowT3088[0].ToString();
                        objRiskLevel.risklevel_name = rowT3088[1].ToString();
                        objRiskLevel.risklevel_color = rowT3088[2].ToString();
                        alcTableCache.Add(objRiskLevel);
                    }
                    if (htTableCache.Contains(RISK_LEVEL))
                        htTableCache.Remove(RISK_LEVEL);
                    htTableCache.Add(RISK_LEVEL, alcTableCache);
                    return GetRiskLevel(false);
                }
                return new RiskLevel[0];
            }
            // Cached read through a direct cast. A miss reloads once.
            System.Collections.ArrayList alcRiskLevelTemp = (System.Collections.ArrayList)htTableCache[RISK_LEVEL];
            if (alcRiskLevelTemp != null)
            {
                RiskLevel[] objRiskLevel = new RiskLevel[alcRiskLevelTemp.Count];
                for (int i = 0; i < objRiskLevel.Length; ++i)
                {
                    objRiskLevel[i] = (RiskLevel)alcRiskLevelTemp[i];
                }
                return objRiskLevel;
            }
            return GetRiskLevel(true);
        }

        /// <summary>
        /// 获取风险级别
        /// </summary>
        /// <param name="v_cbcRiskLevel"></param>
        /// <param name="v_bIsNew"></param>
        /// <param name="v_bIsFirstNull"></param>
        public static void GetRiskLevel(veldadex.control.ComboBoxChar v_cbcRiskLevel, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcRiskLevel.Items.Clear();
            if (v_bIsFirstNull) v_cbcRiskLevel.AddItem(" ", " ");
            RiskLevel[] objRiskLevel = GetRiskLevel(v_bIsNew);
            foreach (RiskLevel objRisk in objRiskLevel)
            {
                // The text puts the id in brackets before the level name.
                v_cbcRiskLevel.AddItem(objRisk.risklevel_id, "[" + objRisk.risklevel_id + "]" + objRisk.risklevel_name);
            }
        }
        /// <summary>
        /// 获取风险级别
        /// </summary>
        /// <param name="v_cklcRiskLevel"></param>
        /// <param name="v_bIsNew"></param>
        public static void GetRiskLevel(veldadex.control.CheckedListBoxGold v_cklcRiskLevel, bool v_bIsNew)
        {
            v_cklcRiskLevel.Items.Clear();
            RiskLevel[] objRiskLevel = GetRiskLevel(v_bIsNew);
            foreach (RiskLevel objRisk in objRiskLevel)
            {
                // The checked list uses the same bracketed text as the combo.
                v_cklcRiskLevel.AddItem(objRisk.risklevel_id, "[" + objRisk.risklevel_id + "]" + objRisk.risklevel_name);
            }
        }
        /// <summary>
        /// 获取风险级别
        /// </summary>
        /// <param name="v_cbclRiskLevel"></param>
        /// <param name="v_bIsNew"></param>
        public static void GetRiskLevel(veldadex.control.ComboBoxCheckedList v_cbclRiskLevel, bool v_bIsNew)
        {
            v_cbclRiskLevel.Items.Clear();
            RiskLevel[] objRiskLevel = GetRiskLevel(v_bIsNew);
            foreach (RiskLevel objRisk in objRiskLevel)
            {
                // The multi-select list shows the plain name without the bracketed id, unlike the
                // other two risk-level fills.
                v_cbclRiskLevel.AddItem(objRisk.risklevel_id, objRisk.risklevel_name);
            }
        }
        /// <summary>
        /// 根据风险级别ID得到风险级别颜色
        /// </summary>
        /// <param name="RiskGradeId"></param>
        /// <returns></returns>
        public static string GetColorByGradeId(string RiskGradeId, bool v_bIsNew)
        {
            // The empty default is returned when no level matches. break stops at the first match.
            string strColor = string.Empty;
            RiskLevel[] objRiskLevel = GetRiskLevel(v_bIsNew);
            foreach (RiskLevel objRisk in objRiskLevel)
            {
                if (objRisk.risklevel_id == RiskGradeId)
                {
                    strColor = objRisk.risklevel_color;
                    break;
                }
            }
            return strColor;
        }

        /// <summary>
        /// 根据风险级别ID得到风险级别名
        /// </summary>
        /// <param name="RiskGradeId"></param>
        /// <returns></returns>
        public static string GetGradeNameByGradeId(string RiskGradeId, bool v_bIsNew)
        {
            // Same scan as the colour lookup, returning the name.
            string strGradeName = string.Empty;
            RiskLevel[] objRiskLevel = GetRiskLevel(v_bIsNew);
            foreach (RiskLevel objRisk in objRiskLevel)
            {
                if (objRisk.risklevel_id == RiskGradeId)
                {
                    strGradeName = objRisk.risklevel_name;
                    break;
                }
            }
            return strGradeName;
        }

        /// <summary>
        /// 根据风险级别名得到风险级别Id
        /// </summary>
        /// <param name="RiskGradeName"></param>
        /// <returns></returns>
        public static string GetGradeIdByGradeName(string RiskGradeName, bool v_bIsNew)
        {
            string strGradeIdName = string.Empty;
            RiskLevel[] objRiskLevel = GetRiskLevel(v_bIsNew);
            foreach (RiskLevel objRisk in objRiskLevel)
            {
                // Reverse lookup by name. If two levels share a name, the first in cached order
                // gives its id.
                if (objRisk.risklevel_name == RiskGradeName)
                {
                    strGradeIdName = objRisk.risklevel_id;
                    break;
                }
            }
            return strGradeIdName;
        }

        /// <summary>
        /// 获取系统客户级别信息
        /// </summary>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <returns></returns>
        public static CustGrade[] GetCustGradeInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the customer grades with their bank, branch, fee-model and flag fields.
                ReqT9025 txnReq = new ReqT9025();
                RspT9025 txnRsp = new RspT9025();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    object[] rspT9025 = txnRsp.htm_result.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT9025 rowT9025 in rspT9025)
                    {
                        CustGrade objCustInfo = new CustGrade();
                        objCustInfo.grade_id = rowT9025.grade_id;
                        objCustInfo.grade_name = rowT9025.grade_name;
                        objCustInfo.grade_desc = rowT9025.grade_desc;
                        objCustInfo.bank_no = rowT9025.bank_no;
                        objCustInfo.branch_id = rowT9025.branch_id;
                        objCustInfo.sub_can_use = rowT9025.sub_can_use;
                        objCustInfo.is_fast = rowT9025.is_fast;
                        objCustInfo.b_fare_model_id = rowT9025.b_fare_model_id;
                        objCustInfo.m_fare_model_id = rowT9025.m_fare_model_id;
                        alcTableCache.Add(objCustInfo);
                    }
                    if (htTableCache.Contains(CUST_GRADE_KEY))
                        htTableCache.Remove(CUST_GRADE_KEY);
                    htTableCache.Add(CUST_GRADE_KEY, alcTableCache);
                    return GetCustGradeInfo(false);
                }
                return new CustGrade[0];
            }
            // Cached read through a direct cast. A miss reloads once.
            System.Collections.ArrayList alcCustGradeInfoTemp = (System.Collections.ArrayList)htTableCache[CUST_GRADE_KEY];
            if (alcCustGradeInfoTemp != null)
            {
                CustGrade[] objCustInfo = new CustGrade[alcCustGradeInfoTemp.Count];
                for (int i = 0; i < objCustInfo.Length; ++i)
                {
                    objCustInfo[i] = (CustGrade)alcCustGradeInfoTemp[i];
                }
                return objCustInfo;
            }
            return GetCustGradeInfo(true);
        }
        /// <summary>
        /// 获取系统客户级别下拉框
        /// </summary>
        /// <param name="v_cbcCustGrade">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCustGradeInfo(veldadex.control.ComboBoxChar v_cbcCustGrade, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcCustGrade.Items.Clear();
            if (v_bIsFirstNull) v_cbcCustGrade.AddItem(" ", " ");
            CustGrade[] objCustGrade = GetCustGradeInfo(v_bIsNew);
            // The text puts the grade id in brackets before the name.
            foreach (CustGrade objCustinfo in objCustGrade) v_cbcCustGrade.AddItem(objCustinfo.grade_id, "[" + objCustinfo.grade_id + "]" + objCustinfo.grade_name);
        }
        /// <summary>
        /// 根据机构获取系统客户级别
        /// </summary>
        /// <param name="v_cbcCustGrade">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCustGradeInfoByBranch(veldadex.control.ComboBoxChar v_cbcCustGrade, bool v_bIsNew, bool v_bIsFirstNull, string v_sBranchId)
        {
            v_cbcCustGrade.Items.Clear();
            if (v_bIsFirstNull) v_cbcCustGrade.AddItem(" ", " ");
            CustGrade[] objCustGrade = GetCustGradeInfo(v_bIsNew);
            foreach (CustGrade objCustinfo in objCustGrade)
                if (objCustinfo.branch_id == v_sBranchId) v_cbcCustGrade.AddItem(objCustinfo.grade_id, "[" + objCustinfo.grade_id + "]" + objCustinfo.grade_name);
        }
        /// <summary>
        /// 获取系统客户级别下拉框
        /// </summary>
        /// <param name="v_cbclCustGrade">多选下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        public static void GetCustGradeInfo(veldadex.control.ComboBoxCheckedList v_cbclCustGrade, bool v_bIsNew)
        {
            v_cbclCustGrade.ClearItems();
            CustGrade[] objCustGrade = GetCustGradeInfo(v_bIsNew);
            // The multi-select list shows the plain grade name, while the per-branch multi-select
            // fill below brackets the id.
            foreach (CustGrade objCustinfo in objCustGrade) v_cbclCustGrade.AddItem(objCustinfo.grade_id, objCustinfo.grade_name);
        }
        /// <summary>
        /// 根据机构获取系统客户级别
        /// </summary>
        /// <param name="v_cbclCustGrade">多选下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_sBranchId">机构ID</param>
        public static void GetCustGradeInfoBranch(veldadex.control.ComboBoxCheckedList v_cbclCustGrade, bool v_bIsNew, string v_sBranchId)
        {
            v_cbclCustGrade.ClearItems();
            CustGrade[] objCustGrade = GetCustGradeInfo(v_bIsNew);
            // Same branch filter as the combo overload, with bracketed text and no blank item.
            foreach (CustGrade objCustinfo in objCustGrade)
                if (objCustinfo.branch_id == v_sBranchId) v_cbclCustGrade.AddItem(objCustinfo.grade_id, "[" + objCustinfo.grade_id + "]" + objCustinfo.grade_name);
        }
        /// <summary>
        /// 获取系统客户级别下拉框_选择框
        /// </summary>
        /// <param name="v_cklCustGrade">选择框</param>
        /// <param name="v_bIsNew">是否重新读取</param>
        public static void GetCustGradeInfo(veldadex.control.CheckedListBoxGold v_cklCustGrade, bool v_bIsNew)
        {
            v_cklCustGrade.Items.Clear();
            CustGrade[] objCustGrade = GetCustGradeInfo(v_bIsNew);
            foreach (CustGrade objCustinfo in objCustGrade) v_cklCustGrade.AddItem(objCustinfo.grade_id, "[" + objCustinfo.grade_id + "]" + objCustinfo.grade_name);
        }
        /// <summary>
        /// 获取客户级别名称
        /// </summary>
        /// <param name="v_sCustGradeId">客户级别ID</param>
        /// <returns></returns>
        public static string GetCustGradeInfo(string v_sCustGradeId)
        {
            string strGradeName = string.Empty;
            // Cached read. No match leaves the empty default.
            CustGrade[] objCustGrade = GetCustGradeInfo(false);
            foreach (CustGrade objCustinfo in objCustGrade)
            {
                if (objCustinfo.grade_id == v_sCustGradeId)
                {
                    strGradeName = objCustinfo.grade_name;
                    break;
                }
            }
            return strGradeName;
        }
        /// <summary>
        /// 根据机构获取系统客户级别下拉框_选择框
        /// </summary>
        /// <param name="v_cklCustGrade">选择框</param>
        /// <param name="v_bIsNew">是否重新读取</param>
        public static void GetCustGradeInfoByBranch(veldadex.control.CheckedListBoxGold v_cklCustGrade, bool v_bIsNew, string v_sBranchId)
        {
            v_cklCustGrade.Items.Clear();
            CustGrade[] objCustGrade = GetCustGradeInfo(v_bIsNew);
            // Same exact branch filter for the checked list.
            foreach (CustGrade objCustinfo in objCustGrade)
                if (objCustinfo.branch_id == v_sBranchId) v_cklCustGrade.AddItem(objCustinfo.grade_id, "[" + objCustinfo.grade_id + "]" + objCustinfo.grade_name);
        }

        #region 城市代码代码
        /// <summary>
        /// 获取城市代码信息
        /// </summary>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <returns></returns>
        public static CityCode[] GetCityCodeInfo(bool v_bIsNew)
        {
            //1：清空缓存；2,：加载缓存
            if (v_bIsNew)
            {
                // Fetches the city codes. Each row keeps a code and a name.
                ReqT1007 txnReq = new ReqT1007();
                RspT1007 txnRsp = new RspT1007();
                txnReq.oper_flag = 1;//返回清单
                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    object[] rspT1007 = txnRsp.htm_code_list.ToObjects(txnRsp.GetType());
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (RspT1007 rowT1007 in rspT1007)
                    {
                        CityCode objCityCode = new CityCode();
                        objCityCode.city_code = rowT1007.city_code;
                        objCityCode.city_name = rowT1007.city_name;
                        alcTableCache.Add(objCityCode);
                    }
                    if (htTableCache.Contains(CITY_CODE_KEY))
                        htTableCache.Remove(CITY_CODE_KEY);
                    htTableCache.Add(CITY_CODE_KEY, alcTableCache);
                    return GetCityCodeInfo(false);
                }
                return new CityCode[0];
            }
            // Cached read through a direct cast. A miss reloads once.
            System.Collections.ArrayList alcCityCodeTemp = (System.Collections.ArrayList)htTableCache[CITY_CODE_KEY];
            if (alcCityCodeTemp != null)
            {
                CityCode[] objCityCode = new CityCode[alcCityCodeTemp.Count];
                for (int i = 0; i < objCityCode.Length; ++i)
                {
                    objCityCode[i] = (CityCode)alcCityCodeTemp[i];
                }
                return objCityCode;
            }
            return GetCityCodeInfo(true);
        }
        /// <summary>
        /// 获取城市代码下拉框
        /// </summary>
        /// <param name="v_cbcCityCode">下拉框</param>
        /// <param name="v_bIsNew">是否重新加载</param>
        /// <param name="v_bIsFirstNull">下拉框是否可为空</param>
        public static void GetCityCodeInfo(veldadex.control.ComboBoxChar v_cbcCityCode, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcCityCode.Items.Clear();
            if (v_bIsFirstNull) v_cbcCityCode.AddItem(" ", " ");
            CityCode[] objGCityCode = GetCityCodeInfo(v_bIsNew);
            // Items use the city code as key and the city name as text.
            foreach (CityCode objCityCode in objGCityCode) v_cbcCityCode.AddItem(objCityCode.city_code, objCityCode.city_name);
        }
        /// <summary>
        /// 获取城市代码选择框
        /// </summary>
        /// <param name="v_cklCityCode">选择框</param>
        /// <param name="v_bIsNew">是否重新读取</param>
        public static void GetCityCodeInfo(veldadex.control.CheckedListBoxGold v_cklCityCode, bool v_bIsNew)
        {
            v_cklCityCode.Items.Clear();
            CityCode[] objCityCode = GetCityCodeInfo(v_bIsNew);
            // The checked list puts the city code in brackets before the name.
            foreach (CityCode objCitycode in objCityCode) v_cklCityCode.AddItem(objCitycode.city_code, "[" + objCitycode.city_code + "]" + objCitycode.city_name);
        }
        /// <summary>
        /// 根据城市代码获取城市名称
        /// </summary>
        /// <param name="CityCode">城市代码</param>
        /// <returns></returns>
        public static string GetCityNameByCityCode(string CityCode, bool v_bIsNew)
        {
            string cityName = string.Empty;
            // The reload follows the caller's flag. No match gives the empty default.
            var objCityCode = GetCityCodeInfo(v_bIsNew);
            foreach (var objCitycode in objCityCode)
            {
                if (objCitycode.city_code == CityCode)
                {
                    cityName = objCitycode.city_name;
                    break;
                }
            }
            return cityName;
        }
        #endregion

        #region 基础码值数据及刷新

        /// <summary>
        /// 刷新客户端码值表数据
        /// </summary>
        /// <param name="v_sDataType">类型</param>
        public static void RefushData(string v_sDataType)
        {
            // The switch compares names exactly and case-sensitively, and an unknown name does
            // nothing. Each recognised table is reloaded from the server, its entry replaced, and
            // the returned array discarded.
            switch (v_sDataType)
            {
                case "branch_info":
                    GetBranchInfo(true);
                    break;
                case "broker_info":
                    GetBrokerInfo(true);
                    break;
                case "cust_type_info":
                    GetCustType(true);
                    break;
                case "fare_model_def":
                    GetFareMode(true);
                    break;
                case "teller_info":
                    GetTellerInfo(true);
                    break;
                // code_table and system_para are accepted but trigger nothing here.
                case "code_table":
                    break;
                case "prod_code_def":
                    GetProdCode(true);
                    break;
                case "system_para":
                    break;
                case "variety":
                    GetVariety(true);
                    break;
                // query hands the config path to CommUtil.ClearPathFile and leaves the in-memory
                // cache alone.
                case "query":
                    veldadex.comm.CommUtil.ClearPathFile("\\config");
                    break;
            }
        }

        /// <summary>
        /// 刷新服务器返回的信息
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="almData"></param>
        public static void UpdateData(string Key, ArrayListMsg almData)
        {
            // An empty push is ignored, so it never clears a cached table. A non-empty push
            // replaces the whole entry and does not merge rows.
            if (almData.Count > 0)
            {
                ArrayListMsg tmpArray = new ArrayListMsg();
                string tmpkey = Key;
                switch (Key)
                {
                    // Pushed code rows arrive as type, id, description and are reordered to id,
                    // description, type, the layout GetCodeTable reads. A pushed row T, C, D is
                    // cached as C, D, T.
                    case "alm_code_table_list":
                        tmpkey = CODE_TABLE_KEY;
                        foreach (object obj in almData)
                        {
                            ArrayListMsg arr = (ArrayListMsg)obj;
                            ArrayListMsg keyValue = new ArrayListMsg();
                            keyValue.Add(arr[1]);
                            keyValue.Add(arr[2]);
                            keyValue.Add(arr[0]);
                            tmpArray.Add(keyValue);
                        }
                        break;
                    case "alm_prod_code_list":
                        // Pushed product rows are positional. Columns 0 to 3, 9 and 10 are used
                        // and the rest are ignored, so each row needs at least eleven columns.
                        tmpkey = PROD_CODE_KEY;
                        foreach (object obj in almData)
                        {
                            ArrayListMsg arr = (ArrayListMsg)obj;
                            ProdCode prodCode = new ProdCode();
                            prodCode.prod_code = Convert.ToString(arr[0]);
                            prodCode.prod_name = Convert.ToString(arr[1]);
                            prodCode.variety_type = Convert.ToString(arr[2]);
                            prodCode.variety_id = Convert.ToString(arr[3]);
                            prodCode.measure_unit = Convert.ToString(arr[9]);
                            prodCode.market_id = Convert.ToString(arr[10]);
                            tmpArray.Add(prodCode);
                        }
                        break;
                    case "alm_variety_list":
                        tmpkey = VARIETY_KEY;
                        foreach (object obj in almData)
                        {
                            ArrayListMsg arr = (ArrayListMsg)obj;
                            Variety variety = new Variety();
                            variety.variety_id = Convert.ToString(arr[0]);
                            variety.name = Convert.ToString(arr[1]);
                            variety.abbr = Convert.ToString(arr[2]);
                            variety.variety_type = Convert.ToString(arr[3]);
                            variety.min_pickup = Convert.ToDouble(arr[4]);
                            variety.pickup_base = Convert.ToDouble(arr[5]);
                            variety.weight_unit = Convert.ToString(arr[6]);
                            variety.destroy_flag = Convert.ToString(arr[7]);
                            tmpArray.Add(variety);
                        }
                        break;
                    case "alm_city_code_list":
                        tmpkey = CITY_CODE_KEY;
                        foreach (object obj in almData)
                        {
                            ArrayListMsg arr = (ArrayListMsg)obj;
                            CityCode cityCode = new CityCode();
                            cityCode.city_code = Convert.ToString(arr[0]);
                            cityCode.city_name = Convert.ToString(arr[1]);
                            tmpArray.Add(cityCode);
                        }
                        break;
                    case "alm_fare_type_list":
                        // Pushed fee-type rows give the id, kind and description in columns 0 to
                        // 2.
                        tmpkey = FARE_TYPE_KEY;
                        foreach (object obj in almData)
                        {
                            ArrayListMsg arr = (ArrayListMsg)obj;
                            FareType variety = new FareType();
                            variety.fare_type_id = Convert.ToString(arr[0]);
                            variety.fare_kind = Convert.ToString(arr[1]);
                            variety.fare_type_desc = Convert.ToString(arr[2]);
                            tmpArray.Add(variety);
                        }
                        break;
                    // An unrecognised key is kept as the cache key, and an empty list is stored
                    // under it. The known tables are left untouched.
                    default:
                        break;
                }

                // The entry is swapped only after every row has been converted, and the old list
                // is replaced in one step.
                if (htTableCache.ContainsKey(tmpkey))
                    htTableCache.Remove(tmpkey);
                htTableCache.Add(tmpkey, tmpArray);
            }
        }
        #endregion

        #region 比赛信息
        /// <summary>
        /// 获取比赛信息
        /// </summary>
        /// <returns></returns>
        public static GameInfo[] GetGameInfo(string v_sBranchId, bool v_bIsNew)
        {
            // Requests the matches for the given branch and caches them in htGame under that
            // branch id.
            if (v_bIsNew)
            {
                ReqT8897 txnReq = new ReqT8897();
                RspT8897 txnRsp = new RspT8897();
                txnReq.oper_flag = 1;//返回清单
                txnReq.branch_id = v_sBranchId;

                MsgUtil.TransForNormal(txnReq, txnRsp);
                if (MsgUtil.CheckRspCode(txnRsp))
                {
                    System.Collections.ArrayList alcTableCache = new System.Collections.ArrayList();
                    foreach (ArrayListMsg rowT8897 in txnRsp.alm_match_info)
                    {
                        GameInfo objCustInfo = new GameInfo();
                        // Each row gives the game code at index 0 and the name at index 1. as
                        // string leaves null where a cell is not a string.
                        objCustInfo.game_code = rowT8897[0] as string;
                        objCustInfo.game_name = rowT8897[1] as string;
                        alcTableCache.Add(objCustInfo);
                    }

                    if (htGame.ContainsKey(v_sBranchId))
                        htGame.Remove(v_sBranchId);
                    htGame.Add(v_sBranchId, alcTableCache);

                    return GetGameInfo(v_sBranchId, false);
                }

                return new GameInfo[0];
            }

            // ContainsKey is checked here, so a branch whose list came back empty stays cached as
            // empty. Later calls then return an empty array without refetching until a caller
            // passes true.
            if (htGame.ContainsKey(v_sBranchId))
            {
                System.Collections.ArrayList alcTableCacheTemp = htGame[v_sBranchId] as System.Collections.ArrayList;
                if (alcTableCacheTemp.Count > 0)
                {
                    GameInfo[] objGame = new GameInfo[alcTableCacheTemp.Count];
                    for (int i = 0; i < objGame.Length; ++i)
                    {
                        objGame[i] = alcTableCacheTemp[i] as GameInfo;
                    }
                    return objGame;
                }
                else
                {
                    return new GameInfo[0];
                }
            }
            // No entry for this branch yet, so it is fetched. A failed fetch returns an empty
            // array and caches nothing.
            return GetGameInfo(v_sBranchId, true);
        }
        /// <summary>
        /// 获取比赛当场次
        /// </summary>
        /// <returns></returns>
        public static GameInfo GetGameOn()
        {
            // Not cached. The method asks for the current match of the logged-in user and sends
            // Global.GReqHead.user_id as the account number.
            ReqT8997 txnReq = new ReqT8997();
            RspT8997 txnRsp = new RspT8997();
            txnReq.oper_flag = 1;
            txnReq.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(txnReq, txnRsp);
            GameInfo objCustInfo = new GameInfo();

            // On any code other than eight zeros the method still returns a GameInfo, with none of
            // these fields filled, so callers cannot use null to detect failure.
            if (txnRsp.rsp_code == "00000000")
            {
                objCustInfo.branch_id = txnRsp.branch_id;
                objCustInfo.game_name = txnRsp.match_name;
                objCustInfo.game_code = txnRsp.match_no;
                // The state code becomes text through GetCodeDesc with type match_stat, which may
                // itself fetch the code table on first use.
                objCustInfo.stat = GetCodeDesc("match_stat", txnRsp.stat);
            }
            return objCustInfo;
        }
        #endregion
    }
}
