/*
 * Provides an owner-drawn, autocompleting combo box whose items pair a value with display text.
 * AddItem and InsertItem store ComboBoxCharItem objects and widen the drop-down to fit long text.
 * SelectedItemValue and SelectedItemText read or set the selection by value and fall back to plain
 * item strings. While the list is open, the full text of a highlighted item that is too wide
 * appears in a tooltip. Closing the list or committing a selection hides that tooltip.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
	public class ComboBoxChar : ComboBoxGold
	{
		#region 成员变量定义
		/// <summary>
		/// A single tooltip shared by every item; it shows the full text of a long highlighted
		/// entry.
		/// </summary>
		private ToolTip tip = new ToolTip();
        #endregion

        #region 特性定义
        #endregion

        public ComboBoxChar()
		{
			this.AutoCompleteMode			= AutoCompleteMode.SuggestAppend;
			this.AutoCompleteSource			= AutoCompleteSource.ListItems;
			this.DropDownStyle				= ComboBoxStyle.DropDown;

			// Owner drawing makes ComboBoxChar_DrawItem run for each item, which is where the
			// tooltip is shown or hidden.
			this.DrawMode					= DrawMode.OwnerDrawFixed;
			this.DrawItem					+= new DrawItemEventHandler(ComboBoxChar_DrawItem);
			this.DropDownClosed				+= new EventHandler(ComboBoxChar_DropDownClosed);
			this.SelectionChangeCommitted	+= new EventHandler(ComboBoxChar_SelectionChangeCommitted);
			this.EnabledChanged				+= new EventHandler(ComboBoxChar_EnabledChanged);
		}

		/// <summary>
		/// Draws the current item in the list box in the ComboBox.
		/// </summary>
		/// <param name="sender">Standard event argument of the object that is raising the event.</param>
		/// <param name="e">Standard event argument which represents the event being raised.</param>
		private void ComboBoxChar_DrawItem(object sender, DrawItemEventArgs e)
		{  
			// Index is -1 when there is no item to draw, such as an empty edit area, so nothing is
			// painted.
			if(e.Index>-1)
			{
				//Define the background of the item.
				e.DrawBackground();

				//Draw the text of the item.
				e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font, this.Enabled?Brushes.Black:Brushes.Gray, (System.Drawing.RectangleF)e.Bounds);
            
				//Draw the focus rectangle if the mouse hover over an item.
				e.DrawFocusRectangle();
 
				string cText = this.Items[e.Index].ToString();
				// The threshold is one eighth of the control width. It is compared with a byte
				// count under the system default encoding, where one character may take more than
				// one byte.
				int cWidth = (int)(Convert.ToDecimal(this.Width)/8);

				// While the list is open, the highlighted item is drawn again in white over the
				// black or gray text drawn above.
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && this.DroppedDown)
				{
					e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font, Brushes.White, (System.Drawing.RectangleF)e.Bounds);
					e.DrawFocusRectangle();
				}
				
				// For example, a Width of 160 gives cWidth 20, so a highlighted 25-byte text shows
				// the tooltip at the item's lower-right corner; a 15-byte text hides it instead.
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected &&	this.DroppedDown &&	System.Text.Encoding.Default.GetByteCount(cText) > cWidth)
					tip.Show(this.Items[e.Index].ToString(), this, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);       
				else
					tip.Hide(this);
			}
		}

		//禁用时背景颜色与标签一致，启用时与文本框一致。
		private void ComboBoxChar_EnabledChanged(object sender, EventArgs e)
		{
			if ( this.Enabled==true )
				this.BackColor = new TextBox().BackColor;
			else
				this.BackColor = new Label().BackColor;
		}

		private void ComboBoxChar_DropDownClosed(object sender, EventArgs e)
		{
			tip.Hide(this);
		}

		private void ComboBoxChar_SelectionChangeCommitted(object sender, EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// 添加节点
		/// </summary>
		/// <param name="v_sValue">值</param>
		/// <param name="v_sText">文本</param>
		public void AddItem(string v_sValue,string v_sText)
		{
			// Adding to an empty list resets the drop-down width to the control width, so a width
			// grown for earlier contents does not carry over after the items are cleared.
			if(this.Items.Count ==0)
			{
				this.DropDownWidth	= this.Width;
			}
			ComboBoxCharItem cbitem = new ComboBoxCharItem();
			cbitem.ItemValue= v_sValue;
			cbitem.ItemText	= v_sText;
			this.Items.Add(cbitem);
			// Allows 6 pixels per byte. A 30-byte text needs 180 pixels, so a narrower drop-down
			// grows to 180; the width only grows here and never shrinks.
			int iTextLen		= System.Text.Encoding.Default.GetByteCount(v_sText);
			int iwidth			= iTextLen * 6;
			if( iwidth > this.DropDownWidth)
				this.DropDownWidth  = iwidth;
		}

        /// <summary>
        /// 在索引处插入一个节点
        /// </summary>
        /// <param name="v_iIndex">索引号</param>
        /// <param name="v_sValue">值</param>
        /// <param name="v_sText">文本</param>
        public void InsertItem(int v_iIndex, string v_sValue, string v_sText)
        {
            if (this.Items.Count == 0)
            {
                this.DropDownWidth = this.Width;
            }
            ComboBoxCharItem cbitem = new ComboBoxCharItem();
            cbitem.ItemValue = v_sValue;
            cbitem.ItemText = v_sText;
            // v_iIndex must lie between 0 and Items.Count, or the item collection throws.
            this.Items.Insert(v_iIndex, cbitem);
            int iTextLen = System.Text.Encoding.Default.GetByteCount(v_sText);
            int iwidth = iTextLen * 6;
            if (iwidth > this.DropDownWidth)
                this.DropDownWidth = iwidth;
        }

		/// <summary>
		/// 选中项的值
		/// </summary>
		public String SelectedItemValue
		{
			get
			{
				// Returns ItemValue for a value/text pair, the control's Text for a plain item,
				// and an empty string when nothing is selected.
				if (this.SelectedItem != null)
				{
					if(this.SelectedItem is ComboBoxCharItem)
					{
						return ((ComboBoxCharItem)this.SelectedItem).ItemValue;
					}
					else
					{
						return this.Text;
					}
				}
				else
				{
					return "";
				}
			}
			//设置选中项
			set
			{
				// A null or empty value clears the selection.
				if(value==null || value.Length<=0)
				{
					this.SelectedIndex = -1;
				}
				else
				{
					// The first match wins: pairs are compared by ItemValue and plain items by
					// their string form. With no match, the current selection is left unchanged.
					for(int i=0 ; i<this.Items.Count ; i++)
					{
						object o = this.Items[i];
						if(o is ComboBoxCharItem)
						{
							ComboBoxCharItem cbPtmItem = (ComboBoxCharItem)o;
							if(cbPtmItem.ItemValue == value)
							{
								this.SelectedIndex=i;
								return;
							}
						}
						else
						{
							if(o.ToString()==value)
							{
								this.SelectedItem=value;
								return;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 选中项的文本
		/// </summary>
		public String SelectedItemText
		{
			get
			{
				// Mirrors the getter of SelectedItemValue but returns ItemText for value/text
				// pairs.
				if (this.SelectedItem != null)
				{
					if(this.SelectedItem is ComboBoxCharItem)
						return ((ComboBoxCharItem)this.SelectedItem).ItemText;
					else
						return this.Text;
				}
				else
				{
					return "";
				}
			}
		}
    }
} 
