/*
 * Starts the program on a single-threaded apartment thread and runs the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Duplicate_Content_Checker_Software
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Main());
		}
	}
}
