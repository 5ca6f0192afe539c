/*
 * Extends ComboBox with a required-selection check and two stored settings. When IsNotNull is set
 * and the list has items but none is selected, leaving the control takes focus back and shows a
 * prompt to choose again. IsNull and TagLabel are only stored here and are not read by this class.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace veldadex.control
{
    public class ComboBoxGold : ComboBox
    {
        #region 成员变量定义
        private bool		m_bIsNotNull;					//不能为空
		private bool		m_bIsNull;						//能为空
		private string		m_taglabel;						//标签名称
        #endregion

        #region 特性定义
        #endregion

        public ComboBoxGold()
        {
            this.Leave += new EventHandler(ComboBoxGold_Leave);
            m_bIsNotNull = false;
			m_bIsNull = false;
			m_taglabel = "";
        }

		private void ComboBoxGold_Leave(object sender, EventArgs e)
		{
			// An empty list passes the check, so a required box with no items can still be left.
			if(m_bIsNotNull && this.Items.Count > 0 && this.SelectedIndex <0)
			{
				this.Focus();
				MessageBox.Show("该项不能为空，请重新选择！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// 不能为空
		/// </summary>
		public bool IsNotNull
		{
			get { return m_bIsNotNull;}
			set { m_bIsNotNull = value;}
		}

		/// <summary>
		/// 能为空
		/// </summary>
		public bool IsNull
		{
			get { return m_bIsNull;}
			set { m_bIsNull = value;}
		}

		/// <summary>
		/// TAG标签
		/// </summary>
		public string TagLabel
		{
			get { return m_taglabel;}
			set { m_taglabel = value;}
		}
    }
}
