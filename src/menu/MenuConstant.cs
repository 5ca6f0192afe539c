using System.Drawing;

namespace veldadex.menu
{
	/// <summary>
	/// 菜单布局常量。
	/// </summary>
	public class MenuConstant
	{
		/// <summary>
		/// These layout values are static, so the menu reads them without an instance. BACK_COLOR
		/// copies the Color struct from Global.GBackColor once, and later changes to it are not
		/// followed.
		/// </summary>
		public MenuConstant()
		{
		}

		////////////布局信息//////////////////////////////////////
		/// <summary>
		/// 菜单面板主背景颜色
		/// </summary>
		public static Color BACK_COLOR = Global.GBackColor;

		/// <summary>
		/// 二级菜单面板宽度
		/// </summary>
		public static int TWO_MENU_PANEL_WIDTH = 120;

		/// <summary>
		/// 三级菜单面板宽度
		/// </summary>
		public static int THREE_MENU_PANEL_WIDTH = 115;
		
		/// <summary>
		/// 菜单按钮图片大小
		/// </summary>
		public static Size MENU_BUTTON_IMAGE_SIZE = new Size(80,50);

		/// <summary>
		/// 菜单按钮标注区域大小
		/// </summary>
		public static Size MENU_LABEL_SIZE = new Size(80,25);	

		/// <summary>
		/// 菜单布局方式--普通方式
		/// </summary>
		public static string MENU_VIEW_TYPE_NORMAL = "1";

		/// <summary>
		/// 菜单布局方式--金牌用户方式
		/// </summary>
		public static string MENU_VIEW_TYPE_GOLD = "2";
	}
}
