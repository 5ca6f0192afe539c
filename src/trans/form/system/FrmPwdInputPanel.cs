/*
 * Builds an on-screen keyboard whose keys write into whichever TextBoxPwd Global.txtPwdInput holds
 * at the moment of each click, so the panel keeps no target of its own and each handler does
 * nothing when none is set. Letter and digit keys are created in InitializeComponent and marked
 * with Tag "key"; SetCaps walks the controls to change the case of the letters. The caps state
 * lives in Global.IsCapsLocekd, so a newly opened panel starts in the case last used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 软键盘：按键输入到 Global.txtPwdInput 所指的密码框
    /// </summary>
    public class FrmPwdInputPanel : PopupForm
    {
        /// <summary>
        /// 字符键，每行一串
        /// </summary>
        private static readonly string[] KEY_ROWS = new string[] { "1234567890", "qwertyuiop", "asdfghjkl", "zxcvbnm" };
        /// <summary>
        /// KEY_SIZE is a key's width and height and also the row pitch; each row shifts right by
        /// half a key per row index, e.g. row 2 starts at 4 + 2*26/2 = 30.
        /// </summary>
        private const int KEY_SIZE = 26;

        private ButtonGold btnCaps;
        private ButtonGold btnBack;
        private ButtonGold btnClear;
        private ButtonGold btnClose;

        public FrmPwdInputPanel()
        {
            InitializeComponent();
            SetCaps(Global.IsCapsLocekd);
        }

        private void Key_Click(object sender, EventArgs e)
        {
            TextBoxPwd txt = Global.txtPwdInput;
            if (txt == null)
                return;
            // 0 表示不限长度
            if (txt.MaxLength > 0 && txt.Text.Length >= txt.MaxLength)
                return;
            // The button's current text is appended, so after SetCaps(true) the capital letter is
            // entered; the caret is then moved to the end.
            txt.Text += ((Button)sender).Text;
            txt.SelectionStart = txt.Text.Length;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            TextBoxPwd txt = Global.txtPwdInput;
            if (txt != null && txt.Text.Length > 0)
            {
                // Backspace always removes the last character, wherever the caret is.
                txt.Text = txt.Text.Substring(0, txt.Text.Length - 1);
                txt.SelectionStart = txt.Text.Length;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (Global.txtPwdInput != null)
                Global.txtPwdInput.Text = string.Empty;
        }

        private void btnCaps_Click(object sender, EventArgs e)
        {
            SetCaps(!Global.IsCapsLocekd);
        }

        /// <summary>
        /// 切换字母键的大小写，状态保存在 Global.IsCapsLocekd
        /// </summary>
        private void SetCaps(bool v_bCaps)
        {
            Global.IsCapsLocekd = v_bCaps;
            foreach (Control c in this.Controls)
            {
                // The Tag test limits the change to keyboard keys, since the four bottom buttons
                // have no Tag; digits fail IsLetter and stay as they are.
                if (c.Tag is string && c.Text.Length == 1 && char.IsLetter(c.Text[0]))
                    c.Text = v_bCaps ? c.Text.ToUpper() : c.Text.ToLower();
            }
            btnCaps.Text = v_bCaps ? "小写" : "大写";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private ButtonGold NewButton(string v_sText, int v_iX, int v_iY, int v_iWidth, EventHandler v_eClick)
        {
            ButtonGold btn = new ButtonGold();
            btn.Location = new Point(v_iX, v_iY);
            btn.Size = new Size(v_iWidth, KEY_SIZE);
            btn.Text = v_sText;
            btn.TabStop = false;
            btn.UseVisualStyleBackColor = true;
            btn.Click += v_eClick;
            this.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// Width 4 + 260 + 4 + 13 = 281 fits the widest row: row 1 starts at 17 and its ten keys
        /// end at 277, plus a margin of 4. The bottom buttons sit at y = 4 + 4*26 = 108, giving a
        /// height of 108 + 26 + 4 = 138.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int iRow = 0; iRow < KEY_ROWS.Length; iRow++)
            {
                for (int iCol = 0; iCol < KEY_ROWS[iRow].Length; iCol++)
                {
                    ButtonGold btn = NewButton(KEY_ROWS[iRow][iCol].ToString(), 4 + iRow * KEY_SIZE / 2 + iCol * KEY_SIZE, 4 + iRow * KEY_SIZE, KEY_SIZE, new EventHandler(this.Key_Click));
                    btn.Tag = "key";
                }
            }
            int iY = 4 + KEY_ROWS.Length * KEY_SIZE;
            this.btnCaps = NewButton("大写", 4, iY, 64, new EventHandler(this.btnCaps_Click));
            this.btnBack = NewButton("退格", 70, iY, 64, new EventHandler(this.btnBack_Click));
            this.btnClear = NewButton("清空", 136, iY, 64, new EventHandler(this.btnClear_Click));
            this.btnClose = NewButton("关闭", 202, iY, 64, new EventHandler(this.btnClose_Click));
            // 
            // FrmPwdInputPanel
            // 
            this.ClientSize = new Size(4 + 10 * KEY_SIZE + 4 + KEY_SIZE / 2, iY + KEY_SIZE + 4);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPwdInputPanel";
            this.Text = "软键盘";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
