/*
 * Serializes a message's public instance fields as name=value pairs, each followed by '#', with
 * values passed through CommUtil.ConvertToMsgValue, and parses that format back by field name
 * through CommUtil.SetFieldValue.
 */
using System;
using System.Reflection;
using System.Text;
using veldadex.comm;

namespace veldadex.trans.msg
{
    /// <summary>
    /// 消息基类：公有字段按 name=value# 的格式序列化与解析
    /// </summary>
    public class MsgBase
    {
        public const char FIELD_SEPARATOR = '#';

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (FieldInfo fi in this.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                sb.Append(fi.Name).Append('=').Append(CommUtil.ConvertToMsgValue(fi.GetValue(this))).Append(FIELD_SEPARATOR);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 按字段名填写公有字段，没有等号或不认识的字段被跳过
        /// </summary>
        public virtual void Parse(string v_sMsg)
        {
            foreach (string sField in v_sMsg.Split(FIELD_SEPARATOR))
            {
                int iPos = sField.IndexOf('=');
                // The split is at the first '=', so "a=b=c" sets a to "b=c"; pieces with an empty
                // name or no '=', such as the empty piece after the final '#', are skipped.
                if (iPos > 0)
                    CommUtil.SetFieldValue(this, sField.Substring(0, iPos), sField.Substring(iPos + 1));
            }
        }
    }
}
