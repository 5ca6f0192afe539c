/*
 * Builds ToolStripMenuItems from a tree of MenuItemInfo records in one of two styles. The normal
 * style recurses into submenus and gives each leaf a click handler that loads a class by name
 * through reflection. That handler then creates the object, reuses a form already tracked under
 * the menu ID, or calls a one-string method on it. The gold style gives each top item a
 * TwoMenuPanel on the main form and records it in a static list and a static table. A static
 * current-panel field lets each gold click hide the panel that the previous gold click showed.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;

using veldadex.comm;
using veldadex.control;

namespace veldadex.menu
{
    /// <summary>
    /// 菜单管理
    /// </summary>
    public class MenuManager
    {
        public MenuManager() { }

        /// <summary>
        /// 根据菜单配置信息创建菜单 - 一般菜单方式
        /// </summary>
        public static ToolStripMenuItem BuildToolStripMenuItemByNormal(MenuItemInfo v_MenuInfo)
        {
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem.Name = v_MenuInfo.MenuID;
            toolStripMenuItem.Text = v_MenuInfo.MenuName;
            toolStripMenuItem.Tag = v_MenuInfo;//把menuinfo保存到Tag里面去

            // Children are built depth first by this same method, so the drop-downs have as many
            // levels as the MenuInfo tree.
            foreach (MenuItemInfo Info in v_MenuInfo.SubMenuItemInfo)
            {
                toolStripMenuItem.DropDownItems.Add(BuildToolStripMenuItemByNormal(Info));
            }

            // Only items with no submenus get a handler, and an empty MenuInvokeClass makes the
            // click do nothing.
            if (v_MenuInfo.SubMenuItemInfo.Count <= 0)
            {
                toolStripMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
                {
                    if (v_MenuInfo.MenuInvokeClass != null && v_MenuInfo.MenuInvokeClass.Length > 0)
                    {
                        Type classType;
                        object fObj;
                        MethodInfo methodInfo;
                        Form frm;

                        try
                        {
                            // Type.GetType returns null for a name it cannot resolve, and the next
                            // GetMethod or CreateInstance call then throws into the catch below,
                            // which shows the error.
                            classType = Type.GetType(v_MenuInfo.MenuInvokeClass);
                            fObj = null;

                            if (v_MenuInfo.MenuInvokeMethod != null && v_MenuInfo.MenuInvokeMethod.Length > 0)
                            {
                                // Only an overload taking exactly one string parameter matches,
                                // because MenuInvokeMethodPara is passed as its single argument.
                                methodInfo = classType.GetMethod(v_MenuInfo.MenuInvokeMethod, new Type[] { "".GetType() });

                                // An object already registered under this menu ID is reused
                                // instead of creating a second instance.
                                fObj = Global.GMainForm.MainFormToolStrip.GetForm(v_MenuInfo.MenuID);
                                if (fObj == null)
                                {
                                    fObj = Activator.CreateInstance(classType);
                                    if (fObj is Form)
                                    {
                                        frm = (Form)fObj;
                                        frm.Name = v_MenuInfo.MenuID;
                                        frm.Text = v_MenuInfo.MenuName;
                                    }

                                    methodInfo.Invoke(fObj, new object[] { v_MenuInfo.MenuInvokeMethodPara });
                                }
                                else
                                {
                                    // An existing form is passed back to AddForm without calling
                                    // the method again, and only a non-form object has the method
                                    // invoked again.
                                    if (fObj is Form)
                                    {
                                        Global.GMainForm.MainFormToolStrip.AddForm((Form)fObj);
                                    }
                                    else
                                    {
                                        methodInfo.Invoke(fObj, new object[] { v_MenuInfo.MenuInvokeMethodPara });
                                    }
                                }
                            }
                            else
                            {
                                // With no method name the class is only instantiated, and the
                                // object is not kept, so any work must happen in its constructor.
                                fObj = Activator.CreateInstance(classType);
                            }
                        }
                        catch (Exception ex)
                        {
                            string errMsg = "动态调用方法出错：" + v_MenuInfo.MenuInvokeClass + "." + v_MenuInfo.MenuInvokeMethod + "(\"" + v_MenuInfo.MenuInvokeMethodPara + "\")";
                            errMsg += CommUtil.GetExceptionMsg(ex);
                            CommUtil.ShowErrMsg(errMsg);
                        }
                    }
                });
            }

            return toolStripMenuItem;
        }

        /// <summary>
        /// 根据菜单配置信息创建菜单 - 黄金菜单方式
        /// </summary>
        public static ToolStripMenuItem BuildToolStripMenuItemByGold(MenuItemInfo v_MenuInfo)
        {
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem.Name = v_MenuInfo.MenuID;
            toolStripMenuItem.Text = v_MenuInfo.MenuName;
            toolStripMenuItem.Tag = v_MenuInfo;//把menuinfo保存到Tag里面去

            TwoMenuPanel SubTwoMenuPanel = new TwoMenuPanel();
            // Hashtable.Add throws ArgumentException if two gold items share a MenuID, so IDs must
            // be unique across all gold menus built.
            alTwoMenuPanels.Add(SubTwoMenuPanel);
            htTwoMenuPanels.Add(toolStripMenuItem.Name, SubTwoMenuPanel);

            Global.GMainForm.Controls.Add(SubTwoMenuPanel);
            foreach (MenuItemInfo Info in v_MenuInfo.SubMenuItemInfo)
            {
                SubTwoMenuPanel.AddMenu(Info);
            }

            toolStripMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Hide the panel shown by the previous gold click, then record and show this
                // item's panel; the static field is the state that all gold handlers share.
                if (m_CurrTwoMenuPanel != null)
                    m_CurrTwoMenuPanel.Visible = false;
                m_CurrTwoMenuPanel = SubTwoMenuPanel;
                m_CurrTwoMenuPanel.Visible = true;
                m_CurrTwoMenuPanel.Show();

            });

            return toolStripMenuItem;
        }

        /// <summary>
        /// Holds every panel created by BuildToolStripMenuItemByGold, in build order, and nothing
        /// here removes entries.
        /// </summary>
        private static ArrayList alTwoMenuPanels = new ArrayList();
        /// <summary>
        /// 所有二级菜单列表
        /// </summary>
        public static ArrayList ArrayListTwoMenuPanels
        {
            get { return alTwoMenuPanels; }
        }


        private static Hashtable htTwoMenuPanels = new Hashtable();
        /// <summary>
        /// 所有二级菜单列表
        /// </summary>
        public static Hashtable HashtableTwoMenuPanels
        {
            get { return htTwoMenuPanels; }
        }

        /// <summary>
        /// Null until the first gold item is clicked; after that it holds the panel that the latest
        /// click made visible.
        /// </summary>
        private static TwoMenuPanel m_CurrTwoMenuPanel = null;
        public static TwoMenuPanel CurrTwoMenuPanel
        {
            get { return m_CurrTwoMenuPanel; }
        }


    }
}
