/*
 * Starts the application: unhandled UI-thread exceptions are routed to a handler that only logs
 * them, and a named mutex lets just one instance run, with a second instance exiting at once. The
 * first instance checks that the ink library can be used, creates the main form and runs a message
 * loop that is not tied to any form, so it ends only when Application.Exit or ExitThread is
 * called.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using System.Drawing.Imaging;
using System.Threading;
using System.Media;

namespace Bibouroku
{
	static class Program
	{
		[STAThread]

		static void Main()
		{
			CustomExceptionHandler ceh = new CustomExceptionHandler();
			Application.ThreadException += new ThreadExceptionEventHandler(ceh.OnThreadException);
			System.Threading.Mutex mutex = new System.Threading.Mutex(false, "Bibouroku");
			if (mutex.WaitOne(0, false))
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				// SetTabletPcStatus catches its own probe failures, so an exception reaching this
				// catch comes from initializing TabletPCLib itself, such as creating its static
				// Recognizers.
				try
				{
					//ここで利用OSチェックをします
					TabletPCLib.SetTabletPcStatus();
				}
				catch (System.Exception)
				{
					MessageBox.Show("このPCでは太郎君の備忘録はご利用になれません。\n動作環境をご確認ください。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Application.Exit();
					return;
				}
				new BibourokuForm();
				Application.Run();

				mutex.ReleaseMutex();
			}
			mutex.Close();
		}
	}
	
	class CustomExceptionHandler
	{
		public void OnThreadException(object sender, ThreadExceptionEventArgs t)
		{
			CommonFunction.TraceLog("OnThreadException発生");
		}
	}
}
