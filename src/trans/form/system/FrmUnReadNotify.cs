/*
 * Pop-up list of unread bulletins. On load it builds the id and title columns and one row for each
 * entry in Global.UNREAD_BULLENTIN_LIST, then animates the window in. A left click on a row
 * requests that bulletin's details with message T8031. If the request succeeds, the row is removed
 * and the text opens in a modal FrmShowBulletin. Closing the form plays the hide animation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.control;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.notify;
using veldadex.comm;

namespace veldadex.trans.form.system
{
	/// <summary>
	/// 界面名称	：用户公告页面
	/// </summary>
	public class FrmUnReadNotify : PopupForm
	{
		private veldadex.control.ListViewGold lvUnRead;

		/// <summary>
		/// The three comma lists must have the same number of entries, since each name is paired
		/// with its heading and width by position.
		/// </summary>
		private string sColumnName = "id,title";

		private string sColumnText = "序号,标题";

		private string sColumnWidth = "40,195";


		private System.ComponentModel.IContainer components = null;

		public FrmUnReadNotify()
		{
			InitializeComponent();

		}

		private void FrmUnReadNotify_Load(object sender, System.EventArgs e)
		{
			// Each comma is replaced with the first character of Constant.SEPARATOR_RECORD before
			// the list is wrapped in ArrayListMsg.
			this.lvUnRead.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
				new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])), new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));

			// Turns off the check boxes that the designer enabled.
			this.lvUnRead.CheckBoxes = false;
			this.lvUnRead.Items.Clear();
			this.lvUnRead.HotTracking = true;

			//Activation属性、HotTracking属性、HoverSelection共同作用实现鼠标跟随效果

			ArrayListMsg alm_unread_record = new ArrayListMsg();
			for(int i=0;i<Global.UNREAD_BULLENTIN_LIST.Count;i++)
			{
				// Each entry is read as an ArrayListMsg whose element 0 fills the id column and
				// element 1 fills the title column.
				alm_unread_record = Global.UNREAD_BULLENTIN_LIST[i] as ArrayListMsg;
				ListViewItem lvi = new ListViewItem();
				lvi.Text = Convert.ToString(alm_unread_record[0]);

				ListViewItem.ListViewSubItem lvsi_title = new ListViewItem.ListViewSubItem();
				lvsi_title.ForeColor = Color.Blue;
				lvsi_title.Text = Convert.ToString(alm_unread_record[1]);
				lvi.SubItems.Add(lvsi_title);

				this.lvUnRead.Items.Add(lvi);
			}
			
			//居中淡入
			Win32.AnimateWindow(this.Handle, 450, 0x00080000 | 0x00000010);
		}

		private void lvUnRead_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				ListViewItem lvi_select = this.lvUnRead.GetItemAt(e.X, e.Y);
				if(lvi_select != null)
				{
					#region 选中公告显示详细内容
					// The row index is used both to read the id cell and, later, to remove that
					// same row.
					int hang_shu = lvi_select.Index;
					FrmShowBulletin fsb = new FrmShowBulletin();
					ReqT8031 reqT8031 = new ReqT8031();
					RspT8031 rspT8031 = new RspT8031();
					// The request carries oper_flag 1 and the id taken from the clicked row.
					reqT8031.oper_flag = 1;
					reqT8031.bulletin_id = this.lvUnRead.GetCellValue("id", hang_shu);
					MsgUtil.TransForNormal(reqT8031, rspT8031);
					// Anything other than this exact response code leaves the row in place and
					// shows nothing.
					if(rspT8031.rsp_code == "00000000")
					{
						// An empty result also returns early, before the row is removed.
						if(rspT8031.alm_result.Count <= 0)
							return;

						foreach(ArrayListMsg alm_result in rspT8031.alm_result)
						{
							// Only the first result record is used; its element 1 becomes the
							// title and element 2 the body.
							fsb.InitMessage(alm_result[1] as string,alm_result[2] as string);
							break;
						}
						// Only the ListView row is removed; Global.UNREAD_BULLENTIN_LIST is not
						// changed here, so a reloaded list is built from it again.
						this.lvUnRead.Items.RemoveAt(hang_shu);
						// Mono's ListView keeps the removed row as its hot-tracked item and reads it on the next mouse move.
						System.Reflection.FieldInfo fiHot = typeof(ListView).GetField("hot_item_index", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
						// When the field lookup finds nothing, this step is skipped and the list
						// is left as it is.
						if (fiHot != null) fiHot.SetValue(this.lvUnRead, -1);
						fsb.TopMost = true;
						fsb.ShowDialog();
					}
					#endregion
				}
			}
		}

		private void FrmUnReadNotify_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//居中淡出隐藏
			Win32.AnimateWindow(this.Handle, 450, 0x00080000 | 0x00040000 | 0x00010000 | 0x00000010);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lvUnRead = new veldadex.control.ListViewGold();
			this.SuspendLayout();
			// 
			// lvUnRead
			// 
			this.lvUnRead.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvUnRead.CheckBoxes = true;
			this.lvUnRead.CheckedIndex = -1;
			this.lvUnRead.ExcelTableName = "数据列表";
			this.lvUnRead.FullRowSelect = true;
			this.lvUnRead.GridLines = true;
			this.lvUnRead.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvUnRead.HotTracking = true;
			this.lvUnRead.HoverSelection = true;
			this.lvUnRead.Location = new System.Drawing.Point(3, 5);
			this.lvUnRead.MultiSelect = false;
			this.lvUnRead.Name = "lvUnRead";
			this.lvUnRead.SelectedIndex = -1;
			this.lvUnRead.Size = new System.Drawing.Size(265, 157);
			this.lvUnRead.TabIndex = 0;
			this.lvUnRead.UseCompatibleStateImageBehavior = false;
			this.lvUnRead.View = System.Windows.Forms.View.Details;
			this.lvUnRead.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvUnRead_MouseClick);
			// 
			// FrmUnReadNotify
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(271, 165);
			this.Controls.Add(this.lvUnRead);
			this.Name = "FrmUnReadNotify";
			this.Text = "未读公告列表";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUnReadNotify_FormClosing);
			this.Load += new System.EventHandler(this.FrmUnReadNotify_Load);
			this.ResumeLayout(false);

		}
		#endregion




	}
}
