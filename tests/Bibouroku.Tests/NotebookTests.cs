/*
 * Tests the notebook's pages: what survives a Restart, typed and pen editing, navigation by
 * position, category and bookmark, page keys, deletion with backups, picture memos and backup
 * generations. Many tests open the note window and call its private click handlers through Call,
 * as a user's clicks would, then reload from the data folder to check what was written. The Pen
 * helper at the end draws on an InkPicture by invoking its protected mouse methods.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Bibouroku.Tests
{
	/// <summary>
	/// Jobs 1, 3, 4, 5, 6, 12 and 18: the notebook, its pages and their files.
	/// </summary>
	public class NotebookTests : TestData
	{
		[Fact]
		public void StartLoadsSavedNotebookCategoriesAndSettings()
		{
			// The page is saved in category 4, and the check after the restart reads it back
			// through that category's list.
			AddPage("買い物", "牛乳", 4);
			// The category name and the grid size each have their own save call, so both files are
			// written before the restart.
			BibourokuData.CategoryList.GetCategory(2).CategoryName = "仕事";
			BibourokuData.CategoryList.SaveXML();
			BibourokuData.HusenGridSize = 8;
			BibourokuData.SaveConfigXML();

			Restart();

			Assert.Equal(1, BibourokuData.NoteData.getPageCount());
			// If the current entry is not a PageData, the pattern gives null, and PlainText then
			// fails the comparison.
			Assert.Equal("牛乳", PlainText(BibourokuData.NoteData.GetCategoryPageList(4).Current is PageData p ? p.ContentText : null));
			Assert.Equal("仕事", BibourokuData.CategoryList.GetCategory(2).CategoryName);
			Assert.Equal(8, BibourokuData.HusenGridSize);
		}

		[Fact]
		public void TypedPageSurvivesRestart()
		{
			// the window shows a typed page when the new one is added
			AddPage("", "", 1).PenMode = false;
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			// AddNewPage_Click adds the page that the text boxes below fill in.
			Call(note, "AddNewPage_Click", null, EventArgs.Empty);
			// lines ending in a space
			Field<RichTextBox>(note, "NoteTitleRichTextBox").Text = "表題 ";
			Field<RichTextBox>(note, "NoteContentRichTextBox").Text = "本文です \n二行目";
			// Leaving edit mode writes the boxes back into the page and saves it.
			Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);
			note.Close();

			Restart();

			BindingSource pages = BibourokuData.NoteData.GetAllPageData();
			pages.MoveLast();
			PageData page = (PageData)pages.Current;
			Assert.False(page.PenMode);
			using (RichTextBox box = new RichTextBox())
			{
				box.Rtf = page.TitleText;
				// Only trailing newlines are trimmed here, because PlainText's TrimEnd would also
				// drop the trailing space being checked.
				Assert.Equal("表題 ", box.Text.TrimEnd('\n'));
			}
			Assert.Equal("本文です \n二行目", PlainText(page.ContentText));
			// Rendering the saved content to an image must give a picture, so the stored RTF and
			// size are usable.
			Assert.NotNull(CommonFunction.ConvertRichText2Image(page.ContentText, page.TypeContentSize));
		}

		[Fact]
		public void FormattingIsKeptWhenThePageIsEditedAgain()
		{
			PageData page = AddPage("", "", 1);
			page.PenMode = false;
			// An InkEdit box builds an RTF title whose whole text is red and bold.
			using (Microsoft.Ink.InkEdit box = new Microsoft.Ink.InkEdit())
			{
				box.Text = "赤い表題";
				box.SelectAll();
				box.SelectionColor = Color.Red;
				box.SelectionFont = new Font(box.Font, FontStyle.Bold);
				page.TitleText = box.Rtf;
			}
			page.SaveXML();
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");

			// Entering and then leaving edit mode saves the page through the window, which must
			// keep the formatting.
			Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);
			Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);

			Restart();
			using (Microsoft.Ink.InkEdit box = new Microsoft.Ink.InkEdit())
			{
				box.Rtf = BibourokuData.NoteData.getPageByKey(page.Key).TitleText;
				box.Select(0, 1);
				// Colours are compared by ARGB because Color equality also compares names, and red
				// read from RTF is not the named Color.Red.
				Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
				Assert.True(box.SelectionFont.Bold);
			}
		}

		[Fact]
		public void SavingATypedPageAgainAddsNoEmptyLine()
		{
			PageData page = AddPage("表題", "本文", 1);
			page.PenMode = false;
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			string[] saved = new string[2];
			for (int i = 0; i < saved.Length; i++)
			{
				// Each round returns to the page and runs an edit-and-save cycle. If a save added
				// an empty line, the second text would be longer than the first.
				BibourokuData.NoteData.MovePage(page.Key);
				Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);
				Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);
				using (RichTextBox box = new RichTextBox())
				{
					box.Rtf = page.ContentText;
					saved[i] = box.Text;
				}
			}
			Assert.Equal(saved[0], saved[1]);
		}

		[Fact]
		public void PenPageSurvivesRestart()
		{
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			Call(note, "AddNewPage_Click", null, EventArgs.Empty);
			// Pen mode is switched on before drawing, so the strokes go to the content ink.
			note.ChangePenMode(true);
			// One press, move and release makes exactly one stroke through three points.
			Pen.Draw(Field<Microsoft.Ink.InkPicture>(note, "NoteContentInkPicture"), new Point(10, 10), new Point(60, 40), new Point(90, 10));
			Call(note, "EditModeToolStripButton_Click", null, EventArgs.Empty);
			note.Close();

			Restart();

			// After the restart, the current entry of the full list is the page drawn on.
			PageData page = (PageData)BibourokuData.NoteData.GetAllPageData().Current;
			Microsoft.Ink.Ink ink = new Microsoft.Ink.Ink();
			ink.Load(page.ContentInk);
			Assert.Equal(1, ink.Strokes.Count);
			Assert.True(page.PenMode);
		}

		[Fact]
		public void PageAddedFromATabWithPagesIsANewSavedPageOfThatTab()
		{
			PageData old = AddPage("一", "元のまま", 2);
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			// The handler picks the tab from its sender, so the category 2 button field is passed
			// in as sender.
			Call(note, "ChangeCategoryButton_Click", Field<object>(note, "ChangeCategoryButton2"), EventArgs.Empty);

			Call(note, "AddNewPage_Click", null, EventArgs.Empty);

			PageData added = BibourokuData.NoteData.getCurrentPage();
			Assert.NotSame(old, added);
			Assert.Equal(2, added.CategoryId);
			// The new page's file exists at once, so adding a page saves it.
			Assert.True(File.Exists(dataDir + "pg" + added.Key + "dat.dat"));
			// The existing page in that tab keeps its content.
			Assert.Equal("元のまま", PlainText(old.ContentText));
			Restart();
			Assert.Equal(2, BibourokuData.NoteData.getPageCount());
		}

		[Fact]
		public void TypedPositionMovesToThatPage()
		{
			AddPage("一", "", 1);
			PageData second = AddPage("二", "", 1);
			PageData third = AddPage("三", "", 1);
			BibourokuData.NoteData.setCurrentPage(0, third.Key);
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			ToolStripTextBox position = Field<ToolStripTextBox>(note, "bindingNavigatorPositionItem");

			// Positions count from 1, so "2" is the second page.
			position.Text = "2";
			Call(note, "bindingNavigatorPositionItem_KeyUp", null, new KeyEventArgs(Keys.Enter));
			Assert.Same(second, BibourokuData.NoteData.getCurrentPage());

			// "9" is past the three pages, and the current page stays where it was.
			position.Text = "9";
			Call(note, "bindingNavigatorPositionItem_KeyUp", null, new KeyEventArgs(Keys.Enter));
			Assert.Same(second, BibourokuData.NoteData.getCurrentPage());
		}

		[Fact]
		public void StrokesMovedPastTheEdgeComeBackInside()
		{
			Microsoft.Ink.InkPicture picture = new Microsoft.Ink.InkPicture();
			// The picture sits at (30,100) and is 200 by 80 pixels. The stroke runs from (150,20)
			// to (190,60).
			picture.Bounds = new Rectangle(30, 100, 200, 80);
			Pen.Draw(picture, new Point(150, 20), new Point(190, 60));
			Point move = new Point(60, 40);
			picture.Renderer.PixelToInkSpace(picture.CreateGraphics(), ref move);
			// Moving by (60,40) pixels, converted to ink space, takes the stroke's end to
			// (250,100), past both the right and bottom edges.
			picture.Ink.Strokes.Move(move.X, move.Y);

			// MoveInBox shifts the strokes back so their bounding box ends exactly at the
			// picture's corner (200,80), converted to ink space.
			TabletPCLib.MoveInBox(picture, picture.Ink.Strokes);

			Point corner = new Point(200, 80);
			picture.Renderer.PixelToInkSpace(picture.CreateGraphics(), ref corner);
			Rectangle bound = picture.Ink.Strokes.GetBoundingBox();
			Assert.Equal(corner.X, bound.Right);
			Assert.Equal(corner.Y, bound.Bottom);
		}

		[Fact]
		public void NavigatorListsPagesInKeyOrderByCategory()
		{
			PageData first = AddPage("一", "", 1);
			PageData second = AddPage("二", "", 2);
			PageData third = AddPage("三", "", 1);
			BibourokuData.NoteData.setCurrentPage(0, third.Key);

			BindingSource all = BibourokuData.NoteData.GetAllPageData();
			// The full list is in key order 1, 2, 3, whatever the category of each page.
			Assert.Equal(new[] { first, second, third }, all.List);
			Assert.Same(third, BibourokuData.NoteData.getCurrentPage());

			// Asking for category 2 narrows the list and makes its one page current. An empty
			// category 5 leaves no current page.
			BindingSource category2 = BibourokuData.NoteData.GetCategoryPageList(2);
			Assert.Equal(new[] { second }, category2.List);
			Assert.Same(second, BibourokuData.NoteData.getCurrentPage());
			Assert.Empty(BibourokuData.NoteData.GetCategoryPageList(5).List);
			Assert.Null(BibourokuData.NoteData.getCurrentPage());
		}

		[Fact]
		public void NewPagesTakeTheNextFreeKeyAndLoadedPagesKeepTheirs()
		{
			PageData loaded = new PageData();
			loaded.Key = 7;
			// A page added with key 7 already set keeps it, and the next page without a key gets
			// 8.
			BibourokuData.NoteData.addPage(loaded);
			PageData added = new PageData();
			BibourokuData.NoteData.addPage(added);
			Assert.Equal(7, loaded.Key);
			Assert.Equal(8, added.Key);
		}

		[Fact]
		public void DeletePageRemovesPageStickyNoteAndFileKeepingABackup()
		{
			PageData page = AddPage("消す", "", 1);
			// A sticky note is attached to the page, so deletion has to remove it too.
			BibourokuData.HusenList.AddHusen(new HusenData(page.Key));
			string file = "pg" + page.Key + "dat.dat";

			BibourokuData.NoteData.deletePage(page.Key);

			Assert.False(BibourokuData.NoteData.ContainsKey(page.Key));
			Assert.False(BibourokuData.HusenList.ContainsHusen(page.Key));
			Assert.False(File.Exists(dataDir + file));
			// The deleted file goes to the backup folder as generation .bak1.
			Assert.True(File.Exists(dataDir + "backup/" + file + ".bak1"));
		}

		[Fact]
		public void DeleteOfAPageNeverSavedLeavesNoFile()
		{
			PageData page = new PageData();
			BibourokuData.NoteData.addPage(page);
			// This page was added but never saved, so deleting it creates no backup and the backup
			// folder stays empty.
			BibourokuData.NoteData.deletePage(page.Key);
			Assert.Equal(0, BibourokuData.NoteData.getPageCount());
			Assert.Empty(Directory.GetFiles(dataDir + "backup"));
		}

		[Fact]
		public void NextBookmarkJumpsToTheBookmarkedPage()
		{
			AddPage("一", "", 1);
			PageData marked = AddPage("二", "", 1);
			AddPage("三", "", 1);
			BibourokuData.NoteData.OpenNote();
			NoteForm note = Field<NoteForm>(BibourokuData.NoteData, "noteForm");
			BibourokuData.NoteData.MovePage(marked.Key);
			// The bookmark is set on the current page, which MovePage has just made the marked
			// one.
			Call(note, "BookmarkButton_Click", null, EventArgs.Empty);
			// The view goes back to key 1, so the next-bookmark jump has to move forward.
			BibourokuData.NoteData.MovePage(1);

			Call(note, "NextBookmarkToolStripButton_Click", null, EventArgs.Empty);

			Assert.Same(marked, BibourokuData.NoteData.getCurrentPage());
			Restart();
			// The bookmark is saved with the page and survives the restart.
			Assert.True(BibourokuData.NoteData.getPageByKey(marked.Key).Bookmark);
		}

		[Fact]
		public void PictureMemoIsSavedWithThePage()
		{
			PageData page = AddPage("絵", "", 5);
			// A 20 by 10 bitmap is stored as the page's picture memo, and its size is compared
			// after the restart.
			page.ImageMemo = new Bitmap(20, 10);
			page.SaveXML();

			Restart();

			Assert.Equal(new Size(20, 10), BibourokuData.NoteData.getPageByKey(page.Key).ImageMemo.Size);
		}

		[Fact]
		public void EverySaveKeepsTheConfiguredBackupGenerations()
		{
			PageData page = AddPage("一", "", 1);
			string backup = dataDir + "backup/pg" + page.Key + "dat.dat.bak";
			// With AddPage's save this makes four saves. TestData sets DoBackup to 2, so only
			// .bak1 and .bak2 exist and no .bak3 is made.
			page.SaveXML();
			page.SaveXML();
			page.SaveXML();

			Assert.True(File.Exists(backup + "1"));
			Assert.True(File.Exists(backup + "2"));
			Assert.False(File.Exists(backup + "3"));
		}
	}

	/// <summary>
	/// Draws with the mouse on an InkPicture, as the user does in pen mode.
	/// </summary>
	public static class Pen
	{
		/// <summary>
		/// Presses at the first point, moves through every point including the first, and releases
		/// at the last. It needs at least one point.
		/// </summary>
		public static void Draw(Microsoft.Ink.InkPicture picture, params Point[] points)
		{
			Send(picture, "OnMouseDown", points[0]);
			foreach (Point p in points)
			{
				Send(picture, "OnMouseMove", p);
			}
			Send(picture, "OnMouseUp", points[points.Length - 1]);
		}

		/// <summary>
		/// Calls the control's protected On-method by name through reflection with a left-button,
		/// single-click event, which the picture handles as real mouse input.
		/// </summary>
		private static void Send(Control control, string name, Point p)
		{
			control.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
		}
	}
}
