/*
 * Tests handwriting recognition, page search over typed text and title ink under each title search
 * kind, and the alarm timing rules and alarm window. Ink comes from WriteHll, which draws fixed
 * strokes through Pen.Draw by sending mouse events, as a user would. Each test starts on the fresh
 * notebook that TestData provides. Tests that recognise ink call SetTabletPcStatus before anything
 * that uses the recogniser.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Ink;
using Xunit;

namespace Bibouroku.Tests
{
	/// <summary>
	/// Jobs 7, 8 and 10: search, ink to text through the recogniser, and the alarm.
	/// </summary>
	public class InkAndAlarmTests : TestData
	{
		/// <summary>
		/// "HLL" in block letters, drawn with the mouse.
		/// </summary>
		private static Ink WriteHll()
		{
			// The picture is given a size, so every drawn point lies inside it.
			InkPicture picture = new InkPicture();
			picture.Size = new Size(200, 80);
			// Five strokes in all: two uprights and a crossbar for H, then two L shapes, each
			// drawn down and then right.
			Pen.Draw(picture, new Point(10, 10), new Point(10, 50));
			Pen.Draw(picture, new Point(35, 10), new Point(35, 50));
			Pen.Draw(picture, new Point(10, 30), new Point(35, 30));
			Pen.Draw(picture, new Point(55, 10), new Point(55, 50), new Point(80, 50));
			Pen.Draw(picture, new Point(100, 10), new Point(100, 50), new Point(125, 50));
			return picture.Ink;
		}

		[Fact]
		public void RecogniserTurnsInkIntoText()
		{
			// The tablet status is set first, so the recogniser check that follows reads a
			// filled-in value.
			TabletPCLib.SetTabletPcStatus();
			Assert.True(TabletPCLib.IsDefaultRecoInstalled);
			Assert.Equal("HLL", TabletPCLib.InkToText(WriteHll()));
			// Ink with no strokes gives null, not an empty string.
			Assert.Null(TabletPCLib.InkToText(new Ink()));
		}

		[Fact]
		public void SearchFindsTypedTextAndInkByBothSearchKinds()
		{
			TabletPCLib.SetTabletPcStatus();
			AddPage("会議", "議事録をまとめる", 1);
			PageData inked = AddPage("", "", 1);
			// The title ink is added after AddPage has already saved the page, so the page is
			// saved again just below.
			inked.TitleInk = WriteHll().Save();
			inked.SaveXML();

			// Key 1 is the first page added to the fresh notebook.
			PageData typed = BibourokuData.NoteData.getPageByKey(1);
			// The two words are separated by a full-width space, and both must occur in the
			// content for a ContentText match.
			Assert.Equal(PageData.MatchKeyword.ContentText, typed.SearchKeyword("議事録　まとめる"));
			// One missing word makes the whole search Unmatch, so every word has to be found.
			Assert.Equal(PageData.MatchKeyword.Unmatch, typed.SearchKeyword("議事録 予定"));
			// An empty keyword is reported as Error rather than Unmatch.
			Assert.Equal(PageData.MatchKeyword.Error, typed.SearchKeyword(""));

			// None never looks at the ink, and Normal recognises the ink during the search. Fast
			// finds the ink only after SaveAllPageData has run over the pages.
			BibourokuData.TitleSearchKind = DefaultConfig.SearchKind.None;
			Assert.Equal(PageData.MatchKeyword.Unmatch, inked.SearchKeyword("HLL"));
			BibourokuData.TitleSearchKind = DefaultConfig.SearchKind.Normal;
			Assert.Equal(PageData.MatchKeyword.TitleInk, inked.SearchKeyword("HLL"));
			BibourokuData.TitleSearchKind = DefaultConfig.SearchKind.Fast;
			Assert.Equal(PageData.MatchKeyword.Unmatch, inked.SearchKeyword("HLL"));
			BibourokuData.NoteData.SaveAllPageData();
			Assert.Equal(PageData.MatchKeyword.TitleInk, inked.SearchKeyword("HLL"));
		}

		[Fact]
		public void NoteSearchMovesToTheMatchingPage()
		{
			AddPage("一", "", 1);
			PageData found = AddPage("買い物メモ", "", 1);
			// The current page is set to key 1, so a successful search has to move away from it.
			BibourokuData.NoteData.setCurrentPage(0, 1);
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			ToolStripTextBox keyword = Field<ToolStripTextBox>(note, "SearchToolStripTextBox");
			// The search box is expected to be 50 pixels wide.
			Assert.Equal(50, keyword.TextBox.Width);
			keyword.Text = "買い物";
			Call(note, "SearchToolStripButton_Click", null, EventArgs.Empty);
			Assert.Same(found, BibourokuData.NoteData.getCurrentPage());
		}

		/// <summary>
		/// Builds a page that is never saved, carrying only a due date and an alarm kind, for the
		/// pure timing checks.
		/// </summary>
		private static PageData Due(DateTime fixDate, PageData.AlarmKind alarm)
		{
			PageData page = new PageData();
			page.FixDate = fixDate;
			page.Alarm = alarm;
			return page;
		}

		[Fact]
		public void AlarmFallsOnTheMinuteOfItsRepeat()
		{
			DateTime fix = new DateTime(2026, 12, 14, 9, 30, 0);	// a Monday
			// 40 seconds past the due time still falls in the same minute, so Once fires.
			Assert.True(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Once), fix.AddSeconds(40)));
			// One day or one minute later, Once does not fire.
			Assert.False(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Once), fix.AddDays(1)));
			Assert.False(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Once), fix.AddMinutes(1)));
			// Daily fires at the same time on any later day, but not on the day before the due
			// date.
			Assert.True(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Daily), fix.AddDays(3)));
			Assert.False(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Daily), fix.AddDays(-1)));
			// Weekly fires 14 days on, a whole number of weeks, and not 3 days on.
			Assert.True(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Weekly), fix.AddDays(14)));
			Assert.False(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Weekly), fix.AddDays(3)));
			// Monthly fires on the same day and time two months on, and not 7 days on.
			Assert.True(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Monthly), fix.AddMonths(2)));
			Assert.False(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.Monthly), fix.AddDays(7)));
			Assert.False(AlarmForm.IsAlarmTime(Due(fix, PageData.AlarmKind.None), fix));
		}

		[Fact]
		public void AlarmWindowListsThePagesDueNow()
		{
			DateTime now = DateTime.Now;
			PageData due = AddPage("歯医者", "", 1);
			// The due date is cut down to the current minute, dropping seconds, so it matches now.
			due.FixDate = now.Date.AddHours(now.Hour).AddMinutes(now.Minute);
			due.Alarm = PageData.AlarmKind.Once;
			// A second page with no alarm shows that only the due page is listed.
			AddPage("ほか", "", 1);

			AlarmForm alarm = new AlarmForm();
			// SetAlarmData collects the due pages, and then ShowMessage shows the window only when
			// any are found.
			alarm.SetAlarmData();
			alarm.ShowMessage();

			Assert.True(alarm.Visible);
			ListViewItem item = Assert.Single(Field<ListView>(alarm, "AlarmListView").Items.Cast<ListViewItem>());
			Assert.Equal("歯医者", item.Text);
		}

		[Fact]
		public void AlarmWindowNamesAPenPageByItsRecognisedTitle()
		{
			TabletPCLib.SetTabletPcStatus();
			DateTime now = DateTime.Now;
			// The page has no typed title, so the list entry has to come from recognising its
			// title ink.
			PageData due = AddPage("", "", 1);
			due.TitleInk = WriteHll().Save();
			due.FixDate = now.Date.AddHours(now.Hour).AddMinutes(now.Minute);
			due.Alarm = PageData.AlarmKind.Once;

			AlarmForm alarm = new AlarmForm();
			alarm.SetAlarmData();
			alarm.ShowMessage();

			ListViewItem item = Assert.Single(Field<ListView>(alarm, "AlarmListView").Items.Cast<ListViewItem>());
			Assert.Equal("HLL", item.Text);
		}

		[Fact]
		public void AlarmWindowStaysHiddenWhenNothingIsDue()
		{
			AddPage("ほか", "", 1);
			AlarmForm alarm = new AlarmForm();
			alarm.SetAlarmData();
			alarm.ShowMessage();
			// With nothing due, ShowMessage leaves the window hidden.
			Assert.False(alarm.Visible);
		}
	}
}
