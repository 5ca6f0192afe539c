/*
 * A panel holding a MenuStrip for one row of sub-menus, built by
 * MenuManager.BuildToolStripMenuItemByNormal. Each time it becomes visible, it places itself under
 * the lowest visible MenuStrip of its parent, stretches to the parent's width and moves to the
 * front.
 */
using System;
using System.Windows.Forms;
using veldadex.menu;

namespace veldadex.control
{
    /// <summary>
    /// 二级菜单面板：一个一级菜单的子菜单排成一行，显示在主窗口菜单栏下方。
    /// 各菜单项与普通菜单一样打开窗体（MenuManager.BuildToolStripMenuItemByNormal），有下级的显示为下拉菜单
    /// </summary>
    public class TwoMenuPanel : Panel
    {
        private MenuStrip msMenu = new MenuStrip();

        public TwoMenuPanel()
        {
            msMenu.Dock = DockStyle.Fill;
            this.Controls.Add(msMenu);
            // Fixed height of one menu row; the width is set when the panel is shown.
            this.Height = 26;
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 由 MenuManager 在点一级菜单时显示
            this.Visible = false;
        }

        /// <summary>
        /// 增加一个菜单项
        /// </summary>
        public void AddMenu(MenuItemInfo v_MenuItemInfo)
        {
            msMenu.Items.Add(MenuManager.BuildToolStripMenuItemByNormal(v_MenuItemInfo));
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible && this.Parent != null)
            {
                // 放在窗体菜单栏的下方，与窗体同宽，盖在其他控件之上
                int iTop = 0;
                foreach (Control c in this.Parent.Controls)
                {
                    // Takes the largest Bottom among visible menu strips. With none, the panel
                    // sits at the top edge.
                    if (c is MenuStrip && c.Visible && c.Bottom > iTop)
                        iTop = c.Bottom;
                }
                // Sits at the left edge with the parent's full client width, and its Anchor keeps
                // that width as the parent resizes.
                this.SetBounds(0, iTop, this.Parent.ClientSize.Width, this.Height);
                this.BringToFront();
            }
        }
    }
}
