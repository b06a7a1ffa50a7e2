/*
 * Holds every page by its integer key, the list the note window is browsing, and the window's
 * display settings, and saves and loads those settings. Deleting a page also drops its sticky note
 * and backs up and removes its page file. MakePageList builds a key-ordered BindingSource for all
 * pages or for one category, keeps it in currentList and positions it on currentKey.
 * getCurrentPage and MovePage work on that last list, so a list must have been built before
 * MovePage. OpenNote creates the NoteForm when none is open. The settings are written and read
 * through CommonFunction.EncryptFile and DecryptFile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace Bibouroku
{
	/// <summary>
	/// 備忘録（全ページ）と備忘録ウィンドウの状態を持つクラスです。
	/// </summary>
	public class NoteData
	{
		/// <summary>
		/// Pages by key. Keys are unique and addPage assigns them when missing.
		/// </summary>
		private Dictionary<int, PageData> pages = new Dictionary<int, PageData>();
		/// <summary>
		/// The list most recently handed out by MakePageList. The note window navigates the same
		/// object that MovePage positions.
		/// </summary>
		private BindingSource currentList;
		private NoteForm noteForm;
		private int currentCategory = 0;
		/// <summary>
		/// Set by setCurrentPage and saved and loaded with the settings. currentKey also chooses
		/// the starting position of each new list.
		/// </summary>
		private int currentKey = 0;
		private bool topMost = false;
		private double opacity = 1.0D;
		private bool fitMode = false;
		private bool basicToolBar = true;
		private bool navigateToolBar = true;

		public bool TopMost { get { return topMost; } set { topMost = value; } }
		public double Opacity { get { return opacity; } set { opacity = value; } }
		public bool FitMode { get { return fitMode; } set { fitMode = value; } }
		public bool BasicToolBar { get { return basicToolBar; } set { basicToolBar = value; } }
		public bool NavigateToolBar { get { return navigateToolBar; } set { navigateToolBar = value; } }
		/// <summary>全てのページ（キー順とは限らない）</summary>
		public ICollection<PageData> Pages { get { return pages.Values; } }

		#region ページ
		/// <summary>
		/// ページを追加する。キーが0のページには空いているキーを付ける
		/// </summary>
		public bool addPage(PageData pageData)
		{
			// The limit is checked before any key is assigned, so a rejected page keeps key 0.
			if (pages.Count >= BibourokuData.MaxPageCount)
			{
				MessageBox.Show("これ以上ページを追加できません。\n不要なページを削除してください。", "最大ページ数オーバー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (pageData.Key == 0)
			{
				// The new key is one more than the largest key in use, or 1 when there are none.
				// With keys 1, 2 and 5 the page gets 6, and gaps are not reused.
				int key = 1;
				foreach (int k in pages.Keys)
				{
					if (k >= key) key = k + 1;
				}
				pageData.Key = key;
			}
			// The indexer replaces an existing page with the same key instead of throwing.
			pages[pageData.Key] = pageData;
			return true;
		}

		/// <summary>
		/// ページとその付箋、ページファイルを削除する
		/// </summary>
		public void deletePage(int key)
		{
			if (!pages.ContainsKey(key))
			{
				return;
			}
			// The page's sticky note is removed along with the page, so none remains pointing at a
			// missing key.
			if (BibourokuData.HusenList.ContainsHusen(key))
			{
				BibourokuData.HusenList.DeleteHusen(key);
			}
			pages.Remove(key);

			string fileName = DefaultConfig.PAGE_DATA_XML_FILENAME_START + key + DefaultConfig.PAGE_DATA_XML_FILENAME_END;
			if (File.Exists(BibourokuData.DataDir + fileName))
			{
				// The file is copied to the backup folder before it is deleted.
				CommonFunction.BackupFile(fileName, BibourokuData.DataDir, BibourokuData.DataDir + DefaultConfig.BACKUP_DIR_NAME);
				File.Delete(BibourokuData.DataDir + fileName);
			}
		}

		public PageData getPageByKey(int key)
		{
			// Returns null for an unknown key, and callers such as HusenForm.RewriteHusen check
			// for it.
			return (pages.ContainsKey(key) ? pages[key] : null);
		}

		public bool ContainsKey(int key)
		{
			return pages.ContainsKey(key);
		}

		public int getPageCount()
		{
			return pages.Count;
		}

		/// <summary>
		/// 全ページを変換して保存する
		/// </summary>
		public void SaveAllPageData()
		{
			foreach (PageData pageData in pages.Values)
			{
				// インクの無いページ（一度も保存されていないページ）は保存しない
				if (pageData.TitleInk == null || pageData.ContentInk == null)
				{
					continue;
				}
				// Ink is converted before saving, so the saved page carries up-to-date converted
				// text.
				pageData.InkConvert();
				pageData.SaveXML();
			}
		}
		#endregion

		#region ページ一覧
		/// <summary>
		/// 全てのページの一覧
		/// </summary>
		public BindingSource GetAllPageData()
		{
			return MakePageList(0);
		}

		/// <summary>
		/// 分類のページの一覧
		/// </summary>
		public BindingSource GetCategoryPageList(int categoryId)
		{
			return MakePageList(categoryId);
		}

		/// <summary>
		/// キー順の一覧を作り、現在のページに位置付ける（categoryIdが0なら全ページ）
		/// </summary>
		private BindingSource MakePageList(int categoryId)
		{
			List<PageData> list = new List<PageData>();
			foreach (PageData pageData in pages.Values)
			{
				if (categoryId == 0 || pageData.CategoryId == categoryId)
				{
					list.Add(pageData);
				}
			}
			// Dictionary order is not key order, so the list is sorted by key. With keys 5, 1 and
			// 3 the list becomes 1, 3, 5.
			list.Sort(delegate(PageData a, PageData b) { return a.Key.CompareTo(b.Key); });
			// Each call replaces currentList, so getCurrentPage and MovePage follow only the
			// newest list.
			currentList = new BindingSource(list, null);
			// When currentKey is not in this list, the position stays where the new BindingSource
			// starts, on the first page.
			int index = list.FindIndex(delegate(PageData p) { return p.Key == currentKey; });
			if (index >= 0)
			{
				currentList.Position = index;
			}
			return currentList;
		}

		/// <summary>
		/// 最後に渡した一覧の現在のページ
		/// </summary>
		public PageData getCurrentPage()
		{
			if (currentList == null)
			{
				return null;
			}
			// BindingSource.Current is null when the list is empty.
			return (PageData)currentList.Current;
		}

		/// <summary>
		/// 表示中の分類とページを記録する
		/// </summary>
		public void setCurrentPage(int category, int key)
		{
			currentCategory = category;
			currentKey = key;
		}
		#endregion

		#region 備忘録ウィンドウ
		/// <summary>
		/// 備忘録を開く。開いていれば最前面に出す
		/// </summary>
		public void OpenNote()
		{
			// The window is reused only when both the global flag and the stored form say it is
			// open. Otherwise a new NoteForm is created.
			if (BibourokuData.IsNoteOpen && noteForm != null)
			{
				if (noteForm.WindowState == FormWindowState.Minimized)
				{
					noteForm.WindowState = FormWindowState.Normal;
				}
				noteForm.Activate();
				return;
			}
			noteForm = new NoteForm();
			noteForm.Show();
		}

		/// <summary>
		/// 指定したページを備忘録に表示する
		/// </summary>
		public bool MovePage(int key)
		{
			if (!pages.ContainsKey(key))
			{
				return false;
			}
			OpenNote();
			// When the save prompt for the current page is declined, the move is abandoned.
			if (!noteForm.pageSaveDialog())
			{
				return false;
			}
			// 表示中の一覧に無いページは一覧に加える
			int index = currentList.IndexOf(pages[key]);
			if (index < 0)
			{
				index = currentList.Add(pages[key]);
			}
			currentList.Position = index;
			// The target page opens in view mode and in its own pen mode, then the note is
			// redrawn.
			noteForm.ChangeEditMode(false);
			noteForm.ChangePenMode(pages[key].PenMode);
			noteForm.RewriteNote();
			return true;
		}

		public void ChangeEditMode(bool editMode)
		{
			if (BibourokuData.IsNoteOpen && noteForm != null)
			{
				noteForm.ChangeEditMode(editMode);
				noteForm.RewriteNote();
			}
		}

		public void ChangePenMode(bool penMode)
		{
			if (BibourokuData.IsNoteOpen && noteForm != null)
			{
				noteForm.ChangePenMode(penMode);
				noteForm.RewriteNote();
			}
		}
		#endregion

		#region XML
		/// <summary>
		/// 備忘録ウィンドウの状態を保存する
		/// </summary>
		public void SaveXML()
		{
			string fileName = BibourokuData.DataDir + DefaultConfig.NOTE_DATA_XML_FILENAME;
			// The new content goes to a .$$$ file first, and the existing file becomes .bak while
			// it is being replaced.
			string tempFileName = fileName + ".$$$";
			string bakFileName = fileName + ".bak";
			// バックアップ
			CommonFunction.BackupFile(DefaultConfig.NOTE_DATA_XML_FILENAME, BibourokuData.DataDir, BibourokuData.DataDir + DefaultConfig.BACKUP_DIR_NAME);

			// 一時的にメモリにXML作成
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8);
			xtw.WriteStartDocument(true);
			xtw.WriteStartElement("NoteData");
			// LoadXML has no case for version, so it is written but not read back.
			xtw.WriteElementString("version", Application.ProductVersion);
			xtw.WriteStartElement("topMost");
			xtw.WriteValue(topMost);
			xtw.WriteEndElement();
			xtw.WriteStartElement("opacity");
			xtw.WriteValue(opacity);
			xtw.WriteEndElement();
			xtw.WriteStartElement("fitMode");
			xtw.WriteValue(fitMode);
			xtw.WriteEndElement();
			xtw.WriteStartElement("basicToolBar");
			xtw.WriteValue(basicToolBar);
			xtw.WriteEndElement();
			xtw.WriteStartElement("navigateToolBar");
			xtw.WriteValue(navigateToolBar);
			xtw.WriteEndElement();
			xtw.WriteStartElement("currentCategory");
			xtw.WriteValue(currentCategory);
			xtw.WriteEndElement();
			xtw.WriteStartElement("currentKey");
			xtw.WriteValue(currentKey);
			xtw.WriteEndElement();
			xtw.WriteEndElement();
			xtw.WriteEndDocument();
			xtw.Flush();

			// 一時ファイル保存
			CommonFunction.EncryptFile(tempFileName, ms.ToArray());
			ms.Close();
			xtw.Close();

			// 正規ファイル保存
			if (File.Exists(fileName))
			{
				File.Delete(bakFileName);
				File.Move(fileName, bakFileName);
			}
			File.Move(tempFileName, fileName);
			File.Delete(bakFileName);
		}

		/// <summary>
		/// 備忘録ウィンドウの状態を読み込む
		/// </summary>
		public void LoadXML()
		{
			string fileName = BibourokuData.DataDir + DefaultConfig.NOTE_DATA_XML_FILENAME;
			XmlTextReader xtr = null;
			MemoryStream ms = null;
			try
			{
				// ファイルが無ければ終了
				if (!File.Exists(fileName))
				{
					return;
				}
				ms = new MemoryStream(CommonFunction.DecryptFile(fileName));
				xtr = new XmlTextReader(ms);
				// With no resolver, the reader loads no external resources named in the document.
				xtr.XmlResolver = null;
				while (xtr.Read())
				{
					if (xtr.NodeType == XmlNodeType.Element)
					{
						// Elements are matched by local name anywhere in the document. Unknown
						// elements are skipped, and a missing element leaves its field at its
						// current value.
						switch (xtr.LocalName)
						{
							case "topMost":
								topMost = Convert.ToBoolean(xtr.ReadString());
								break;
							case "opacity":
								opacity = XmlConvert.ToDouble(xtr.ReadString());
								break;
							case "fitMode":
								fitMode = Convert.ToBoolean(xtr.ReadString());
								break;
							case "basicToolBar":
								basicToolBar = Convert.ToBoolean(xtr.ReadString());
								break;
							case "navigateToolBar":
								navigateToolBar = Convert.ToBoolean(xtr.ReadString());
								break;
							case "currentCategory":
								currentCategory = Convert.ToInt32(xtr.ReadString());
								break;
							case "currentKey":
								currentKey = Convert.ToInt32(xtr.ReadString());
								break;
						}
					}
				}
			}
			catch (Exception)
			{
				// Any failure while decrypting or parsing ends up here. Fields read before the
				// failure keep their new values.
				MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + fileName + ")",
								"データファイル読込失敗",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
			}
			finally
			{
				// The reader and the stream are closed on every path, including the early return
				// when the file is missing.
				if (xtr != null) xtr.Close();
				if (ms != null) ms.Close();
			}
		}
		#endregion
	}
}
