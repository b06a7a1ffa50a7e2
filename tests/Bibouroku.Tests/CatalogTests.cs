/*
 * Tests the shopping list, catalogue lookups and the item pop-up against a separate catalogue
 * service process. The class fixture starts that process once for the whole class on a free
 * loopback port, and WSE_VIA tells the program where to find it. Each test starts from the fresh
 * notebook and empty data folder that TestData sets up. Tests that save go through the data folder
 * and read the items back with Restart or with Loaded. Work that runs on background workers is
 * awaited by polling, for at most about ten seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bibouroku.Tests
{
	/// <summary>
	/// Jobs 1 (the refresh at start-up), 15 and 16: the shopping list and the pop-up through the
	/// catalogue stand-in service.
	/// </summary>
	public class CatalogTests : TestData, IClassFixture<CatalogServiceFixture>
	{
		public CatalogTests(CatalogServiceFixture service)
		{
			// xUnit builds a new instance for every test, so this runs before each one. It points
			// WSE_VIA back at the shared service, undoing a test that set it to a dead port or
			// left it cleared when its own fixture was disposed.
			Environment.SetEnvironmentVariable("WSE_VIA", service.Url);
		}

		[Fact]
		public void StartLoadsTheNotebookInTheTrayShowsThePopUpAndExitRemovesTheIcon()
		{
			// A page is saved in category 1, so start-up has exactly one page to load, as the page
			// count assertion expects.
			AddPage("起動", "", 1);
			AmazonData item = new AmazonData();
			item.ItemAsin = "B000ELEC03";
			// The item has only an ASIN, so its title stays null until the start-up refresh fills
			// it in from the service.
			BibourokuData.AmazonDataList.AddAmazonShoppingList(item);
			// the data file that tells where this user's data folder is
			BibourokuData.SaveBibourokuXML();
			// The finally deletes the per-user data file saved just above, so later tests do not
			// start from it.
			try
			{
				// Constructing the main form runs the start-up work: it reads the data folder from
				// that file, loads the notebook, opens the pop-up, shows the tray icon and starts
				// the refresh worker.
				BibourokuForm form = new BibourokuForm();
				Assert.Equal(dataDir, BibourokuData.DataDir);
				Assert.Equal(1, BibourokuData.NoteData.getPageCount());
				Assert.True(BibourokuData.IsAmazonCmOpen);
				NotifyIcon icon = Field<NotifyIcon>(form, "BibourokuNotifyIcon");
				Assert.True(icon.Visible);
				System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(form, "AwsSearchBackgroundWorker");
				// The loop polls at most 100 times at 100 ms each, about 10 s, until the worker is
				// idle and the refresh has written a title.
				for (int i = 0; i < 100 && (worker.IsBusy || BibourokuData.AmazonDataList.AmazonShoppingList[0].ItemTitle == null); i++)
				{
					System.Threading.Thread.Sleep(100);
				}
				Assert.Equal("ワイヤレスマウス 静音", BibourokuData.AmazonDataList.AmazonShoppingList[0].ItemTitle);

				// The exit menu handler is invoked through reflection, as a click would call it.
				// The assertion after it checks that exiting hides the tray icon.
				Call(form, "ExitToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.False(icon.Visible);
				// takes the quit message, which would end the next test's modal dialog at once
				Application.DoEvents();
			}
			finally
			{
				// The path is relative, the user name followed by the file name constant, so it
				// resolves against the current directory as the save did.
				File.Delete(Environment.UserName + DefaultConfig.BIBOUROKU_DATA_XML_FILENAME);
			}
		}

		[Fact]
		public void SearchAgainFetchesTheNextPageAndAddedItemsAreKept()
		{
			AmazonDataList list = BibourokuData.AmazonDataList;
			// An empty keyword in the Blended index returns a first page of 10 items.
			list.SearchAws(AmazonWebService.AmazonSearchIndex.Blended, "");
			Assert.Equal(10, list.AmazonSearchList.Count);
			// The same query a second time appends the next page, so the list grows from 10 to 20
			// items rather than being replaced.
			list.SearchAws(AmazonWebService.AmazonSearchIndex.Blended, "");
			Assert.Equal(20, list.AmazonSearchList.Count);

			// A different index and keyword start a new search that replaces the list, which now
			// holds the single match.
			list.SearchAws(AmazonWebService.AmazonSearchIndex.Electronics, "USB");
			AmazonData item = Assert.Single(list.AmazonSearchList);
			Assert.Equal("USBメモリー 8GB", item.ItemTitle);
			Assert.Equal(1980, item.ItemPrice);
			// Adding the item saves it to the data folder, where the Restart below reads it back.
			list.AddAmazonShoppingList(item);

			// read back where the decimal mark is a comma
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				// The restart reads the saved file while the culture is de-DE, so a rating parsed
				// with the current culture would not come back as 4.0.
				Restart();
			}
			finally
			{
				// The original culture is restored in the finally, so a failed restart does not
				// change the culture for later tests.
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
			AmazonData saved = Assert.Single(BibourokuData.AmazonDataList.AmazonShoppingList);
			Assert.Equal("B000ELEC05", saved.ItemAsin);
			// The rating must equal 4.0 whatever the decimal mark of the culture that read it.
			Assert.Equal(4.0M, saved.ItemRating);
		}

		/// <summary>
		/// Reads every file in the data folder matching sp*dat.dat into an AmazonData. It yields
		/// them lazily, so each enumeration scans the folder again and sees what is on disk at that
		/// moment.
		/// </summary>
		private System.Collections.Generic.IEnumerable<AmazonData> Loaded()
		{
			foreach (string file in Directory.GetFiles(dataDir, "sp*dat.dat"))
			{
				AmazonData data = new AmazonData();
				data.LoadXML(file);
				yield return data;
			}
		}

		[Fact]
		public void RefreshUpdatesPricesAndRanksOfTheList()
		{
			AmazonData item = new AmazonData();
			item.ItemAsin = "B000DVD003";
			// A price of 1 is one the service does not report for this item, so the 3990 asserted
			// later proves the refresh overwrote it.
			item.ItemPrice = 1;
			BibourokuData.AmazonDataList.AddAmazonShoppingList(item);

			// a refresh that cannot save leaves the next one free to run
			Directory.Move(dataDir, dataDir.TrimEnd('/') + "-away");
			// With the data folder moved away, the refresh cannot save, and the test accepts any
			// IOException subtype, such as a missing-directory error.
			Assert.ThrowsAny<IOException>(() => BibourokuData.AmazonDataList.RefreshShoppingList());
			Directory.Move(dataDir.TrimEnd('/') + "-away", dataDir);
			// The price is reset because the failed refresh may already have updated it in memory
			// before its save failed.
			item.ItemPrice = 1;

			// This second refresh has to run and save. If the failure above had left the list
			// marked busy, the price would stay at 1.
			BibourokuData.AmazonDataList.RefreshShoppingList();

			Assert.Equal(3990, item.ItemPrice);
			Assert.Equal("1180", item.ItemRank);
			Assert.Equal("七人の侍", item.ItemTitle);
		}

		[Fact]
		public void LookupReturnsItemsInTheOrderAsked()
		{
			AmazonWebService service = new AmazonWebService();
			// The ASINs are asked for in an order that is not sorted, so a matching result order
			// shows that the order of the request is kept.
			service.LookupByASIN(new[] { "B000TOYS01", "4774100001", "B000DVD001" });
			Assert.Equal(new[] { "B000TOYS01", "4774100001", "B000DVD001" }, service.AmazonItems.Select(i => i.ItemAsin));
			// Index 1 is the book asked for second, and it carries two customer reviews, one
			// editorial review and a 4.5 rating.
			AmazonData book = service.AmazonItems[1];
			Assert.Equal(2, book.ItemCustomersReviews.Count);
			Assert.Single(book.ItemEditorialReview);
			Assert.Equal(4.5M, book.ItemRating);
		}

		[Fact]
		public void HistoryKeepsMovedItemsUntilDeleted()
		{
			AmazonData item = new AmazonData();
			item.ItemAsin = "B000SOFT02";
			AmazonDataList list = BibourokuData.AmazonDataList;
			list.AddAmazonShoppingList(item);
			// Moving the item to history empties the shopping list but keeps one file on disk,
			// whose ListGroup becomes 3.
			list.MoveShopping2History(item);
			Assert.Empty(list.AmazonShoppingList);
			Assert.Equal(3, Loaded().Single().ListGroup);

			// Deleting from history removes both the in-memory entry and the item's file.
			list.DeleteHistory(item);
			Assert.Empty(list.AmazonHistoryList);
			Assert.Empty(Loaded());
		}

		[Fact]
		public void PopUpShowsAPickedItemThatCanBeAdded()
		{
			// The pop-up picks an item by itself. The open flag stays set while the pop-up is
			// shown and is cleared by Close.
			ShoppingItemForm form = new ShoppingItemForm();
			form.Show();
			Assert.True(BibourokuData.IsAmazonCmOpen);
			AmazonViewControl view = Field<AmazonViewControl>(form, "ItemViewControl");
			AmazonData item = Field<AmazonData>(view, "item");
			LinkLabel add = Field<LinkLabel>(view, "AddListLinkLabel");
			// The add link's client rectangle is mapped to screen coordinates and then into the
			// form's client coordinates, so the check holds only if the whole link lies inside the
			// form's client area.
			Assert.True(form.ClientRectangle.Contains(form.RectangleToClient(add.RectangleToScreen(add.ClientRectangle))));
			// The browse node must be one of the names the service hands out, whichever item was
			// picked.
			Assert.Contains(item.ItemBrowseNode, new[] { "パソコン・インターネット", "アート・エンタメ", "新刊", "洋画", "邦画", "アクセサリー", "パソコン・周辺機器", "PDA・電子辞書", "メモリー・ストレージ", "インターネット", "ユーティリティ", "ホビー", "エレクトロニクス" });

			// The link handler is called through reflection with null sender and args, so it must
			// not rely on them.
			Call(view, "AddListLinkLabel_LinkClicked", null, null);

			// The very instance the view shows is the one added, not a copy.
			Assert.Same(item, Assert.Single(BibourokuData.AmazonDataList.AmazonShoppingList));
			form.Close();
			Assert.False(BibourokuData.IsAmazonCmOpen);
		}

		[Fact]
		public void ShoppingListWindowShowsTheSavedItemsTitle()
		{
			AmazonData item = new AmazonData();
			item.ItemAsin = "B000ELEC05";
			item.ItemTitle = "USBメモリー 8GB";
			BibourokuData.AmazonDataList.AddAmazonShoppingList(item);
			AmazonListForm form = new AmazonListForm();
			form.Show();
			DataGridView grid = Field<DataGridView>(form, "AmazonShoppingListDataGridView");
			// The title column is looked up by its DataPropertyName, so the test does not depend
			// on column order.
			int title = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ItemTitle").Index;
			Assert.Equal("USBメモリー 8GB", grid.Rows[0].Cells[title].FormattedValue);
		}

		[Fact]
		public void KeywordTypedOnTheSearchTabFindsOnlyMatchingItems()
		{
			AmazonListForm form = new AmazonListForm();
			form.Show();
			// Entering the shopping tab and then the search tab is the order a user switching tabs
			// would trigger.
			Call(form, "AmazonShoppingListTabPage_Enter", null, EventArgs.Empty);
			Call(form, "AmazonSearchTabPage_Enter", null, EventArgs.Empty);
			ToolStripTextBox keyword = Field<ToolStripTextBox>(form, "bindingNavigatorAmazonSearchTextBoxItem");
			Assert.Equal(100, keyword.TextBox.Width);
			keyword.Text = "USB";

			// The first click starts a search on the form's worker.
			Call(form, "bindingNavigatorAmazonSearchButtonItem_Click", null, EventArgs.Empty);
			// clicked again while the worker that searched has not yet reported back
			for (int i = 0; i < 100 && (BibourokuData.AmazonDataList.SearchingFlg || BibourokuData.AmazonDataList.AmazonSearchList.Count == 0); i++)
			{
				System.Threading.Thread.Sleep(100);
			}
			Call(form, "bindingNavigatorAmazonSearchButtonItem_Click", null, EventArgs.Empty);
			System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(form, "SearchAwsBackgroundWorker");
			// DoEvents lets the worker's completion, which is posted to the UI thread, run. The
			// wait is capped at about 10 s.
			for (int i = 0; i < 100 && worker.IsBusy; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
			}

			// After two clicks the list still holds the one match, so the second search did not
			// add it a second time.
			AmazonData found = Assert.Single(BibourokuData.AmazonDataList.AmazonSearchList);
			Assert.Equal("USBメモリー 8GB", found.ItemTitle);
		}

		[Fact]
		public void MemoPageOfAnItemWithoutAMakerHoldsItsJapaneseTitle()
		{
			AmazonData item = new AmazonData();
			item.ItemAsin = "4774100001";
			item.ItemTitle = "はじめてのC#プログラミング";
			// no maker: its line ends in a space
			item.ItemProductGroup = "Book";
			// The formatted price string is copied unchanged into the memo's price line.
			item.ItemFormattedPrice = "￥ 2,940";
			BibourokuData.AmazonDataList.AddAmazonShoppingList(item);
			AmazonListForm form = new AmazonListForm();
			form.Show();
			DataGridView grid = Field<DataGridView>(form, "AmazonShoppingListDataGridView");
			// The memo column is found by its PageLinkString binding.
			int memo = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "PageLinkString").Index;

			// Clicking the memo cell in row 0 creates a page for the item and records its key in
			// item.PageKey, which is read just below.
			Call(form, "DataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(memo, 0));

			PageData page = BibourokuData.NoteData.getPageByKey(item.PageKey);
			Assert.Equal("はじめてのC#プログラミング", PlainText(page.TitleText));
			// The memo content holds three lines joined by \n: maker, category and price.
			Assert.Equal("製造元 \nカテゴリ Book\n価格 ￥ 2,940", PlainText(page.ContentText));
		}

		[Fact]
		public void RefusedSignatureLeavesNoItems()
		{
			// This second service runs with a different secret, and its constructor points WSE_VIA
			// at itself. Disposing it clears WSE_VIA, and the next test's constructor sets it
			// again.
			using (CatalogServiceFixture other = new CatalogServiceFixture("another-secret"))
			{
				AmazonWebService service = new AmazonWebService();
				service.SearchByKeyword(AmazonWebService.AmazonSearchIndex.Blended, "", 1);
				// A refused request ends with an empty item list rather than an exception.
				Assert.Empty(service.AmazonItems);
			}
		}

		[Fact]
		public void UnreachableServiceLeavesNoItemsAndThePopUpCloses()
		{
			// Nothing listens on loopback port 1, so the connection fails.
			Environment.SetEnvironmentVariable("WSE_VIA", "http://127.0.0.1:1/");
			AmazonWebService service = new AmazonWebService();
			service.LookupByASIN(new[] { "B000TOYS01" });
			Assert.Empty(service.AmazonItems);

			ShoppingItemForm form = new ShoppingItemForm();
			form.Show();
			// DoEvents lets the pop-up's pending work run. With no item to show, the pop-up hides
			// itself and clears the open flag.
			Application.DoEvents();
			Assert.False(form.Visible);
			Assert.False(BibourokuData.IsAmazonCmOpen);
		}
	}
}
