/*
 * A text box that accepts only numeric text. Each typed character is tested by IsValidInput
 * against the text it would produce, and it is rejected if that text breaks the sign,
 * decimal-point or integer-digit rules. On leaving, the trimmed text must also parse as a decimal;
 * otherwise a message is shown and focus is put back. IsValidInput allows partial numbers such as
 * "-" so typing can continue; the Leave check rejects them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.control
{
    /// <summary>
    /// 数字输入框：只接受数字；IsFloat 时可输入一个小数点，IsNotInNegative 为 false 时可在开头输入负号，
    /// IntDigit 限制整数部分的位数（0 不限）。离开时不是有效数字则提示（提示中带 TagLabel）并留在框内。
    /// </summary>
    public class TextBoxNumber : TextBoxGold
    {
        private int m_iIntDigit = 0;
        private bool m_bIsFloat = false;
        private bool m_bIsNotInNegative = false;

        public TextBoxNumber()
        {
            this.KeyPress += new KeyPressEventHandler(TextBoxNumber_KeyPress);
            this.Leave += new EventHandler(TextBoxNumber_Leave);
        }

        /// <summary>
        /// 整数部分最多位数，0 为不限
        /// </summary>
        [Description("整数部分最多位数，0 为不限")]
        public int IntDigit
        {
            get { return m_iIntDigit; }
            set { m_iIntDigit = value; }
        }

        /// <summary>
        /// 是否可以输入小数
        /// </summary>
        [Description("是否可以输入小数")]
        public bool IsFloat
        {
            get { return m_bIsFloat; }
            set { m_bIsFloat = value; }
        }

        /// <summary>
        /// 是否不能输入负数
        /// </summary>
        [Description("是否不能输入负数")]
        public bool IsNotInNegative
        {
            get { return m_bIsNotInNegative; }
            set { m_bIsNotInNegative = value; }
        }

        private void TextBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 控制字符（退格、复制粘贴等）放行
            if (e.KeyChar < 32)
                return;
            // 键入后的文字：选中的部分被替换
            string sNew = this.Text.Substring(0, this.SelectionStart) + e.KeyChar + this.Text.Substring(this.SelectionStart + this.SelectionLength);
            // For example, text "12.5" with "2" selected and key '7' gives "17.5". Pasted text
            // raises no KeyPress and is tested only on Leave.
            if (!IsValidInput(sNew))
                e.Handled = true;
        }

        private void TextBoxNumber_Leave(object sender, EventArgs e)
        {
            string sText = this.Text.Trim();
            // Empty or blank text is accepted without a message.
            if (sText.Length == 0)
                return;
            decimal d;
            // A lone "-", "." or "-." passes IsValidInput as partial input but is not a number, so
            // it is rejected here.
            if (!IsValidInput(sText) || sText == "-" || sText == "." || sText == "-."
                || !decimal.TryParse(sText, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
            {
                CommUtil.ShowInfoMsg(this.TagLabel + "输入的不是有效数字，请重新输入！");
                // The text is left as typed; only focus is moved back into the box.
                this.Focus();
            }
        }

        /// <summary>
        /// 是否为（可能尚未输完的）合法数字：可选负号、数字、至多一个小数点，整数位不超过 IntDigit
        /// </summary>
        private bool IsValidInput(string v_sText)
        {
            int iStart = 0;
            if (v_sText.StartsWith("-"))
            {
                // When IsNotInNegative is true, a leading minus is refused. The sign never counts
                // as a digit, and a minus anywhere else fails as a non-digit.
                if (m_bIsNotInNegative)
                    return false;
                iStart = 1;
            }
            int iIntDigits = 0;
            bool bHasPoint = false;
            for (int i = iStart; i < v_sText.Length; i++)
            {
                char c = v_sText[i];
                if (c == '.')
                {
                    // A point is refused when IsFloat is off or a point was already seen. For
                    // example, "1.2." fails.
                    if (!m_bIsFloat || bHasPoint)
                        return false;
                    bHasPoint = true;
                }
                else if (c >= '0' && c <= '9')
                {
                    // Only digits before the point count toward IntDigit.
                    if (!bHasPoint)
                        iIntDigits++;
                }
                else
                {
                    return false;
                }
            }
            // With IntDigit 3, "123.45" passes with 3 integer digits, and "1234" fails with 4.
            return m_iIntDigit <= 0 || iIntDigits <= m_iIntDigit;
        }
    }
}
