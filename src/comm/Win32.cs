/*
 * Declares the user32 AnimateWindow import and the flag values it accepts, so a window can slide,
 * fade or expand from its center when shown or hidden.
 */
using System;
using System.Runtime.InteropServices;

namespace veldadex.comm
{
    /// <summary>
    /// user32.dll 的窗口动画函数
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// AnimateWindow 的动画标志
        /// </summary>
        public enum AnimateWindowFlags
        {
            AW_HOR_POSITIVE = 0x00000001,
            AW_HOR_NEGATIVE = 0x00000002,
            AW_VER_POSITIVE = 0x00000004,
            AW_VER_NEGATIVE = 0x00000008,
            AW_CENTER = 0x00000010,
            /// <summary>
            /// AW_HIDE makes the call hide the window. Without it the window is shown, and
            /// AW_ACTIVATE also activates it.
            /// </summary>
            AW_HIDE = 0x00010000,
            AW_ACTIVATE = 0x00020000,
            /// <summary>
            /// AW_SLIDE moves in the direction given by the HOR/VER flags. AW_BLEND fades instead.
            /// </summary>
            AW_SLIDE = 0x00040000,
            AW_BLEND = 0x00080000
        }

        /// <summary>
        /// 以动画显示或隐藏窗口，dwTime 为毫秒，dwFlags 为 AnimateWindowFlags 的组合
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
