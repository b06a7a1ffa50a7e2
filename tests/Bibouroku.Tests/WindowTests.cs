/*
 * Tests the note window and its saved settings, mouse gestures, category tabs, the page info and
 * due-date dialogs, linked files, dropped pictures, sticky notes, the settings window, category
 * images and the info window. Each test drives the forms by setting private controls and calling
 * private handlers through Field and Call. Many tests then Restart to show that the change reached
 * the data folder. The file dialog and message boxes in the category image test are answered by
 * the timer from AnswerDialogs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bibouroku.Tests
{
	/// <summary>
	/// Jobs 2, 4, 9, 11, 13, 14, 17 and 19: the windows and what they change.
	/// </summary>
	public class WindowTests : TestData
	{
		/// <summary>
		/// Opens the note window through NoteData and returns the form it keeps in its private
		/// noteForm field.
		/// </summary>
		private NoteForm OpenNote()
		{
			BibourokuData.NoteData.OpenNote();
			return Field<NoteForm>(BibourokuData.NoteData, "noteForm");
		}

		[Fact]
		public void NoteWindowOpensWithItsSavedStateAndKeepsChanges()
		{
			BibourokuData.NoteData.TopMost = true;
			BibourokuData.NoteData.Opacity = 0.5;
			// TopMost and Opacity are saved before the restart, so the window opens with them.
			BibourokuData.NoteData.SaveXML();
			Restart();

			NoteForm note = OpenNote();
			Assert.True(BibourokuData.IsNoteOpen);
			Assert.True(note.TopMost);
			// Opacity is compared to 2 decimal places, because the form may store it with
			// rounding.
			Assert.Equal(0.5, note.Opacity, 2);

			// Both toggles flip their settings off. Closing saves them, so after the restart they
			// are false while the navigation toolbar stays on.
			Call(note, "BasicToolBarToolStripMenuItem_Click", null, EventArgs.Empty);
			Call(note, "TopMostButton_Click", null, EventArgs.Empty);
			note.Close();
			Assert.False(BibourokuData.IsNoteOpen);
			Restart();
			Assert.False(BibourokuData.NoteData.BasicToolBar);
			Assert.False(BibourokuData.NoteData.TopMost);
			Assert.True(BibourokuData.NoteData.NavigateToolBar);
		}

		[Fact]
		public void DoubleClickOnTheNoteEntersEditMode()
		{
			AddPage("一", "", 1);
			// The double-click action is set to change edit mode, so the double-click below
			// switches editMode on.
			BibourokuData.NoteDoubleClickAction = DefaultConfig.NoteDoubleClickAction.ChangeEditMode;
			NoteForm note = OpenNote();
			Call(note, "NoteForm_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
			Assert.True(Field<bool>(note, "editMode"));
		}

		[Fact]
		public void GestureToTheRightShowsTheNextPage()
		{
			AddPage("一", "", 1);
			PageData second = AddPage("二", "", 1);
			// Starting on key 1 means a rightward gesture has a next page to go to.
			BibourokuData.NoteData.setCurrentPage(0, 1);
			NoteForm note = OpenNote();
			// The drag runs from x 10 to 80 while y moves only from 50 to 52, so the gesture reads
			// as a move to the right.
			Call(note, "NoteContentInkPicture_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 50, 0));
			foreach (int x in new[] { 10, 40, 80 })
			{
				Call(note, "NoteContentInkPicture_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x, 52, 0));
			}
			Call(note, "NoteContentInkPicture_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 80, 52, 0));
			Assert.Same(second, BibourokuData.NoteData.getCurrentPage());
		}

		[Fact]
		public void GestureRecordsEachNewDirectionAsAnArrow()
		{
			MouseGesture gesture = new MouseGesture();
			gesture.Start();
			// (5,3) adds nothing. (0,-30) records up, (2,-60) is still up and adds nothing, (0,0)
			// records down and (-40,0) records left.
			foreach (Point p in new[] { new Point(0, 0), new Point(5, 3), new Point(0, -30), new Point(2, -60), new Point(0, 0), new Point(-40, 0) })
			{
				gesture.Moving(p);
			}
			Assert.Equal("↑↓←", gesture.ToString());
			// Value is the list of recorded directions, and clearing it makes ToString empty.
			gesture.Value.Clear();
			Assert.Equal("", gesture.ToString());
		}

		[Fact]
		public void CategoryTabListsOnlyItsPagesAndPageCategoryCanChange()
		{
			PageData page = AddPage("一", "", 1);
			AddPage("二", "", 3);
			NoteForm note = OpenNote();
			// The category 3 button is passed as sender. Its tab lists only the one page in
			// category 3.
			Call(note, "ChangeCategoryButton_Click", Field<object>(note, "ChangeCategoryButton3"), EventArgs.Empty);
			Assert.Equal(1, Field<BindingNavigator>(note, "NoteBindingNavigator").BindingSource.Count);

			BibourokuData.NoteData.MovePage(page.Key);
			// Menu item index 2 is category 3 and moves the current page into it.
			ToolStripItem category3 = Field<ContextMenuStrip>(note, "CategorySelectContextMenuStrip").Items[2];
			category3.PerformClick();
			Assert.Equal(3, page.CategoryId);
		}

		[Fact]
		public void PageInfoShowsThePageAndDueDateIsSaved()
		{
			PageData page = AddPage("一", "", 2);
			PageInfoForm info = new PageInfoForm();
			info.PageData = page;
			Assert.Equal("pg" + page.Key + "dat.dat", Field<Label>(info, "DataFileInfoLabel").Text);
			// With no due date, the label shows the text for an unset date.
			Assert.Equal("未設定", Field<Label>(info, "FixDateInfoLabel").Text);
			Assert.Equal(BibourokuData.CategoryList.GetCategory(2).CategoryName, Field<Label>(info, "CategoryInfoLabel").Text);

			// The due-date dialog opens as the only form owned by the info window.
			Call(info, "InputFixDateButton_Click", null, EventArgs.Empty);
			FixDateInputForm fix = (FixDateInputForm)Assert.Single(info.OwnedForms);
			// The date and the time come from separate pickers, and the time counts only when the
			// check box is on. Together they give 18:30 on the chosen day.
			Field<DateTimePicker>(fix, "FixDateDateTimePicker").Value = new DateTime(2026, 12, 24);
			Field<CheckBox>(fix, "TimeInputCheckBox").Checked = true;
			Field<DateTimePicker>(fix, "FixDateTimeDateTimePicker").Value = new DateTime(2026, 12, 24, 18, 30, 0);
			Field<RadioButton>(fix, "AlarmWeeklyRadioButton").Checked = true;
			Call(fix, "OkButton_Click", null, EventArgs.Empty);
			// The label shows the due date formatted with Convert.ToString under the current
			// culture.
			Assert.Equal(Convert.ToString(page.FixDate), Field<Label>(info, "FixDateInfoLabel").Text);

			Restart();
			PageData saved = BibourokuData.NoteData.getPageByKey(page.Key);
			Assert.Equal(new DateTime(2026, 12, 24, 18, 30, 0), saved.FixDate);
			Assert.Equal(PageData.AlarmKind.Weekly, saved.Alarm);
		}

		[Fact]
		public void DroppedFilesAreLinkedAndOneCanBeRemovedFromTheList()
		{
			PageData page = AddPage("一", "", 1);
			NoteForm note = OpenNote();
			DataObject files = new DataObject(DataFormats.FileDrop, new[] { "/tmp/a.txt", "/tmp/b.txt" });
			// Each dropped path is stored in the page's Link map with the value "File".
			Call(note, "NoteForm_DragDrop", note, new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
			Assert.Equal("File", page.Link["/tmp/b.txt"]);

			// With two links, OpenLinkFile opens a list window owned by the note rather than
			// opening a file.
			CommonFunction.OpenLinkFile(note, page);
			LinkListForm links = Assert.Single(note.OwnedForms.OfType<LinkListForm>());
			ListView view = Field<ListView>(links, "LinkListView");
			Assert.Equal(2, view.Items.Count);
			view.Items[0].Selected = true;
			// Deleting the selected first link saves the page, so only the second path remains
			// after the restart.
			Call(links, "DeleteButton_Click", null, EventArgs.Empty);

			Restart();
			Assert.Equal(new[] { "/tmp/b.txt" }, BibourokuData.NoteData.getPageByKey(page.Key).Link.Keys);
		}

		[Fact]
		public void TheOneLinkIsHandedToTheDesktopOpener()
		{
			PageData page = AddPage("一", "", 1);
			page.AddLink("/tmp/メモ 1.txt", "File");
			string opened = dataDir + "opened.txt";
			// A script named xdg-open in the data folder writes its first argument to a file. It
			// is put first on PATH, so it is the one that runs.
			File.WriteAllText(dataDir + "xdg-open", "#!/bin/sh\necho \"$1\" > " + opened + "\n");
			Process.Start("chmod", "+x " + dataDir + "xdg-open").WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", dataDir + ":" + path);
			try
			{
				CommonFunction.OpenLinkFile(OpenNote(), page);
				// The wait polls at most 50 times at 100 ms each until the script has written
				// something.
				for (int i = 0; i < 50 && !(File.Exists(opened) && new FileInfo(opened).Length > 0); i++)
				{
					System.Threading.Thread.Sleep(100);
				}
			}
			finally
			{
				// PATH is restored in the finally even if opening throws.
				Environment.SetEnvironmentVariable("PATH", path);
			}
			// The path, with its space and non-ASCII name, reaches the opener as one argument.
			Assert.Equal("/tmp/メモ 1.txt\n", File.ReadAllText(opened));
		}

		[Fact]
		public void DroppedPictureInEditModeBecomesThePageBackground()
		{
			string picture = dataDir + "picture.png";
			new Bitmap(30, 20).Save(picture);
			AddPage("一", "", 1);
			NoteForm note = OpenNote();
			// Edit mode is on, so a dropped picture becomes the page background.
			note.ChangeEditMode(true);
			// a file that is not a picture is let go
			File.WriteAllText(dataDir + "memo.txt", "memo");
			Call(note, "NoteForm_DragDrop", note, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dataDir + "memo.txt" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
			DataObject files = new DataObject(DataFormats.FileDrop, new[] { picture });
			Call(note, "NoteForm_DragDrop", note, new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
			// Leaving edit mode saves the page with the new picture.
			Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);

			Restart();
			// Key 1 is the only page in this test.
			Assert.Equal(new Size(30, 20), BibourokuData.NoteData.getPageByKey(1).ImageMemo.Size);
		}

		[Fact]
		public void StickyNoteShowsAndReopensWhereItWasAfterRestart()
		{
			PageData page = AddPage("付箋", "", 1);
			NoteForm note = OpenNote();
			Call(note, "ShowHusenToolStripButton_Click", null, EventArgs.Empty);
			HusenForm husen = Application.OpenForms.OfType<HusenForm>().Single();
			// The sticky note window does not appear in the taskbar.
			Assert.False(husen.ShowInTaskbar);
			husen.Location = new Point(200, 120);
			HusenData data = BibourokuData.HusenList.GetHusen(page.Key);
			// The new position is recorded in HusenPoint and saved with SaveHusenInfo.
			data.HusenPoint.AddPoint(husen.Location);
			data.SaveHusenInfo();

			ToolStripMenuItem topMost = Field<ToolStripMenuItem>(husen, "TopMostToolStripMenuItem");
			// The menu item toggles TopMost on the window and in the saved note data.
			topMost.PerformClick();
			Assert.True(husen.TopMost);
			// Disposing the form, rather than closing it from the menu, leaves the note saved as
			// open, as the check after the restart shows.
			husen.Dispose();

			Restart();
			HusenData reloaded = BibourokuData.HusenList.GetHusen(page.Key);
			Assert.True(reloaded.HusenOpen);
			Assert.True(reloaded.TopMost);
			Assert.Equal(new Point(200, 120), reloaded.HusenPoint.GetPoint());

			// CloseAll saves every note as closed.
			BibourokuData.HusenList.CloseAll();
			Restart();
			Assert.False(BibourokuData.HusenList.GetHusen(page.Key).HusenOpen);
		}

		[Fact]
		public void StickyNoteClosedAndShownAgainIsOpenAfterRestart()
		{
			PageData page = AddPage("付箋", "", 1);
			NoteForm note = OpenNote();
			Call(note, "ShowHusenToolStripButton_Click", null, EventArgs.Empty);
			HusenForm husen = Application.OpenForms.OfType<HusenForm>().Single();
			// The note is closed from its menu and then shown again, so the saved state is open.
			Field<ToolStripMenuItem>(husen, "CloseToolStripMenuItem").PerformClick();

			Call(note, "ShowHusenToolStripButton_Click", null, EventArgs.Empty);

			Restart();
			Assert.True(BibourokuData.HusenList.GetHusen(page.Key).HusenOpen);
		}

		[Fact]
		public void StickyNoteClosedByItsWindowIsSavedClosedAndShowsAgain()
		{
			PageData page = AddPage("付箋", "", 1);
			NoteForm note = OpenNote();
			Call(note, "ShowHusenToolStripButton_Click", null, EventArgs.Empty);

			// Closing the window itself saves the note as closed at once, before any restart.
			Application.OpenForms.OfType<HusenForm>().Single().Close();

			Assert.False(BibourokuData.HusenList.GetHusen(page.Key).HusenOpen);
			Call(note, "ShowHusenToolStripButton_Click", null, EventArgs.Empty);
			Assert.True(Application.OpenForms.OfType<HusenForm>().Single().Visible);
			Restart();
			Assert.True(BibourokuData.HusenList.GetHusen(page.Key).HusenOpen);
		}

		[Fact]
		public void StickyNoteResizedByItsFrameKeepsItsSizeAfterRestart()
		{
			PageData page = AddPage("付箋", "", 1);
			HusenData data = new HusenData(page.Key);
			// The note is given a frame, so the user can resize it by dragging.
			data.HusenBorder = true;
			BibourokuData.HusenList.AddHusen(data);
			data.OpenHusen();
			HusenForm husen = Field<HusenForm>(data, "husenForm");

			// Setting the client size is enough to save the new size, with no other call.
			husen.ClientSize = new Size(240, 96);

			Restart();
			Assert.Equal(new Size(240, 96), BibourokuData.HusenList.GetHusen(page.Key).HusenSize);
		}

		[Fact]
		public void StickyNoteMenuDeletesTheNote()
		{
			PageData page = AddPage("付箋", "", 1);
			HusenData data = new HusenData(page.Key);
			BibourokuData.HusenList.AddHusen(data);
			data.OpenHusen();
			HusenForm husen = Field<HusenForm>(data, "husenForm");
			// The delete menu removes the note from the list and hides its window.
			Field<ToolStripMenuItem>(husen, "DeleteToolStripMenuItem").PerformClick();
			Assert.False(BibourokuData.HusenList.ContainsHusen(page.Key));
			Assert.False(husen.Visible);
		}

		[Fact]
		public void SettingsAreSavedAndSurviveRestart()
		{
			ConfigForm config = new ConfigForm();
			config.Show();
			Field<NumericUpDown>(config, "HusenGridSizeNumericUpDown").Value = 16;
			Field<RadioButton>(config, "HusenOpenNoteRadioButton").Checked = true;
			// The Save button writes both changed settings, which the restart reads back.
			Call(config, "SaveButton_Click", null, EventArgs.Empty);

			Restart();
			Assert.Equal(16, BibourokuData.HusenGridSize);
			Assert.Equal(DefaultConfig.HusenDoubleClickAction.OpenNote, BibourokuData.HusenDoubleClickAction);
		}

		[Fact]
		public void CategoryImagesComeFromTheChosenFileOrAnImportedCategoryFile()
		{
			ConfigForm config = new ConfigForm();
			config.Show();
			// a file that is not a picture is refused
			File.WriteAllText(dataDir + "memo.txt", "memo");
			// AnswerDialogs answers the image dialog with a text file and closes any message box,
			// collecting its caption.
			System.Collections.Generic.List<string> shown = AnswerDialogs(Field<OpenFileDialog>(config, "ImageFileOpenFileDialog"), dataDir + "memo.txt");
			// Choosing entry 1 in the title image combo box opens the file dialog that
			// AnswerDialogs answers.
			Field<ComboBox>(config, "TitleImageComboBox").SelectedIndex = 1;
			// Exactly one message box was shown, with the caption for a file that cannot be used.
			Assert.Equal(new[] { "扱えないファイルです" }, shown);
			Assert.Null(Field<Control>(config, "TitlePictureBox").BackgroundImage);

			// an empty image element clears its own image
			new Bitmap(30, 20).Save(dataDir + "title.png");
			File.WriteAllText(dataDir + "category.xml", "<Category><CategoryName>旅行</CategoryName><SideImageFile></SideImageFile><TitleImageFile>title.png</TitleImageFile></Category>");
			// The left area has an image before the import, so clearing it is observable.
			Assert.NotNull(Field<Control>(config, "LeftAreaPictureBox").BackgroundImage);
			shown = AnswerDialogs(Field<OpenFileDialog>(config, "CategoryFileOpenFileDialog"), dataDir + "category.xml");
			// The import reads the category file. Its empty SideImageFile clears the left image,
			// and title.png sets the 30 by 20 title image, all without any message box.
			Call(config, "ImportCategoryFileButton_Click", null, EventArgs.Empty);
			Assert.Empty(shown);
			Assert.Null(Field<Control>(config, "LeftAreaPictureBox").BackgroundImage);
			Assert.Equal(new Size(30, 20), Field<Control>(config, "TitlePictureBox").BackgroundImage.Size);
		}

		[Fact]
		public void InfoWindowCountsPagesAndStickyNotes()
		{
			AddPage("一", "", 1);
			AddPage("二", "", 1);
			// One sticky note is attached to key 1.
			BibourokuData.HusenList.AddHusen(new HusenData(1));
			BibourokuInfoForm info = new BibourokuInfoForm();
			// The counts are filled in only when the refresh handler runs.
			Call(info, "RefreshButton_Click", null, EventArgs.Empty);
			Assert.Equal("2 ページ", Field<Label>(info, "PageCountInfoLabel").Text);
			Assert.Equal("1 枚", Field<Label>(info, "HusenCountInfoLabel").Text);
		}
	}
}
