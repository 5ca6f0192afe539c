/*
 * Starts the Windows Forms app by enabling visual styles and GDI text rendering before any window
 * exists, then runs veldadex.MainForm's message loop.
 */
using System;
using System.Windows.Forms;


namespace RennovelManager
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new veldadex.MainForm());
		}
	}
}
