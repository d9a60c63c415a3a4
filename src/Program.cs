/*
 * Runs one copy of the main window: a named mutex is taken with a one-second wait, and a launch
 * that cannot take it shows an error.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace DS_Component_setting
{
	static class Program
	{
		static string myAppName = "GALRALIX Component Setting";
		static string errMsg = myAppName + " is already running!";
		static Mutex mutex;

		[STAThread]
		static void Main()
		{
			mutex = new Mutex(false, myAppName);
			if (mutex.WaitOne(1000, false))
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				Application.Run(new MainForm());

				// Released on the acquiring thread, after the window closes.
				mutex.ReleaseMutex();
			}
			else
			{
				MessageBox.Show(errMsg, "Failed to start", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			mutex.Close();
		}
	}
}
