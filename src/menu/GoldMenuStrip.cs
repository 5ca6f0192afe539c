/*
 * Fills a MenuStrip from a MenuItemInfo tree: BuildMenuStrip hands each direct child to
 * AddSubMenu, which rejects an empty MenuID or MenuName, has MenuManager build a ToolStripMenuItem
 * and appends it to Items.
 */
using System;
using System.Windows.Forms;

namespace veldadex.menu
{
    /// <summary>
    /// 金太阳菜单栏
    /// </summary>
    public class GoldMenuStrip : MenuStrip
    {
        public GoldMenuStrip()
            : base()
        {
        }

        /// <summary>
        /// 添加菜单组件
        /// </summary>
        /// <param name="v_SubMenuItemInfo">菜单组件对应的对象</param>
        public void AddSubMenu(MenuItemInfo v_SubMenuItemInfo)
        {

            if (v_SubMenuItemInfo.MenuID.Length <= 0)
                throw new Exception("子菜单标识不能为空");

            if (v_SubMenuItemInfo.MenuName.Length <= 0)
                throw new Exception("子菜单名称不能为空");

            // Any view type other than the normal constant falls through to the gold builder.
            if (v_SubMenuItemInfo.MenuViewType == MenuConstant.MENU_VIEW_TYPE_NORMAL)
            {
                //普通菜单栏
                ToolStripMenuItem toolStripMenuItem = MenuManager.BuildToolStripMenuItemByNormal(v_SubMenuItemInfo);
                this.Items.Add(toolStripMenuItem);
            }
            else
            {
                //金太阳菜单
                ToolStripMenuItem toolStripMenuItem = MenuManager.BuildToolStripMenuItemByGold(v_SubMenuItemInfo);
                this.Items.Add(toolStripMenuItem);
            }
        }

        /// <summary>
        /// 构造菜单
        /// </summary>
        public void BuildMenuStrip(MenuItemInfo v_MenuItemInfo)
        {
            // Children are added in list order; if one fails validation, the ones before it stay
            // added.
            foreach (MenuItemInfo menuItemInfo in v_MenuItemInfo.SubMenuItemInfo)
            {
                AddSubMenu(menuItemInfo);
            }
        }

    }
}
