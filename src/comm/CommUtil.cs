/*
 * Static helpers shared across the program: message boxes, daily log files, display formatting,
 * MD5 hex strings, UTF-8 conversion, reading and writing message fields by name through
 * reflection, a line-based ini reader and writer, and form binding. Form binding copies values
 * between controls whose Tag holds a field name and the public fields of a message that have the
 * same name. Values travel as strings: SetFieldValue parses a string into the field's type, while
 * ConvertToMsgValue and SetControlValue format values back using the invariant culture. The ini
 * helpers take a full file path; IniFile supplies the program-directory paths, and log files also
 * find their directory through IniFile.GetAppFile. The only shared state is the lock that
 * serialises log writes.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.comm
{
    /// <summary>
    /// 公用方法：提示框、日志、格式化、报文字段读写、编码转换
    /// </summary>
    public class CommUtil
    {
        /// <summary>
        /// Serialises WriteLogFile across threads so that lines from two callers cannot interleave
        /// in one file. The lock covers both the directory creation and the append.
        /// </summary>
        private static object m_oLogLock = new object();

        #region 提示框
        /// <summary>
        /// Blocks until the user presses OK.
        /// </summary>
        public static void ShowInfoMsg(string v_sMsg)
        {
            // Owned by the active window, as Windows does on its own: under Mono an unowned box stays behind a TopMost form.
            MessageBox.Show(Form.ActiveForm, v_sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Modal and shown without an owner window, unlike ShowInfoMsg.
        /// </summary>
        public static void ShowErrMsg(string v_sMsg)
        {
            MessageBox.Show(v_sMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Callers compare the result with DialogResult.Yes; the YesNo button set offers only Yes
        /// and No.
        /// </summary>
        public static DialogResult ShowYesNoMsg(string v_sMsg)
        {
            return MessageBox.Show(v_sMsg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 日志
        /// <summary>
        /// Message and stack trace on separate lines; inner exceptions are not included.
        /// </summary>
        public static string GetExceptionMsg(Exception e)
        {
            return e.Message + Environment.NewLine + e.StackTrace;
        }

        /// <summary>
        /// 日志写在程序目录的 log 下，每天一个文件
        /// </summary>
        public static void WriteLog(string v_sMsg)
        {
            // Written to the daily file named trans, followed by the date as yyyyMMdd and then
            // .log.
            WriteLogFile("trans", v_sMsg);
        }

        public static void WriteRiskLog(string v_sMsg)
        {
            // Same mechanism as WriteLog, but the file name starts with risk, so the two logs
            // never share a file.
            WriteLogFile("risk", v_sMsg);
        }

        /// <summary>
        /// Appends one time-stamped line to name plus yyyyMMdd plus .log in the log directory. An
        /// IOException is swallowed so that logging cannot interrupt the caller; other exception
        /// types still propagate.
        /// </summary>
        private static void WriteLogFile(string v_sName, string v_sMsg)
        {
            try
            {
                lock (m_oLogLock)
                {
                    // Resolved on every call, so a change in the program path applies to the next
                    // line logged.
                    string sDir = IniFile.GetAppFile("log");
                    // Does nothing when the directory already exists.
                    Directory.CreateDirectory(sDir);
                    // Each line starts with HH:mm:ss.fff and a space, for example "09:30:01.250 ",
                    // followed by the message. AppendAllText creates the day's file when it is
                    // absent.
                    File.AppendAllText(Path.Combine(sDir, v_sName + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff ") + v_sMsg + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
        }
        #endregion

        #region 格式化
        /// <summary>
        /// yyyyMMdd 显示为 yyyy-MM-dd，其他长度原样返回
        /// </summary>
        public static string FormatDateTime(string v_sDate)
        {
            // Only exactly 8 characters are reformatted, for example abcdefgh becomes abcd-ef-gh,
            // and the characters are not checked to be digits. Null and any other length are
            // returned unchanged.
            if (v_sDate == null || v_sDate.Length != 8)
                return v_sDate;
            return v_sDate.Substring(0, 4) + "-" + v_sDate.Substring(4, 2) + "-" + v_sDate.Substring(6, 2);
        }

        /// <summary>
        /// HHmmss 显示为 HH:mm:ss，其他长度原样返回
        /// </summary>
        public static string FormatTime(string v_sTime)
        {
            // For example 093015 becomes 09:30:15. Null and any length other than 6 are returned
            // as given.
            if (v_sTime == null || v_sTime.Length != 6)
                return v_sTime;
            return v_sTime.Substring(0, 2) + ":" + v_sTime.Substring(2, 2) + ":" + v_sTime.Substring(4, 2);
        }

        /// <summary>
        /// Delegates to QueryFormat.FmtMoney; the money format is defined there.
        /// </summary>
        public static string FormatFund(string v_sFund)
        {
            return QueryFormat.FmtMoney(v_sFund);
        }

        /// <summary>
        /// 两位小数
        /// </summary>
        public static string FormatDecimal(string v_sValue)
        {
            // The decimal count is passed to QueryFormat.FmtNum as the string "2".
            return QueryFormat.FmtNum(v_sValue, "2");
        }

        public static string FormatYesNo(string v_sValue)
        {
            // Only the exact string "1" gives 是; null, "0", "Y" and every other value give 否.
            return v_sValue == "1" ? "是" : "否";
        }

        public static DateTime ConvertToDateTime(string v_sDate)
        {
            // Throws FormatException unless the input is exactly a valid yyyyMMdd date, and
            // ArgumentNullException on null. The result has no time part, so it is at midnight.
            return DateTime.ParseExact(v_sDate, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 把 v_sSrc 用 v_cFill 填充到 v_iLen 长：'L' 在左边填，'R' 在右边填；长于 v_iLen 的截断
        /// </summary>
        public static string Fill(string v_sSrc, char v_cFill, int v_iLen, char v_cDirect)
        {
            // Null counts as empty, so Fill(null, '0', 3, 'L') gives 000.
            if (v_sSrc == null) v_sSrc = "";
            // Overlong input keeps its leftmost v_iLen characters whatever the direction, for
            // example Fill("12345", '0', 3, 'L') gives 123. A negative v_iLen makes Substring
            // throw.
            if (v_sSrc.Length >= v_iLen)
                return v_sSrc.Substring(0, v_iLen);
            // Any direction other than 'L' pads on the right: Fill("7", '0', 3, 'L') gives 007,
            // and with 'R' it gives 700.
            return v_cDirect == 'L' ? v_sSrc.PadLeft(v_iLen, v_cFill) : v_sSrc.PadRight(v_iLen, v_cFill);
        }
        #endregion

        #region 加密
        /// <summary>
        /// Lower-case hex of the MD5 digest of the UTF-8 bytes: the 16 digest bytes give 32
        /// characters, two per byte from the x2 format. A null source throws inside ConvertBytes.
        /// </summary>
        public static string MD5(string v_sSrc)
        {
            // The using block disposes the hash provider once the string is built.
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(ConvertBytes(v_sSrc)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// MD5 的中间16位
        /// </summary>
        public static string ShortMD5(string v_sSrc)
        {
            // Characters 8 to 23 of the 32-character hex string, which are bytes 4 to 11 of the
            // digest.
            return MD5(v_sSrc).Substring(8, 16);
        }
        #endregion

        #region 编码
        public static byte[] ConvertBytes(string v_sSrc)
        {
            // Uses the same UTF-8 encoding as ConvertString, so encoding and then decoding returns
            // the original text.
            return Encoding.UTF8.GetBytes(v_sSrc);
        }

        public static string ConvertString(byte[] v_bSrc)
        {
            // Invalid byte sequences decode to the replacement character instead of throwing.
            return Encoding.UTF8.GetString(v_bSrc);
        }

        /// <summary>
        /// 从 v_iStart 起最多取 v_iLen 个字节
        /// </summary>
        public static byte[] ArrayCopy(byte[] v_bSrc, int v_iStart, int v_iLen)
        {
            // Clamps the count to what remains after v_iStart: a 10-byte array with start 7 and
            // length 5 gives 3 bytes, and start 10 gives an empty array. A start past the end
            // makes iLen negative, and the allocation throws.
            int iLen = Math.Min(v_iLen, v_bSrc.Length - v_iStart);
            byte[] bRet = new byte[iLen];
            Array.Copy(v_bSrc, v_iStart, bRet, 0, iLen);
            return bRet;
        }
        #endregion

        #region 报文字段
        /// <summary>
        /// 字段值在报文中的写法：列表与结果集按 SEPARATOR_RECORD 嵌套，数字按不变区域
        /// </summary>
        public static string ConvertToMsgValue(object v_oValue)
        {
            // Null becomes the empty string, the same text an unset string field holds.
            if (v_oValue == null)
                return "";
            // Numbers and dates are formatted with the invariant culture, so 1.5 is written as 1.5
            // even where the local decimal mark is a comma. SetFieldValue parses with the same
            // culture, so the value survives the round trip.
            if (v_oValue is IFormattable)
                return ((IFormattable)v_oValue).ToString(null, CultureInfo.InvariantCulture);
            // A string returns itself; any other non-formattable object uses its own ToString.
            return v_oValue.ToString();
        }

        /// <summary>
        /// 按名字给公有字段赋值，值由字符串转为字段的类型；没有该字段时不做任何事
        /// </summary>
        public static void SetFieldValue(object v_oMsg, string v_sName, string v_sValue)
        {
            // Matches only public instance fields, case-sensitively. A name that exists only as a
            // property, or only as a non-public field, is silently skipped.
            FieldInfo fi = v_oMsg.GetType().GetField(v_sName, BindingFlags.Public | BindingFlags.Instance);
            if (fi == null)
                return;
            Type t = fi.FieldType;
            // Branches in order: a string is stored untouched, spaces included. An ArrayListMsg
            // uses its parsing constructor only for a non-empty value and is otherwise empty. A
            // HashtableMsg is always built from the value. A bool is true for "1" or any casing of
            // "true" and false otherwise. Any other type is converted from the trimmed text with
            // the invariant culture; a blank value leaves the field as it was, and non-numeric
            // text for a number throws from Convert.ChangeType.
            if (t == typeof(string))
                fi.SetValue(v_oMsg, v_sValue);
            else if (t == typeof(ArrayListMsg))
                fi.SetValue(v_oMsg, v_sValue.Length > 0 ? new ArrayListMsg(v_sValue) : new ArrayListMsg());
            else if (t == typeof(HashtableMsg))
                fi.SetValue(v_oMsg, new HashtableMsg(v_sValue));
            else if (t == typeof(bool))
                fi.SetValue(v_oMsg, v_sValue == "1" || string.Compare(v_sValue, "true", true) == 0);
            else if (v_sValue.Trim().Length > 0)
                fi.SetValue(v_oMsg, Convert.ChangeType(v_sValue.Trim(), t, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A public field's value by name; "" for a name the message has none of (as the board's state column).
        /// </summary>
        public static object GetFieldValue(object v_oMsg, string v_sName)
        {
            // Returns the stored value boxed in its own type, so a double stays a double; callers
            // such as SetControlValue format it.
            FieldInfo fi = v_oMsg.GetType().GetField(v_sName, BindingFlags.Public | BindingFlags.Instance);
            return fi == null ? "" : fi.GetValue(v_oMsg);
        }

        /// <summary>
        /// 从 name=value# 格式的报文（或一行 name=value）中取一个字段的值，没有时返回 null
        /// </summary>
        public static string GetMsgFieldValue(string v_sMsg, string v_sName)
        {
            // Splits on MsgBase.FIELD_SEPARATOR, so text without a separator is treated as one
            // name=value field. The first matching field wins: for fields a=1, b=2, a=3, asking
            // for a gives 1.
            foreach (string sField in v_sMsg.Split(MsgBase.FIELD_SEPARATOR))
            {
                // Only the first = separates name from value, so k=x=y gives x=y. A field that
                // starts with = or has none is skipped, and names compare exactly, case included.
                int iPos = sField.IndexOf('=');
                if (iPos > 0 && sField.Substring(0, iPos) == v_sName)
                    return sField.Substring(iPos + 1);
            }
            // Null means the field is absent, which is distinct from "" for a field that is
            // present but empty.
            return null;
        }

        /// <summary>
        /// 广播报文的字段，与交易报文同一格式
        /// </summary>
        public static string GetGsiMsgFieldValue(string v_sMsg, string v_sName)
        {
            // Behaves exactly like GetMsgFieldValue, including returning null when the field is
            // absent.
            return GetMsgFieldValue(v_sMsg, v_sName);
        }
        #endregion

        #region 配置文件
        /// <summary>
        /// 读 ini 文件中一节的一个键，文件、节或键不存在时返回缺省值
        /// </summary>
        public static string ReadIniValue(string v_sSection, string v_sKey, string v_sDefault, string v_sFile)
        {
            // A missing file is the only case checked before reading; an unreadable file makes
            // ReadAllLines throw.
            if (!File.Exists(v_sFile))
                return v_sDefault;
            // Null until the first [section] header, so key lines above every header never match a
            // non-null section name.
            string sSection = null;
            foreach (string sLine in File.ReadAllLines(v_sFile, Encoding.UTF8))
            {
                string s = sLine.Trim();
                // Lines are trimmed before testing, so indented headers and keys still count. A
                // header name is taken exactly as written between the brackets, so [ LOGIN ] does
                // not match LOGIN. Key names are trimmed and compared case-sensitively, the first
                // match in the section wins, and its value is trimmed.
                if (s.StartsWith("[") && s.EndsWith("]"))
                    sSection = s.Substring(1, s.Length - 2);
                else if (sSection == v_sSection && s.IndexOf('=') > 0 && s.Substring(0, s.IndexOf('=')).Trim() == v_sKey)
                    return s.Substring(s.IndexOf('=') + 1).Trim();
            }
            return v_sDefault;
        }

        /// <summary>
        /// 写 ini 文件中一节的一个键，没有的节和键被加上
        /// </summary>
        public static void WriteIniValue(string v_sSection, string v_sKey, string v_sValue, string v_sFile)
        {
            // Works on the whole file in memory: it reads every line, changes or inserts one, then
            // writes every line back.
            ArrayList alLines = new ArrayList();
            if (File.Exists(v_sFile))
                alLines.AddRange(File.ReadAllLines(v_sFile, Encoding.UTF8));
            string sSection = null;
            // Position for a new key. It starts just after the section header and moves past each
            // non-blank line of that section, so a new key lands after the last entry and before
            // any trailing blank lines. -1 means the section was not found.
            int iSectionEnd = -1;
            for (int i = 0; i < alLines.Count; i++)
            {
                string s = ((string)alLines[i]).Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    sSection = s.Substring(1, s.Length - 2);
                    // If the section header appears twice, the position restarts after the later
                    // header.
                    if (sSection == v_sSection) iSectionEnd = i + 1;
                }
                else if (sSection == v_sSection)
                {
                    // The first matching key in the section is replaced in place and the file is
                    // written at once. The line is rebuilt as key=value, so its indentation and
                    // spacing around = are lost.
                    if (s.IndexOf('=') > 0 && s.Substring(0, s.IndexOf('=')).Trim() == v_sKey)
                    {
                        alLines[i] = v_sKey + "=" + v_sValue;
                        File.WriteAllLines(v_sFile, (string[])alLines.ToArray(typeof(string)), Encoding.UTF8);
                        return;
                    }
                    if (s.Length > 0) iSectionEnd = i + 1;
                }
            }
            // When the section is missing, its header is appended at the end of the file and the
            // key goes directly below it.
            if (iSectionEnd < 0)
            {
                alLines.Add("[" + v_sSection + "]");
                iSectionEnd = alLines.Count;
            }
            alLines.Insert(iSectionEnd, v_sKey + "=" + v_sValue);
            // GetFullPath turns a bare file name such as Config.ini into a full path, so
            // GetDirectoryName returns a real directory rather than the empty string, which
            // CreateDirectory would reject.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(v_sFile)));
            File.WriteAllLines(v_sFile, (string[])alLines.ToArray(typeof(string)), Encoding.UTF8);
        }
        #endregion

        #region 界面控件
        /// <summary>
        /// 把容器内（含各层子控件）Tag 写有字段名的控件的值写入报文的同名公有字段；没有该字段的控件跳过
        /// </summary>
        public static void BindControlToMsg(Control v_cContainer, object v_oMsg)
        {
            // Loops over direct children only; the recursive call at the end of each pass handles
            // nested containers, so a container's children are bound after the container itself.
            foreach (Control c in v_cContainer.Controls)
            {
                string sField = c.Tag as string;
                // Controls whose Tag names no field of this message are never read. The value
                // passes as a string, and SetFieldValue converts it to the field's type.
                if (sField != null && sField.Length > 0 && v_oMsg.GetType().GetField(sField, BindingFlags.Public | BindingFlags.Instance) != null)
                    SetFieldValue(v_oMsg, sField, GetControlValue(c));
                // Recurses into every child, tagged or not, so the children of a tagged container
                // are visited too.
                BindControlToMsg(c, v_oMsg);
            }
        }

        /// <summary>
        /// 把报文的公有字段值显示到容器内 Tag 写有同名字段的控件上；报文中没有该字段的控件不变
        /// </summary>
        public static void BindMsgToControl(object v_oMsg, Control v_cContainer)
        {
            foreach (Control c in v_cContainer.Controls)
            {
                string sField = c.Tag as string;
                // GetFieldValue returns the typed value and SetControlValue turns it into text, so
                // a double 1.5 shows as 1.5 in a text box.
                if (sField != null && sField.Length > 0 && v_oMsg.GetType().GetField(sField, BindingFlags.Public | BindingFlags.Instance) != null)
                    SetControlValue(c, GetFieldValue(v_oMsg, sField));
                BindMsgToControl(v_oMsg, c);
            }
        }

        /// <summary>
        /// 控件在报文中的值：下拉框为选中项的值，多选下拉框为勾选值列表，日期框为 yyyyMMdd（时间格式为 HHmmss），
        /// 复选框为 1/0，其余为 Text
        /// </summary>
        private static string GetControlValue(Control c)
        {
            // The first matching test wins: the project's own control types first, then
            // DateTimePicker, then CheckBox. Anything else falls back to looking up its Text.
            if (c is veldadex.control.query.IQueryControl)
                return ((veldadex.control.query.IQueryControl)c).ControlValue;
            if (c is veldadex.control.ComboBoxChar)
                return ((veldadex.control.ComboBoxChar)c).SelectedItemValue;
            if (c is veldadex.control.ComboBoxCheckedList)
                return ((veldadex.control.ComboBoxCheckedList)c).CheckedItemValueString;
            if (c is DateTimePicker)
            {
                DateTimePicker dtp = (DateTimePicker)c;
                // A picker in Time format gives HHmmss, so 14:05:09 gives 140509. Every other
                // format, Custom included, gives only the date part as yyyyMMdd.
                if (dtp.Format == DateTimePickerFormat.Time)
                    return dtp.Value.ToString("HHmmss");
                return dtp.Value.ToString("yyyyMMdd");
            }
            if (c is CheckBox)
                return ((CheckBox)c).Checked ? "1" : "0";
            return GetControlText(c);
        }

        private static void SetControlValue(Control c, object v_oValue)
        {
            // An ArrayListMsg is formatted by its own ToString; everything else goes through
            // ConvertToMsgValue, so null becomes "" and numbers use the invariant culture.
            string sValue = v_oValue is ArrayListMsg ? ((ArrayListMsg)v_oValue).ToString() : ConvertToMsgValue(v_oValue);
            if (c is veldadex.control.query.IQueryControl)
                ((veldadex.control.query.IQueryControl)c).ControlValue = sValue;
            else if (c is veldadex.control.ComboBoxChar)
                ((veldadex.control.ComboBoxChar)c).SelectedItemValue = sValue;
            else if (c is veldadex.control.ComboBoxCheckedList)
                ((veldadex.control.ComboBoxCheckedList)c).CheckedItemValueString = sValue;
            else if (c is DateTimePicker)
            {
                DateTimePicker dtp = (DateTimePicker)c;
                string sFormat = dtp.Format == DateTimePickerFormat.Time ? "HHmmss" : "yyyyMMdd";
                DateTime dt;
                // Text that does not parse in the picker's format leaves the picker unchanged, for
                // example an empty value, or six digits on a date picker.
                if (DateTime.TryParseExact(sValue, sFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                    dtp.Value = dt;
            }
            else if (c is CheckBox)
                ((CheckBox)c).Checked = sValue == "1";
            else
                SetControlText(c, sValue);
        }

        /// <summary>
        /// 控件的 Text；控件类重新声明了 Text 时（如 TextBoxKeyBoard）取最下层类声明的那个
        /// </summary>
        private static string GetControlText(Control c)
        {
            // Uses the most-derived public string Text property declared below Control, or
            // Control.Text when there is none. Convert.ToString turns a null result into "".
            PropertyInfo pi = GetTextProperty(c.GetType());
            return pi == null ? c.Text : Convert.ToString(pi.GetValue(c, null));
        }

        private static void SetControlText(Control c, string v_sText)
        {
            PropertyInfo pi = GetTextProperty(c.GetType());
            // Falls back to Control.Text when the redeclared Text is missing or read-only.
            if (pi == null || !pi.CanWrite)
                c.Text = v_sText;
            else
                pi.SetValue(c, v_sText, null);
        }

        private static PropertyInfo GetTextProperty(Type v_tType)
        {
            // Walks from the concrete type up to, but not including, Control, looking only at each
            // level's own declarations. The first string Text found is therefore the most-derived
            // one, so a redeclared Text is found before any base version. Returns null only when
            // no level in between declares one.
            for (Type t = v_tType; t != null && t != typeof(Control); t = t.BaseType)
            {
                PropertyInfo pi = t.GetProperty("Text", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pi != null && pi.PropertyType == typeof(string))
                    return pi;
            }
            return null;
        }

        /// <summary>
        /// 子控件按 TabIndex 排序，检查时先报界面上靠前的项
        /// </summary>
        private static Control[] GetChildrenByTabIndex(Control v_cContainer)
        {
            // Array.Sort with TabIndex keys reorders the copied controls. The sort is not stable,
            // so controls that share a TabIndex may come out in any order.
            Control[] cs = new Control[v_cContainer.Controls.Count];
            v_cContainer.Controls.CopyTo(cs, 0);
            int[] keys = new int[cs.Length];
            for (int i = 0; i < cs.Length; i++) keys[i] = cs[i].TabIndex;
            Array.Sort(keys, cs);
            return cs;
        }

        /// <summary>
        /// 非空校验：IsNull 为 true 的文本框、下拉框没有输入时，焦点移到该控件并返回“TagLabel不能为空！”；都有值时返回 null
        /// </summary>
        public static string CheckNull(Control v_cContainer)
        {
            // Depth-first in tab order: each control is checked, then its children, before the
            // next sibling. The first empty required field in tab order is therefore the one
            // reported.
            foreach (Control c in GetChildrenByTabIndex(v_cContainer))
            {
                bool bIsNull = false;
                string sTagLabel = null;
                if (c is veldadex.control.TextBoxGold)
                {
                    veldadex.control.TextBoxGold txt = (veldadex.control.TextBoxGold)c;
                    // Whitespace-only text counts as empty because of Trim.
                    bIsNull = txt.IsNull && txt.Text.Trim().Length == 0;
                    sTagLabel = txt.TagLabel;
                }
                else if (c is veldadex.control.ComboBoxGold)
                {
                    veldadex.control.ComboBoxGold cmb = (veldadex.control.ComboBoxGold)c;
                    bIsNull = cmb.IsNull && cmb.Text.Trim().Length == 0;
                    sTagLabel = cmb.TagLabel;
                }
                // Hidden or disabled controls are never reported. Visible is false whenever a
                // parent is hidden, so required fields on a tab page that is not showing are
                // skipped.
                if (bIsNull && c.Visible && c.Enabled)
                {
                    c.Focus();
                    // A TagLabel X gives X不能为空！; a null TagLabel gives just 不能为空！.
                    return sTagLabel + "不能为空！";
                }
                // Recurses into every control, text boxes and combo boxes included, so required
                // fields nested inside any container are found.
                string sMsg = CheckNull(c);
                if (sMsg != null)
                    return sMsg;
            }
            return null;
        }

        /// <summary>
        /// 必填校验：IsNotNull 为 true 的文本框、下拉框有一个为空时，焦点移到该控件并返回 true
        /// </summary>
        public static bool CheckControlIsNull(Control v_cContainer)
        {
            // Same walk and skipping rules as CheckNull, but it reads IsNotNull instead of IsNull
            // and returns only a flag with no label.
            foreach (Control c in GetChildrenByTabIndex(v_cContainer))
            {
                bool bIsNull = false;
                if (c is veldadex.control.TextBoxGold)
                    bIsNull = ((veldadex.control.TextBoxGold)c).IsNotNull && c.Text.Trim().Length == 0;
                else if (c is veldadex.control.ComboBoxGold)
                    bIsNull = ((veldadex.control.ComboBoxGold)c).IsNotNull && c.Text.Trim().Length == 0;
                if (bIsNull && c.Visible && c.Enabled)
                {
                    c.Focus();
                    return true;
                }
                if (CheckControlIsNull(c))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 把容器内（含各层子控件）类型为 v_tType 的控件的 Text 设为 v_sText
        /// </summary>
        public static void ClearControlsText(Control v_cContainer, Type v_tType, string v_sText)
        {
            // Stops descending at a matching control, so controls nested inside it keep their
            // text.
            foreach (Control c in v_cContainer.Controls)
            {
                // IsInstanceOfType also matches subclasses of v_tType. The text is set through
                // SetControlText, so a redeclared Text is honoured.
                if (v_tType.IsInstanceOfType(c))
                    SetControlText(c, v_sText);
                else
                    ClearControlsText(c, v_tType, v_sText);
            }
        }

        /// <summary>
        /// 设置容器内各控件是否可用
        /// </summary>
        public static void SetControlsEnabled(Control v_cContainer, bool v_bEnabled)
        {
            // Only direct children are set. Nested controls follow through WinForms' own Enabled
            // inheritance, because a child reports disabled while its parent is disabled.
            foreach (Control c in v_cContainer.Controls)
                c.Enabled = v_bEnabled;
        }

        /// <summary>
        /// 控件左上角的屏幕坐标
        /// </summary>
        public static void GetLocation(Control v_cControl, ref System.Drawing.Point v_pLocation)
        {
            // A child's Location is in its parent's client coordinates, so the parent converts it
            // to screen coordinates. A control without a parent, such as a form, already has a
            // screen Location.
            if (v_cControl.Parent != null)
                v_pLocation = v_cControl.Parent.PointToScreen(v_cControl.Location);
            else
                v_pLocation = v_cControl.Location;
        }
        #endregion

        #region 输入校验
        /// <summary>
        /// 去掉会破坏报文格式的字符：字段分隔符 #、菜单分隔符 | ^、单引号和 ArrayListMsg 的各层分隔符
        /// </summary>
        public static string StrReplace(string v_sSrc)
        {
            // Null comes back as null. Every other character, including =, is kept, so a'b|c
            // becomes abc.
            if (v_sSrc == null)
                return v_sSrc;
            StringBuilder sb = new StringBuilder();
            foreach (char c in v_sSrc)
            {
                // The nested-list separators come from Constant.SEPARATOR_RECORD, so a separator
                // added there is filtered here as well.
                if (c == MsgBase.FIELD_SEPARATOR || c == '|' || c == '^' || c == '\'' || Array.IndexOf(Constant.SEPARATOR_RECORD, c) >= 0)
                    continue;
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 密码是否为连续的数字（递增或递减，如 123456、654321）
        /// </summary>
        public static bool PwdIsContinue(string v_sPwd)
        {
            // Null, single characters and text containing non-digits are never reported as
            // continuous.
            if (v_sPwd == null || v_sPwd.Length < 2 || !CheckStringIsInteger(v_sPwd))
                return false;
            bool bUp = true, bDown = true;
            for (int i = 1; i < v_sPwd.Length; i++)
            {
                // Both directions are tracked in one pass, and each step must be exactly 1. So
                // 13579 and 111111 are false, and 9 does not wrap to 0: 8901 is false.
                if (v_sPwd[i] - v_sPwd[i - 1] != 1) bUp = false;
                if (v_sPwd[i - 1] - v_sPwd[i] != 1) bDown = false;
            }
            // 1234 keeps only bUp true and 4321 keeps only bDown true; either one is enough.
            return bUp || bDown;
        }

        /// <summary>
        /// 号码只含合法字符：v_sType "1" 电话号码（数字、- ( ) + 和空格），"3" 邮政编码（6位数字），其他为纯数字
        /// </summary>
        public static bool CheckTelephone(string v_sValue, string v_sType)
        {
            if (v_sValue == null)
                return false;
            // Type "3" skips the character loop and needs exactly six digits.
            if (v_sType == "3")
                return v_sValue.Length == 6 && CheckStringIsInteger(v_sValue);
            // An empty value passes the loop and returns true for every type except "3".
            foreach (char c in v_sValue)
            {
                if (c >= '0' && c <= '9')
                    continue;
                if (v_sType == "1" && (c == '-' || c == '(' || c == ')' || c == '+' || c == ' '))
                    continue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 中国居民身份证号：15位数字，或17位数字加校验位（0-9 或 X）；出生日期须有效，18位的校验位须正确
        /// </summary>
        public static bool CheckIDCard_CHS(string v_sIDCard)
        {
            if (v_sIDCard == null)
                return false;
            // Trimmed and upper-cased first, so a lower-case x check character and surrounding
            // spaces are accepted.
            string sId = v_sIDCard.Trim().ToUpper();
            DateTime dt;
            // The 15-character form must be all digits, and characters 6 to 11 read as yyMMdd with
            // 19 in front. There is no check character.
            if (sId.Length == 15)
            {
                return CheckStringIsInteger(sId)
                    && DateTime.TryParseExact("19" + sId.Substring(6, 6), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
            }
            // In the 18-character form the first 17 must be digits. The last may be anything at
            // this point; it is compared with the computed character below.
            if (sId.Length != 18 || !CheckStringIsInteger(sId.Substring(0, 17)))
                return false;
            // The birth date is characters 6 to 13 as yyyyMMdd, so an impossible value such as
            // month 13 fails.
            if (!DateTime.TryParseExact(sId.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return false;
            // The weighted sum of the first 17 digits modulo 11 picks the required last character
            // from sCheck: remainder 0 needs 1, 1 needs 0, 2 needs X, 3 needs 9, and so on down to
            // 10, which needs 2.
            int[] iWeight = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            string sCheck = "10X98765432";
            int iSum = 0;
            for (int i = 0; i < 17; i++)
                iSum += (sId[i] - '0') * iWeight[i];
            return sId[17] == sCheck[iSum % 11];
        }

        /// <summary>
        /// 字符串非空且只含数字 0-9
        /// </summary>
        public static bool CheckStringIsInteger(string v_sValue)
        {
            // Only ASCII 0-9 pass; a sign, decimal point, space or full-width digit fails. There
            // is no length limit, so the digits may exceed the range of int.
            if (v_sValue == null || v_sValue.Length == 0)
                return false;
            foreach (char c in v_sValue)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
        #endregion

        #region 其他
        /// <summary>
        /// 结果集转为 DataTable：每个字段一列（字符串），每行一条记录
        /// </summary>
        public static System.Data.DataTable HashtableMsgToDataTable(HashtableMsg v_htmData)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // One string column per field name, in the order getFiledName returns them. A repeated
            // name makes Columns.Add throw.
            ArrayListMsg almName = v_htmData.getFiledName();
            foreach (string sName in almName)
                dt.Columns.Add(sName, typeof(string));
            // Each record is a Hashtable keyed by field name; a missing key or a null value
            // becomes "" through Convert.ToString.
            for (int i = 0; i < v_htmData.Count; i++)
            {
                Hashtable ht = v_htmData[i];
                System.Data.DataRow row = dt.NewRow();
                foreach (string sName in almName)
                    row[sName] = Convert.ToString(ht[sName]);
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// 本机第一个非回环的 IPv4 地址，没有时返回 127.0.0.1
        /// </summary>
        public static string GetLocalIPv4Address()
        {
            try
            {
                // Addresses are checked in the order the resolver returns them, so with several
                // adapters the first IPv4 address listed wins.
                foreach (System.Net.IPAddress ip in System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()))
                {
                    // IPv6 addresses and loopback addresses are skipped.
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(ip))
                        return ip.ToString();
                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                WriteLog(GetExceptionMsg(ex));
            }
            return "127.0.0.1";
        }

        /// <summary>
        /// 删除程序目录下某个目录（如 \config）中的文件，子目录不动；删不掉的文件记日志后跳过
        /// </summary>
        public static void ClearPathFile(string v_sPath)
        {
            // Resolved through IniFile.GetAppFile, so a leading backslash such as \config is
            // accepted on any platform.
            string sDir = IniFile.GetAppFile(v_sPath);
            if (!Directory.Exists(sDir))
                return;
            // Directory.GetFiles lists the top level only. Each file is deleted in its own try, so
            // one failure does not stop the rest.
            foreach (string sFile in Directory.GetFiles(sDir))
            {
                try
                {
                    File.Delete(sFile);
                }
                catch (Exception ex)
                {
                    WriteLog(GetExceptionMsg(ex));
                }
            }
        }
        #endregion
    }
}
