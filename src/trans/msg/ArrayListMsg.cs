/*
 * Converts between strings split by a ladder of separator characters and nested lists.
 * Constant.SEPARATOR_RECORD supplies one separator per nesting level: Parse splits text on these
 * separators, and ToString joins a list back together with them. Leaves are strings and inner
 * nodes are child ArrayListMsg instances. The char-separator constructor, ToString(char) and
 * ToStringArray deal only with flat lists of strings.
 */
using System;
using System.Collections;
using System.Text;
using veldadex.comm;

namespace veldadex.trans.msg
{
	/// <summary>
	/// 功能类
	/// 元素可以为string或者
	/// </summary>
	public class ArrayListMsg: ArrayList
	{
		//构造方法 1.默认方法
		public ArrayListMsg():base(){}
		//构造方法 2.根据传入字符串进行序列化
		public ArrayListMsg(string v_strMsg)
		{
			Parse(v_strMsg);
		}
        /// <summary>
        /// Split keeps empty entries, so a trailing separator adds a final empty element.
        /// </summary>
        public ArrayListMsg(string v_strMsg, char v_cSperator)
        {
            string [] strs = v_strMsg.Split(v_cSperator);
            foreach (string str in strs)
            {
                this.Add(str);
            }
        }

        public ArrayListMsg(string[] v_strs)
        {
            foreach (string str in v_strs)
            {
                this.Add(str);
            }
        }
		public void Parse(string v_strMsg)
		{
			Parse(v_strMsg, 0, true);
		}
		/// <summary>
		/// v_level selects the separator, and v_bIsFirst makes the top call fill this list instead
		/// of adding a child. Example with level 0 separator S0 and level 1 separator S1:
		/// "aS1bS0cS1dS0" becomes [[a, b], [c, d]], because each S0 segment is parsed again at
		/// level 1 into its own child list.
		/// </summary>
		private void Parse(string v_strMsg, int v_level, bool v_bIsFirst)
		{
			// With no separator at this level or any deeper one, the text is a leaf and is added
			// unchanged, so an empty segment adds an empty string.
			if(!IsHaveSperatorChar(v_strMsg, v_level))
			{
				this.Add(v_strMsg);
				return;
			}

			// There is no separator at this level but there is one deeper, so the level is skipped
			// without adding a list; a top-level "aS1b" still gives the flat [a, b].
			if(LastIndexOfByte(v_strMsg, Constant.SEPARATOR_RECORD[v_level])<0)
			{
				Parse(v_strMsg, v_level+1, v_bIsFirst);
			}
			else
			{
				ArrayListMsg alm = null; 
				if(v_bIsFirst)
				{
					alm = this;
				}
				else
				{
					alm = new ArrayListMsg();
					this.Add(alm);
				}
				StringBuilder sbMsgBuff = new StringBuilder();
				for(int i = 0; i < v_strMsg.Length; i ++)
				{
					bool bIsSeparatorLayout = (v_strMsg[i] == Constant.SEPARATOR_RECORD[v_level]);
					bool bIsLastPos = (i == v_strMsg.Length - 1);
					// A segment ends at each separator or at the last character. The last
					// character is kept only if it is not a separator, so a trailing separator
					// adds no empty final element.
					if(bIsSeparatorLayout || bIsLastPos)
					{
						if((!bIsSeparatorLayout) && bIsLastPos)
                            sbMsgBuff.Append(v_strMsg[i]);
						alm.Parse(sbMsgBuff.ToString(), v_level + 1, false);
						sbMsgBuff.Remove(0, sbMsgBuff.Length);
					}
					else
					{
						sbMsgBuff.Append(v_strMsg[i]);
					}
				}
			}
		}

		/// <summary>
		/// Checks this level and every deeper one, so it returns false once v_level is past the end
		/// of the table; this is what ends the recursion in Parse.
		/// </summary>
		private bool IsHaveSperatorChar(string v_strMsg, int v_level)
		{
			for(; v_level<Constant.SEPARATOR_RECORD.Length; v_level++)
			{
				for(int i=v_strMsg.Length-1; i>=0;i--)
				{
					if(v_strMsg[i] == Constant.SEPARATOR_RECORD[v_level])
						return true;
				}
			}
			return false;
		}
		private int LastIndexOfByte(string str, char ch)
		{
			if(str == null || str.Length <= 0)return -1;
			for(int i=str.Length-1;i>=0;i--)
			{
				if(str[i] == ch)return i;
			}
			return -1;
		}
		public override string ToString()
		{
            return ToString(0);
		}
		private string ToString(int v_level)
		{
			StringBuilder strb = new StringBuilder();
			if(this.Count > 0)
			{
                StringBuilder sbUtilStr = new StringBuilder();
				// Only the first element's type is checked, and it decides the branch for the
				// whole list. Every element is followed by its level's separator, the last one
				// included, so [[a, b]] gives "aS1bS1S0". An empty list gives an empty string.
				if(this[0].GetType().FullName == "System.String")
				{
					foreach(String str in this)
					{
                        sbUtilStr.Append(str);
                        sbUtilStr.Append(Constant.SEPARATOR_RECORD[v_level]);
					}
                    strb.Append(sbUtilStr);
				}
				else
				{
					foreach(ArrayListMsg alm in this)
					{
                        sbUtilStr.Append(alm.ToString(v_level + 1));
						sbUtilStr.Append(Constant.SEPARATOR_RECORD[v_level]);
					}
                    strb.Append(sbUtilStr);
				}
			}
			return strb.ToString();
		}
		private void BuildMsg(ArrayList v_alMsgList, int v_level, StringBuilder v_sbMsgBuff)
		{
			if(v_alMsgList.Count > 0)
			{
                string sz = "";
				if(v_alMsgList[0].GetType().FullName == "System.String")
				{
					foreach(string strItem in v_alMsgList)
					{
						
						sz+=strItem+Constant.SEPARATOR_RECORD[v_level];
					}
                    v_sbMsgBuff.Append(sz);
				}
				else
				{
					foreach(ArrayList almItem in v_alMsgList)
					{
						BuildMsg(almItem, v_level + 1, v_sbMsgBuff);
						v_sbMsgBuff.Append(Constant.SEPARATOR_RECORD[v_level]);
					}
				}
			}
		}
		public string[] ToStringArray()
		{
			
			// Returns null if the list is empty or its first element is not a string.
			if(this.Count > 0 && this[0] is string)
			{
				string[] s = new string[this.Count];
				for(int i = 0; i < this.Count; i ++)
				{
					s[i] = (string)this[i];
				}
				return s;
			}
			else
			{
				return null;
			}
		}
        public string ToString(char v_cSeparator)
        {
            if (this.Count > 0 && this[0] is string)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < this.Count; i++)
                {
                    string s = (string)this[i];
                    // A null item is written as empty text, but it still gets a separator after
                    // it.
                    if (s == null) s = "";
                    sb.Append(s);
                    sb.Append(v_cSeparator);
                }
                return sb.ToString();
            }
            else
            {
                return null;
            }
        }
	}
}
