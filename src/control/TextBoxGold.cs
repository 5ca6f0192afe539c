/*
 * Extends the WinForms text box with a length cap counted in bytes and with checks that run when
 * focus leaves it. WndProc drops typed characters and pastes that would push the text past
 * MaxLength bytes, measured with Encoding.Default. RealText returns the longest prefix that fits.
 * The Leave handler runs the required-value, telephone and postal-code checks in turn, then
 * rewrites Text through CommUtil.StrReplace and checks the byte cap again. Any failure shows a
 * message, puts focus back and skips the later steps; a MaxLength of 0 turns off the interception
 * and the final length check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using veldadex.comm;

namespace veldadex.control
{
    public partial class TextBoxGold : TextBox
    {
        const int WM_CONTEXTMENU = 0x007B;

        /// <summary>
        /// Of these message codes only WM_CHAR and WM_PASTE are matched in WndProc; every other
        /// message goes straight to the base control.
        /// </summary>
        private const int WM_CHAR = 0x0102;
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;
        private const int WM_CLEAR = 0x0303;
        private const int WM_UNDO = 0x0304;

        /// <summary>
        /// 是否为空
        /// </summary>
        bool m_bIsNotNull;
        /// <summary>
        /// 是否可以为空
        /// </summary>
        bool m_bIsNull;
        /// <summary>
        /// 提示信息
        /// </summary>
        string m_taglabel;
        bool m_bIsTelephone = false;
        bool m_bIsPostCode = false;
        /// <summary>
        /// Byte cap, where 0 means no limit; the MaxLength property below stores it here and does
        /// not set the base TextBox property.
        /// </summary>
        private int m_MaxLength = 0;

        /// <summary>
        /// 初始化TextBoxGold
        /// </summary>
        public TextBoxGold()
        {
            this.Leave += new EventHandler(TextBoxGold_Leave);       //焦点事件 应用FunLbAndTxtForeColor方法
            m_bIsNotNull = false;
            m_bIsNull = false;
            m_taglabel = "";
        }
        /// <summary>
        /// 字符串长度，一个汉字为2，两个汉字4
        /// </summary>
        [Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxLength
        {
            set { m_MaxLength = value; }
            get { return m_MaxLength; }
        }

        /// <summary>
        /// 获取真实的text
        /// </summary>
        [Browsable(false)]
        public string RealText
        {
            get
            {
                if (m_MaxLength == 0)
                    return this.Text;

                // When the whole text fits, it comes back unchanged, and the loop below runs only
                // for over-long text.
                if (m_MaxLength >= GetByteLength(this.Text))
                    return this.Text;

                string text = this.Text;
                if (String.IsNullOrEmpty(text))
                    return text;

                char[] cs = text.ToCharArray();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                int len = 0;
                for (int i = 0; i < cs.Length; i++)
                {
                    // The running byte total never decreases, so once one character overflows,
                    // every later one is skipped and the result is a prefix. Example with 2-byte
                    // Chinese characters and MaxLength 5: "ab中文" gives totals 1, 2, 4, 6, so "ab中"
                    // is returned.
                    len += GetByteLength(cs[i].ToString());

                    //处置复制时，最后生成字符结尾不完整情况。
                    if (m_MaxLength >= len)
                    {
                        sb.Append(cs[i]);
                    }
                }
                return sb.ToString();
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m_MaxLength == 0)
            {
                base.WndProc(ref m);
                return;
            }

            switch (m.Msg)
            {
                case WM_CHAR:  //输入框中输入字符

                    // 8 is backspace, and 3, 22, 24 and 26 are the Ctrl+C, Ctrl+V, Ctrl+X and
                    // Ctrl+Z control characters; letting them through keeps these keys working
                    // even when the text is at the cap.
                    int key = (int)m.WParam;

                    //key = 8 退格键
                    bool isBack = (key == 8);

                    //复制、粘贴、剪切、撤销的控制字符
                    bool isCPV = (key == 22 || key == 24 || key == 26 || key == 3);

                    //退格及复制粘贴控制键放行。
                    if (isBack || isCPV)
                    {
                        //放行
                    }
                    else
                    {
                        char c = (char)key;//将输入的数字转换为对应的字符

                        // Returning without calling base.WndProc swallows the keystroke, so an
                        // over-length character never reaches the text.
                        if (this.CheckByteLengthFlow(c.ToString()))
                        {
                            //操作取消
                            return;
                        }
                    }
                    base.WndProc(ref m);
                    break;
                case WM_PASTE:
                    // A paste is all or nothing: text that would overflow drops the whole message
                    // instead of being cut to fit. Clipboard data with no text format goes to the
                    // base control unchecked.
                    IDataObject idataObject = Clipboard.GetDataObject();

                    if (idataObject.GetDataPresent(DataFormats.Text))
                    {
                        string txt = (string)idataObject.GetData(DataFormats.Text);
                        if (this.CheckByteLengthFlow(txt))
                        {
                            //操作取消
                            m.Result = IntPtr.Zero;
                            return;
                        }
                    }
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Predicts the byte length after the current selection is replaced by text: whole text
        /// minus selection plus new text. Example: MaxLength 10 with 8 bytes present and 2
        /// selected, typing a 2-byte character gives 8 - 2 + 2 = 8, which is allowed.
        /// </summary>
        private bool CheckByteLengthFlow(string text)
        {
            int addLen = GetByteLength(text);
            int selLen = GetByteLength(this.Text);
            int nowLen = GetByteLength(this.SelectedText);

            return (m_MaxLength < (selLen - nowLen + addLen));

        }

        /// <summary>
        /// Under a double-byte code page, as the MaxLength summary assumes, a Chinese character
        /// counts as 2.
        /// </summary>
        private int GetByteLength(string text)
        {
            return System.Text.Encoding.Default.GetBytes(text).Length;
        }

        private void TextBoxGold_Leave(object sender, EventArgs e)
        {
            if (m_bIsNotNull && this.Text.Length <= 0)
            {
                this.Focus();
                MessageBox.Show("该项不能为空，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The phone and postal-code checks apply only to non-empty text; an empty box is
            // refused only through IsNotNull.
            if (m_bIsTelephone && this.Text.Length > 0)
            {
                if (!CommUtil.CheckTelephone(this.Text, "1"))
                {
                    CommUtil.ShowInfoMsg("输入的号码中含有非法字符！");
                    this.Focus();
                    return;
                }
            }
            if (IsPostCode && this.Text.Length > 0)
            {
                if (!CommUtil.CheckTelephone(this.Text, "3"))
                {
                    CommUtil.ShowInfoMsg("输入的邮编中含有非法字符！");
                    this.Focus();
                    return;
                }
            }
            this.Text = CommUtil.StrReplace(this.Text);
            // This catches text that never went through WM_CHAR or WM_PASTE, such as a Text
            // assignment, and text that grew in StrReplace. The text is left as it is.
            if (MaxLength > 0 && MaxLength < System.Text.Encoding.Default.GetBytes(this.Text).Length)
            {
                CommUtil.ShowInfoMsg("输入值长度不能超过" + MaxLength + "位！");
                this.Focus();
                return;
            }
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        public bool IsNotNull
        {
            get
            {
                return m_bIsNotNull;
            }
            set
            {
                m_bIsNotNull = value;
            }
        }

        /// <summary>
        /// 是否可以为空
        /// </summary>
        public bool IsNull
        {
            get
            {
                return m_bIsNull;
            }
            set
            {
                m_bIsNull = value;
            }
        }

        /// <summary>
        /// 设置提示信息
        /// </summary>
        public string TagLabel
        {
            get
            {
                return m_taglabel;
            }
            set
            {
                m_taglabel = value;
            }
        }

        /// <summary>
        /// 设置是否为电话号码编辑框
        /// </summary>
        [Description("设置是否为电话号码编辑框")]
        public bool IsTelephone
        {
            get { return m_bIsTelephone; }
            set { m_bIsTelephone = value; }
        }
        /// <summary>
        /// 设置是否为邮政编码编辑框
        /// </summary>
        [Description("设置是否为邮政编码编辑框")]
        public bool IsPostCode
        {
            get { return m_bIsPostCode; }
            set { m_bIsPostCode = value; }
        }
    }
}
