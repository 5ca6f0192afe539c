/*
 * Turns a MenuItemInfo hierarchy into a TreeView and runs the matching item when a node is
 * clicked. BuildMenuStrip adds one fixed root node and hands each top-level item to AddSubMenu,
 * which recurses through SubMenuItemInfo and records each node and its MenuItemInfo in two
 * hashtables keyed by MenuID. A click passes the node's Name, which is the MenuID, to
 * GoldTreeViewClick, which looks the info up and creates or reuses the target object by
 * reflection. Image indexes only line up if images are appended in the same order that count
 * advances, so the root images must be added before any AddSubMenu call.
 */
using System;
using System.Windows.Forms;
using veldadex.comm ;

namespace veldadex.menu
{
    /// <summary>
    /// 功能名称:GoldTreeView
    /// 功能情况：根据菜单信息,形成类似windows菜单栏一样的效果
    /// </summary>
    public class GoldTreeView : TreeView
    {
        /// <summary>
        /// 用于保存菜单表中对应的树结构节点
        /// </summary>
        System.Collections.Hashtable m_htTreeNode = new System.Collections.Hashtable();
        /// <summary>
        /// 用于保存菜单表中一行数据
        /// </summary>
        System.Collections.Hashtable m_htMenuItemInfo = new System.Collections.Hashtable();
        /// <summary>
        /// 用于保存字符型到图象的映像
        /// </summary>
        ImageList myImageList = new ImageList();
        /// <summary>
        /// 图象下标
        /// </summary>
        private int count = 1;

        public GoldTreeView()
        {
            // Clicking a node routes its Name, set to the MenuID in AddSubMenu, into
            // GoldTreeViewClick.
            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(GoldTreeView_NodeMouseClick);
        }

        /// <summary>
        /// 鼠标单击节点默认绑定的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoldTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.GoldTreeViewClick(e.Node.Name);
        }

        /// <summary>
        /// 单击,进行相应操作
        /// </summary>
        /// <param name="v_sNodeName"></param>
        public void GoldTreeViewClick(string v_sNodeName)
        {
            // Nodes with no stored info, such as the root named ParentNode, give null here and the
            // click does nothing.
            MenuItemInfo v_MenuItemInfo = m_htMenuItemInfo[v_sNodeName] as MenuItemInfo;
            if (v_MenuItemInfo != null)
            {
                // A null or empty class name means the item only groups children and has no
                // action.
                if (v_MenuItemInfo.MenuInvokeClass != null && v_MenuItemInfo.MenuInvokeClass.Length > 0)
                {

                    try
                    {
                        // One menu ID bypasses reflection and starts the browser on a fixed
                        // address instead.
                        if (v_MenuItemInfo.MenuID == "M120000")
                        {
                            System.Diagnostics.Process.Start("iexplore.exe", "http://info.bank.example/channel3/gold/");
                            return;
                        }
                        // Type.GetType returns null for an unknown name; the next member access on
                        // ct then throws and the catch reports it.
                        System.Type ct = System.Type.GetType(v_MenuItemInfo.MenuInvokeClass);//根据类名创建一个Type
                        
                        //以每个表单作为实例化一个对象
                        object a = null;
                        // The method must take exactly one string parameter; if none matches, mi
                        // is null and the Invoke call throws into the catch.
                        if (v_MenuItemInfo.MenuInvokeMethod != null && v_MenuItemInfo.MenuInvokeMethod.Length > 0)
                        {
                            //取得类型中具体方法的反射对象
                            System.Reflection.MethodInfo mi = ct.GetMethod(v_MenuItemInfo.MenuInvokeMethod, new Type[] { "string".GetType() });
                            // An instance already registered under this MenuID is reused rather
                            // than created anew.
                            a = Global.GMainForm.MainFormToolStrip.GetForm(v_MenuItemInfo.MenuID);
                            if (a == null)
                            {
                                // A new instance is built with its parameterless constructor.
                                a = System.Activator.CreateInstance(ct);
                                if (a is System.Windows.Forms.Form)
                                {
                                    Form v_Form = (Form)a;
                                    // The form gets the MenuID as Name and the menu caption as
                                    // Text before the method runs.
                                    v_Form.Name = v_MenuItemInfo.MenuID;
                                    v_Form.Text = v_MenuItemInfo.MenuName;
                                }
                                //调用反射对象的Invoke方法，相当于调用反射对象的方法
                                mi.Invoke(a, new object[] { v_MenuItemInfo.MenuInvokeMethodPara });
                            }
                            else
                            {
                                // An existing form is passed to AddForm with no method call; an
                                // existing non-form object has the method called again.
                                if (a is System.Windows.Forms.Form)
                                {

                                    Global.GMainForm.MainFormToolStrip.AddForm((System.Windows.Forms.Form)a);
                                }
                                else
                                {
                                    mi.Invoke(a, new object[] { v_MenuItemInfo.MenuInvokeMethodPara });
                                }
                            }
                        }
                        else
                        {
                            // Without a method name only the constructor runs and the instance is
                            // not kept.
                            a = System.Activator.CreateInstance(ct);
                        }
                    }
                    catch (Exception e)
                    {
                        // The message shows the attempted call as Class.Method("para") followed by
                        // the exception text.
                        string v_sErr = "动态调用方法出错：" + v_MenuItemInfo.MenuInvokeClass + "." + v_MenuItemInfo.MenuInvokeMethod + "(\"" + v_MenuItemInfo.MenuInvokeMethodPara + "\")";
                        v_sErr += veldadex.comm.CommUtil.GetExceptionMsg(e);
                        veldadex.comm.CommUtil.ShowErrMsg(v_sErr);

                    }

                }
            }
        }

        /// <summary>
        /// 加载菜单
        /// </summary>
        /// <param name="v_MenuInfo"></param>
        /// <param name="v_ParentTree"></param>
        public void AddSubMenu(MenuItemInfo v_MenuInfo, TreeNode v_ParentTree)
        {
            // The node may already exist as a placeholder, created when a child naming this ID as
            // its father was loaded first.
            TreeNode tn = m_htTreeNode[v_MenuInfo.MenuID] as TreeNode;
            if (tn == null)
            {
                tn = new TreeNode();
                // Hashtable.Add throws on a duplicate key, so each MenuID enters the node table once.
                m_htTreeNode.Add(v_MenuInfo.MenuID, tn);
            }
            // A placeholder node has no info yet, so the info is added whether the node is new or not.
            if (!m_htMenuItemInfo.ContainsKey(v_MenuInfo.MenuID))
                m_htMenuItemInfo.Add(v_MenuInfo.MenuID, v_MenuInfo);
            tn.Name = v_MenuInfo.MenuID;
            tn.Text = v_MenuInfo.MenuName;
            // Two images are appended per item, normal then selected, matching the two steps of
            // count below.
            myImageList.Images.Add(System.Drawing.Image.FromFile(Global.LOCAL_APP_PATH + "/" + v_MenuInfo.MenuImage11));
            myImageList.Images.Add(System.Drawing.Image.FromFile(Global.LOCAL_APP_PATH + "/" + v_MenuInfo.MenuImage22));
            // count starts at 1 and BuildMenuStrip puts the root images at 0 and 1, so the first
            // item gets ImageIndex 2 and SelectedImageIndex 3, the next 4 and 5.
            count += 1;
            tn.ImageIndex = count;
            count += 1;
            tn.SelectedImageIndex = count;
            // An empty MenuFather hangs the node under the root passed in, a known father takes it
            // as a child, and an unknown father gets a placeholder stored under its ID for its own
            // AddSubMenu call to reuse.
            TreeNode tn2 = m_htTreeNode[v_MenuInfo.MenuFather] as TreeNode;
            if (tn2 == null)
            {
                tn2 = new TreeNode();
                if (v_MenuInfo.MenuFather.Length <= 0)
                {
                    v_ParentTree.Nodes.Add(tn);
                }
                else
                {

                    m_htTreeNode.Add(v_MenuInfo.MenuFather, tn2);
                    tn2.Nodes.Add(tn);
                }

            }
            else
            {
                tn2.Nodes.Add(tn);
            }
            // Children recurse with the same root, so only their MenuFather decides where they
            // hang; a child of this item finds tn already in the table.
            foreach (MenuItemInfo v_MenuInfoSub in v_MenuInfo.SubMenuItemInfo)
            {
                this.AddSubMenu(v_MenuInfoSub, v_ParentTree);
            }


        }

        /// <summary>
        ///  一级菜单加载
        /// </summary>
        /// <param name="v_MenuItemInfo"></param>
        public void BuildMenuStrip(MenuItemInfo v_MenuItemInfo)
        {

            // The root is stored in neither hashtable, so clicking it does nothing and no item can
            // name it as a father.
            TreeNode tn = new TreeNode();
            tn.Name = "ParentNode";
            tn.Text = "交易终端";
            tn.ImageIndex = 0;
            tn.SelectedImageIndex = 1;
            // Root images take indexes 0 and 1, matching the indexes set above, before any
            // AddSubMenu call.
            myImageList.Images.Add(System.Drawing.Image.FromFile(Global.LOCAL_APP_PATH + "/image/zj011.gif"));
            myImageList.Images.Add(System.Drawing.Image.FromFile(Global.LOCAL_APP_PATH + "/image/zj012.gif"));

            this.Nodes.Add(tn);

            foreach (MenuItemInfo v_MenuInfo in v_MenuItemInfo.SubMenuItemInfo)
            {
                AddSubMenu(v_MenuInfo, tn);

            }
            this.ImageList = myImageList;
            // Only the root is expanded; deeper levels start collapsed.
            this.Nodes[0].Expand();

        }

        //外部程序调用得到一个匹配字符名称的树节点
        public System.Windows.Forms.TreeNode GetTreeNode(string v_sNodeName)
        {
            //需要模仿一下递归的算法,解析该树节点
            //该开始时以第一个节点为根开始,直到找到最后的子节点
            foreach (System.Windows.Forms.TreeNode tn in this.Nodes)
            {
                // Top-level nodes are searched in order, each depth-first; the first node whose
                // Name matches is returned, otherwise null.
                System.Windows.Forms.TreeNode v_tn = this.GetTreeNode(tn, v_sNodeName);
                if (v_tn != null) return v_tn;
            }
            return null;

        }

        /// <summary>
        /// Checks the node itself before its children, so a higher match wins over a deeper node
        /// with the same Name; returns null when the subtree has none.
        /// </summary>
        private System.Windows.Forms.TreeNode GetTreeNode(System.Windows.Forms.TreeNode tn, string v_sNodeName)
        {
            if (tn.Name == v_sNodeName)
                return tn;
            foreach (System.Windows.Forms.TreeNode v_tn in tn.Nodes)
            {
                System.Windows.Forms.TreeNode v_tnFound = this.GetTreeNode(v_tn, v_sNodeName);
                if (v_tnFound != null) return v_tnFound;
            }
            return null;

        }
    }
}
