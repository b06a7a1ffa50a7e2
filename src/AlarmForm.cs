/*
 * Collects the pages whose due time falls in the current minute and shows them in a top-most list
 * window, with a sound. SetAlarmData scans every page in BibourokuData.NoteData into alarmPages
 * using IsAlarmTime. ShowMessage then builds the list from that collection, so it must run after
 * SetAlarmData, and it does nothing when nothing was collected. Each row keeps its page key in
 * Tag, and a double click passes that key to MovePage to open the page in the note window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Bibouroku
{
	/// <summary>
	/// 期日になったページを知らせるウィンドウです。
	/// </summary>
	public class AlarmForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private ListView AlarmListView;
		private ColumnHeader TitleColumnHeader;
		private ColumnHeader FixDateColumnHeader;
		/// <summary>
		/// Filled by SetAlarmData and read by ShowMessage. It is cleared on each scan, so a page
		/// stays in it only for the minute it matches.
		/// </summary>
		private List<PageData> alarmPages = new List<PageData>();

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.AlarmListView = new System.Windows.Forms.ListView();
			this.TitleColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.FixDateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// AlarmListView
			// 
			this.AlarmListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.TitleColumnHeader,
			this.FixDateColumnHeader});
			this.AlarmListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AlarmListView.FullRowSelect = true;
			this.AlarmListView.MultiSelect = false;
			this.AlarmListView.Name = "AlarmListView";
			this.AlarmListView.TabIndex = 0;
			this.AlarmListView.View = System.Windows.Forms.View.Details;
			this.AlarmListView.DoubleClick += new System.EventHandler(this.AlarmListView_DoubleClick);
			// 
			// TitleColumnHeader
			// 
			this.TitleColumnHeader.Text = "表題";
			this.TitleColumnHeader.Width = 200;
			// 
			// FixDateColumnHeader
			// 
			this.FixDateColumnHeader.Text = "期日";
			this.FixDateColumnHeader.Width = 120;
			// 
			// AlarmForm
			// 
			this.ClientSize = new System.Drawing.Size(340, 160);
			this.Controls.Add(this.AlarmListView);
			this.Icon = Properties.Resources.Bibouroku;
			this.Name = "AlarmForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "お知らせ";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		public AlarmForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 今の分に期日を迎えたページを集める
		/// </summary>
		public void SetAlarmData()
		{
			// The time is taken once, so every page is compared against the same minute even if
			// the loop runs past a minute boundary.
			DateTime now = DateTime.Now;
			alarmPages.Clear();
			foreach (PageData pageData in BibourokuData.NoteData.Pages)
			{
				if (IsAlarmTime(pageData, now))
				{
					alarmPages.Add(pageData);
				}
			}
		}

		/// <summary>
		/// 期日を迎えたページがあれば知らせる
		/// </summary>
		public void ShowMessage()
		{
			if (alarmPages.Count == 0)
			{
				return;
			}
			// Clearing first keeps rows from an earlier showing out of this one.
			AlarmListView.Items.Clear();
			foreach (PageData pageData in alarmPages)
			{
				ListViewItem item = new ListViewItem(GetTitle(pageData));
				item.SubItems.Add(pageData.FixDate.ToString("yyyy/MM/dd HH:mm"));
				// The key is stored rather than the page, and AlarmListView_DoubleClick casts it
				// back to int for MovePage.
				item.Tag = pageData.Key;
				AlarmListView.Items.Add(item);
			}
			Show();
			CommonFunction.PlaySound(Properties.Resources.alerm);
		}

		/// <summary>
		/// 期日（FixDate）とアラームの種類から、その分がアラームの時刻かどうか
		/// </summary>
		public static bool IsAlarmTime(PageData pageData, DateTime now)
		{
			DateTime fixDate = pageData.FixDate;
			// Only hour and minute take part and seconds are ignored, so a due time of 09:30
			// matches any now from 09:30:00 to 09:30:59.
			if (fixDate.Hour != now.Hour || fixDate.Minute != now.Minute)
			{
				return false;
			}
			switch (pageData.Alarm)
			{
				// Once fires only on the due date. Daily fires on the due date and on every day
				// after it. Weekly fires on that date and every later day with the same weekday.
				case PageData.AlarmKind.Once:
					return (now.Date == fixDate.Date);
				case PageData.AlarmKind.Daily:
					return (now.Date >= fixDate.Date);
				case PageData.AlarmKind.Weekly:
					return (now.Date >= fixDate.Date && now.DayOfWeek == fixDate.DayOfWeek);
				// Monthly compares the day number, so a due day of 31 never fires in a month with
				// fewer days.
				case PageData.AlarmKind.Monthly:
					return (now.Date >= fixDate.Date && now.Day == fixDate.Day);
				default:
					return false;
			}
		}

		/// <summary>
		/// 表題（タイプ入力の文字、なければインクを変換した文字、それもなければインクを認識した文字）
		/// </summary>
		private static string GetTitle(PageData pageData)
		{
			string title = "";
			// The typed title comes first. Ink is recognised only when there is no typed text and
			// no converted text. Otherwise the converted text is returned as it stands, even if it
			// is empty or null.
			if (pageData.TitleText != null)
			{
				using (RichTextBox rich = new RichTextBox())
				{
					// The RichTextBox is used only to turn the stored RTF into plain text.
					rich.Rtf = pageData.TitleText;
					title = rich.Text.Trim();
				}
			}
			// 表題の文字も変換済みの文字もなければ、標準の検索と同じく表題のインクを認識エンジンで文字にする
			if (title.Length == 0 && string.IsNullOrEmpty(pageData.TitleConvertedText) && pageData.TitleInk != null)
			{
				Microsoft.Ink.Ink ink = new Microsoft.Ink.Ink();
				ink.Load(pageData.TitleInk);
				return TabletPCLib.InkToText(ink);
			}
			return (title.Length > 0 ? title : pageData.TitleConvertedText);
		}

		/// <summary>
		/// ダブルクリックしたページを備忘録に表示する
		/// </summary>
		private void AlarmListView_DoubleClick(object sender, EventArgs e)
		{
			if (AlarmListView.SelectedItems.Count > 0)
			{
				BibourokuData.NoteData.MovePage((int)AlarmListView.SelectedItems[0].Tag);
			}
		}
	}
}
