/*
 * Turns a nested ArrayListMsg message into a list of Hashtables, one per row, keyed by a shared
 * header, and turns it back again. Parse expects element 0 to be the list of keys and element 1 to
 * be a list of rows, each row a list of values in key order. ToString rebuilds that two-part
 * shape. ToObjects and ToArrayList copy each row onto a new instance of a given type through
 * CommUtil.SetFieldValue.
 */
using System;
using System.Collections;
using veldadex.comm;

namespace veldadex.trans.msg
{
    public class HashtableMsg
    {
        /// <summary>
        /// Each element is one row, held as a Hashtable from key to value.
        /// </summary>
        private ArrayList m_alValue = new ArrayList();

        public HashtableMsg()
        {
        }
        public HashtableMsg(string v_sMsg)
        {
            Parse(v_sMsg);
        }

        public void Parse(string v_sMsg)
        {
            ArrayListMsg almMsg = new ArrayListMsg();
            almMsg.Parse(v_sMsg);
            // Nothing is added for a message with fewer than two elements, and rows are appended,
            // so parsing twice accumulates rows.
            if (almMsg.Count < 2) return;
            ArrayListMsg almKey = (ArrayListMsg)almMsg[0];
            ArrayListMsg almValue = (ArrayListMsg)almMsg[1];
            if (almValue.Count > 0)
            {
                for (int iIndex = 0; iIndex < almValue.Count; iIndex++)
                {
                    ArrayListMsg almTemp = (ArrayListMsg)almValue[iIndex];
                    // A row whose length differs from the key list is dropped: keys [a,b] with
                    // rows [1,2] and [3] give one table {a:1, b:2}.
                    if (almKey.Count != almTemp.Count) continue;
                    Hashtable htTemp = new Hashtable();
                    for (int iKeyIndex = 0; iKeyIndex < almTemp.Count; iKeyIndex++)
                    {
                        // Hashtable.Add throws on a repeated key, so the key list must not contain
                        // duplicates.
                        htTemp.Add(almKey[iKeyIndex], almTemp[iKeyIndex]);
                    }
                    this.Add(htTemp);
                }
            }
        }
        public void Add(Hashtable v_htValue)
        {
            m_alValue.Add(v_htValue);
        }
        public Hashtable GetHashtable(int v_iIndex)
        {
            // Out-of-range indexes, negative ones included, return null instead of throwing.
            if (v_iIndex < m_alValue.Count && v_iIndex >= 0)
            {
                return (Hashtable)m_alValue[v_iIndex];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 返回结果集个数
        /// </summary>
        public int Count
        {
            get { return m_alValue.Count; }
        }
        /// <summary>
        /// 类似数组下标方式
        /// </summary>
        /// <param name="v_iIndex"></param>
        /// <returns></returns>
        public Hashtable this[int v_iIndex]
        {
            get { return GetHashtable(v_iIndex); }
        }

        public ArrayListMsg getFiledName()
        {
            ArrayListMsg almRet = new ArrayListMsg();
            if (this.Count > 0)
            {
                // Names come from the first row only and follow Hashtable enumeration order, not
                // the order in the parsed message.
                foreach (DictionaryEntry de in (Hashtable)m_alValue[0])
                {
                    almRet.Add(de.Key.ToString());
                }
            }
            return almRet;
        }
        public override string ToString()
        {
            ArrayListMsg almRet = new ArrayListMsg();
            if (m_alValue.Count > 0)
            {
                ArrayListMsg almKey = getFiledName();
                ArrayListMsg almValue = new ArrayListMsg();
                foreach (Hashtable htTemp in m_alValue)
                {
                    ArrayListMsg almTemp = new ArrayListMsg();
                    foreach (DictionaryEntry de in htTemp)
                    {
                        // Values are taken in each table's enumeration order and converted with
                        // ToString, so none may be null.
                        almTemp.Add(de.Value.ToString());
                    }
                    almValue.Add(almTemp);
                }
                almRet.Add(almKey); almRet.Add(almValue);
            }

            return almRet.ToString();
        }
        public object[] ToObjects(Type v_ObjType)
        {
            object[] objRetList = new object[this.Count];
            for (int iIndex = 0; iIndex < this.Count; iIndex++)
            {
                // v_ObjType needs a public parameterless constructor, and each key is passed as a
                // field name with its value as text.
                object obj = Activator.CreateInstance(v_ObjType);
                Hashtable htTemp = (Hashtable)m_alValue[iIndex];
                foreach (DictionaryEntry de in htTemp)
                {
                    CommUtil.SetFieldValue(obj, de.Key.ToString(), de.Value.ToString());
                }
                objRetList[iIndex] = obj;
            }
            return objRetList;
        }
        public ArrayList ToArrayList(Type v_ObjType)
        {
            ArrayList alRetList = new ArrayList();
            for (int iIndex = 0; iIndex < this.Count; iIndex++)
            {
                object obj = Activator.CreateInstance(v_ObjType);
                Hashtable htTemp = (Hashtable)m_alValue[iIndex];
                foreach (DictionaryEntry de in htTemp)
                {
                    CommUtil.SetFieldValue(obj, de.Key.ToString(), de.Value.ToString());
                }
                alRetList.Add(obj);
            }
            return alRetList;
        }
    }
}
