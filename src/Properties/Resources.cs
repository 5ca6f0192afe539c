/*
 * Provides the soft-keyboard button image: a 19 by 21 bitmap filled with the system control
 * colour, created anew on every read of btnkey.
 */
using System.Drawing;

namespace veldadex.Properties
{
    /// <summary>
    /// 程序用到的图片资源。没有 resx：按钮图片是空白的占位图
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 软键盘按钮图片（19 x 21 空白）
        /// </summary>
        internal static Bitmap btnkey
        {
            get
            {
                Bitmap bmp = new Bitmap(19, 21);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(SystemColors.Control);
                }
                return bmp;
            }
        }
    }
}
