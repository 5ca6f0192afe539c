/*
 * Turns '|'-separated menu item lines into a tree of MenuItemInfo nodes under an unnamed root.
 * BuildMenuItemInfo keeps one node per MenuID in a local table. A child seen before its parent
 * gets a placeholder parent holding only MenuID, and Parse fills that same object in when the
 * parent's own line arrives. AddSubMenuItemInfo links each node to its father. Images are loaded
 * through a static cache that all instances share.
 */
#region ----------------------系统引用----------------------
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
#endregion

#region ----------------------自定义引用----------------------
using veldadex.comm;
using veldadex.trans.msg;
#endregion

namespace veldadex.menu
{
	public class MenuItemInfo
	{
		/// <summary>
		/// 图片清单索引列表
		/// </summary>
        private static System.Collections.Hashtable m_htImages = new System.Collections.Hashtable();
		public Image MenuImage1 = null;//菜单项图片1
		public string MenuImage11;//菜单项图片1
		//MENU_ITEM : MENU_ID|MENU_TEXT|MENU_FATHER_ID|MENU_VIEW_TYPE|MENU_IMAGE1|MENU_IMAGE2|MENU_INVOKE_CLASS|MENU_INVOKE_METHOD|MENU_INVOKE_METHOD_PARA*|SUB_MENU_ITEM1|SUB_MENU_ITEM2|SUB_MENU_ITEM3
		private static int MENU_SIZE = 9;
		private static int MENU_ID = 0;
		private static int MENU_TEXT = 1;
		private static int MENU_FATHER = 2;
		private static int MENU_VIEW_TYPE = 3;
		private static int MENU_IMAGE1 = 4;
		private static int MENU_IMAGE2 = 5;
		private static int MENU_INVOKE_CLASS = 6;
		private static int MENU_INVOKE_METHOD = 7;
		private static int MENU_INVOKE_METHOD_PARA = 8;

		/// <summary>
		/// '|' splits the fields of one item, while '^' splits the items of a whole menu string.
		/// </summary>
		private static char SEPARATOR_CHAR_MENU_ITEM = '|';
		private static char SEPARATOR_CHAR_MENU = '^';
		public Image MenuImage2 = null;//菜单项图片2
		public string MenuImage22;//菜单项图片2
		public string MenuID = "";
		public string MenuName = "";
		public string MenuFather = "";
		public string MenuViewType = "";
		public string MenuInvokeClass = "";
		public string MenuInvokeMethod = "";
		public string MenuInvokeMethodPara = "";

		/// <summary>
		/// The list keeps insertion order for SubMenuItemInfo, and the table catches a repeated
		/// MenuID.
		/// </summary>
		private ArrayList m_alSubMenuItemInfo = new ArrayList();
		private Hashtable m_htSubMenuItemInfo = new Hashtable();

		public MenuItemInfo()
		{

		}

		public MenuItemInfo(string v_sMenuItem)
		{
			Parse(v_sMenuItem);
		}

		/// <summary>
		/// Needs at least MENU_SIZE fields, so at least 9 once split on '|'. A line with 8 or
		/// fewer leaves every field as it was and reports no error.
		/// </summary>
		public void Parse(string v_sMenuItem)
		{
			try
			{
				string[] sMenuItem = v_sMenuItem.Split(SEPARATOR_CHAR_MENU_ITEM);
				// Only indexes 0 to 8 are read; any fields after them are ignored.
				if (sMenuItem.Length >= MENU_SIZE)
				{
					MenuID = sMenuItem[MENU_ID];
					MenuName = sMenuItem[MENU_TEXT];
					MenuFather = sMenuItem[MENU_FATHER];
					MenuViewType = sMenuItem[MENU_VIEW_TYPE];
					MenuInvokeClass = sMenuItem[MENU_INVOKE_CLASS];
					MenuInvokeMethod = sMenuItem[MENU_INVOKE_METHOD];
					MenuInvokeMethodPara = sMenuItem[MENU_INVOKE_METHOD_PARA];
					MenuImage11 = sMenuItem[MENU_IMAGE1];
					MenuImage22 = sMenuItem[MENU_IMAGE2];
					// An empty image name leaves MenuImage1 or MenuImage2 at its earlier value.
					if (sMenuItem[MENU_IMAGE1].Length > 0)
						MenuImage1 = BuildImage(sMenuItem[MENU_IMAGE1]);
					if (sMenuItem[MENU_IMAGE2].Length > 0)
						MenuImage2 = BuildImage(sMenuItem[MENU_IMAGE2]);

				}
			}
			catch(Exception e)
			{
				CommUtil.ShowErrMsg("菜单解析错误:"+v_sMenuItem);
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}

		public void AddSubMenuItemInfo(MenuItemInfo SubMenuItemInfo)
		{
			// Both checks throw before anything is added. For example, a node with MenuID "A"
			// rejects a child whose MenuFather is "B". The root's MenuID is "", so it accepts only
			// children with an empty MenuFather.
			if(m_htSubMenuItemInfo[SubMenuItemInfo.MenuID]!=null)
				throw new Exception("菜单标识重复错误");
			if(!MenuID.Equals(SubMenuItemInfo.MenuFather))
				throw new Exception("正在添加的子菜单的父菜单与当前菜单标识不符");
			m_alSubMenuItemInfo.Add(SubMenuItemInfo);
			m_htSubMenuItemInfo.Add(SubMenuItemInfo.MenuID,SubMenuItemInfo);
		}

		public void AddSubMenuItemInfo(MenuItemInfo[] SubMenuItemInfos)
		{
			// Stops at the first exception, and items added before it stay in place.
			foreach(MenuItemInfo subMenuItemInfo in SubMenuItemInfos)
				AddSubMenuItemInfo(subMenuItemInfo);
		}

		public void AddSubMenuItemInfo(string v_sSubMenuItemInfo)
		{
			// A line of 8 or fewer fields parses to an empty MenuID and MenuFather. Such a node is
			// accepted only by a node whose MenuID is also empty.
			if(v_sSubMenuItemInfo.Length<=0)
				return;
			MenuItemInfo subMenuItemInfo = new MenuItemInfo();
			subMenuItemInfo.Parse(v_sSubMenuItemInfo);
			AddSubMenuItemInfo(subMenuItemInfo);
		}

		public void AddSubMenuItemInfo(string[] v_sSubMenuItemInfos)
		{
			foreach(string sSubMenuItemInfo in v_sSubMenuItemInfos)
			{
				if(sSubMenuItemInfo.Length<=0)
					continue;
				AddSubMenuItemInfo(sSubMenuItemInfo);
			}
		}
	
		public static MenuItemInfo BuildMenuItemInfo(string[] v_sMenuItemInfos)
		{
			MenuItemInfo RootMenuItemInfo = new MenuItemInfo();

			Hashtable htMenuItemInfos = new Hashtable();
			foreach(string sMenuItemInfo in v_sMenuItemInfos)
			{
				if(sMenuItemInfo.Length<=0)
					continue;
				MenuItemInfo tmpMenuItemInfo = new MenuItemInfo(sMenuItemInfo);
				MenuItemInfo thisMenuItemInfo = (MenuItemInfo)htMenuItemInfos[tmpMenuItemInfo.MenuID];
				if(thisMenuItemInfo==null)
				{
					thisMenuItemInfo = new MenuItemInfo();
					htMenuItemInfos.Add(tmpMenuItemInfo.MenuID,thisMenuItemInfo);
				}
				thisMenuItemInfo.Parse(sMenuItemInfo);
				if(thisMenuItemInfo.MenuFather.Length<=0)
				{
					RootMenuItemInfo.AddSubMenuItemInfo(thisMenuItemInfo);
				}
				else
				{
					// If the father's line never appears, its placeholder is never attached to the
					// root. The placeholder's subtree then cannot be reached from the returned
					// root.
					MenuItemInfo fatherMenuItemInfo = (MenuItemInfo)htMenuItemInfos[thisMenuItemInfo.MenuFather];
					if(fatherMenuItemInfo==null)
					{
						fatherMenuItemInfo = new MenuItemInfo();
						fatherMenuItemInfo.MenuID = thisMenuItemInfo.MenuFather;
						htMenuItemInfos.Add(fatherMenuItemInfo.MenuID,fatherMenuItemInfo);
					}
					// A repeated MenuID under the same father throws the duplicate error from
					// here.
					fatherMenuItemInfo.AddSubMenuItemInfo(thisMenuItemInfo);
				}			
			}
			return RootMenuItemInfo;
		}

		public static MenuItemInfo BuildMenuItemInfo(string v_sMenu)
		{
			// Empty segments, such as one after a trailing '^', are skipped by the string[]
			// overload.
			string[] sMenuItemInfos = v_sMenu.Split(SEPARATOR_CHAR_MENU);
			return BuildMenuItemInfo(sMenuItemInfos);
		}

		public static MenuItemInfo BuildMenuItemInfo(ArrayListMsg v_almMenuInfo)
		{
			string[] sMenuItemInfos = new string[v_almMenuInfo.Count];
			for(int i=0;i<v_almMenuInfo.Count;i++)
			{
				// Each element must itself be an ArrayListMsg; a cast failure throws. The element
				// is turned into one item line by calling ToString with '|'.
				sMenuItemInfos[i] = ((ArrayListMsg)v_almMenuInfo[i]).ToString(SEPARATOR_CHAR_MENU_ITEM);
			}
			return BuildMenuItemInfo(sMenuItemInfos);
		}

		private static Image BuildImage(string v_sImageFileName)
		{
			try
			{
				Image image = (Image)m_htImages[v_sImageFileName];
				if(image==null)
				{
					// Every item that names this file receives the same Image instance.
					image = Image.FromFile(v_sImageFileName);
					m_htImages.Add(v_sImageFileName,image);
				}
				return image;
			}
			catch(Exception ex)
			{
				string infoMsg = "创建图片错误：FileName=["+v_sImageFileName+"]";
				infoMsg+=CommUtil.GetExceptionMsg(ex);
				// The error is shown and null is returned, so the caller keeps going.
				CommUtil.ShowErrMsg(infoMsg);
				return null;
			}
		}

		public ArrayList SubMenuItemInfo
		{
			get
			{
				// Returns the live list. Adding to it directly bypasses the duplicate-id table.
				return m_alSubMenuItemInfo;
			}
		}
	}
}
