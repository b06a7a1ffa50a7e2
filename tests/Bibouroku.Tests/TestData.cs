using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bibouroku.Tests
{
	/// <summary>
	/// Starts each test on a fresh notebook in an empty data folder, as the program does at start-up.
	/// </summary>
	public abstract class TestData : IDisposable
	{
		protected readonly string dataDir;

		protected TestData()
		{
			BibourokuData.initBibourokuData();
			dataDir = Path.Combine(Path.GetTempPath(), "bibouroku-test-" + Guid.NewGuid().ToString("N")) + "/";
			Directory.CreateDirectory(dataDir + "backup");
			BibourokuData.DataDir = dataDir;
			BibourokuData.DoBackup = 2;
			BibourokuData.IsNoteOpen = false;
		}

		/// <summary>
		/// Starts again from the files in the data folder, as a restart of the program does.
		/// </summary>
		protected void Restart()
		{
			BibourokuData.initBibourokuData();
			BibourokuData.DataDir = dataDir;
			BibourokuData.loadData();
		}

		/// <summary>
		/// A saved page with typed title and content.
		/// </summary>
		protected PageData AddPage(string title, string content, int categoryId)
		{
			PageData page = new PageData();
			page.TitleText = Rtf(title);
			page.ContentText = Rtf(content);
			page.TitleInk = new Microsoft.Ink.Ink().Save();
			page.ContentInk = new Microsoft.Ink.Ink().Save();
			page.CategoryId = categoryId;
			Assert.True(BibourokuData.NoteData.addPage(page));
			page.SaveXML();
			return page;
		}

		protected static string Rtf(string text)
		{
			using (Microsoft.Ink.InkEdit box = new Microsoft.Ink.InkEdit())
			{
				box.Text = text;
				return box.Rtf;
			}
		}

		protected static string PlainText(string rtf)
		{
			using (RichTextBox box = new RichTextBox())
			{
				box.Rtf = rtf;
				return box.Text.TrimEnd();
			}
		}

		/// <summary>
		/// A private member of a form, as the user reaches it through the window.
		/// </summary>
		protected static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		protected static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		}

		/// <summary>
		/// While the code under test waits on them, answers the file dialog with this file and
		/// closes each message box, whose captions are returned. Mono's dialogs are forms of its own.
		/// </summary>
		protected System.Collections.Generic.List<string> AnswerDialogs(FileDialog dialog, string file)
		{
			System.Collections.Generic.List<string> captions = new System.Collections.Generic.List<string>();
			if (dialogTimer != null)
			{
				dialogTimer.Dispose();
			}
			Timer timer = dialogTimer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				if (((Form)typeof(FileDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Visible)
				{
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
					typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
				}
				foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						captions.Add(form.Text);
						form.Close();
					}
				}
			};
			timer.Start();
			return captions;
		}

		private Timer dialogTimer;

		public virtual void Dispose()
		{
			if (dialogTimer != null)
			{
				dialogTimer.Dispose();
			}
			foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
			{
				form.Dispose();
			}
			BibourokuData.IsNoteOpen = false;
			Directory.Delete(dataDir, true);
		}
	}

	/// <summary>
	/// The catalogue stand-in service on a free loopback port; WSE_VIA points the program at it.
	/// </summary>
	public sealed class CatalogServiceFixture : IDisposable
	{
		public const string Secret = "YOUR_AWS_SECRET_KEY";
		private readonly Process process;
		public readonly string Url;

		public CatalogServiceFixture() : this(Secret)
		{
		}

		internal CatalogServiceFixture(string secret)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CatalogService.exe");
			process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " " + secret) { UseShellExecute = false, RedirectStandardOutput = true });
			process.StandardOutput.ReadLine();
			Url = "http://127.0.0.1:" + port + "/";
			Environment.SetEnvironmentVariable("WSE_VIA", Url);
		}

		public void Dispose()
		{
			process.Kill();
			Environment.SetEnvironmentVariable("WSE_VIA", null);
		}
	}
}
