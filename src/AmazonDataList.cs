/*
 * Keeps entries in three lists (shopping, search and history), chosen by each entry's ListGroup,
 * and hands out keys from a running sequence number. Entries added to the shopping or history list
 * are saved at once through AmazonData.SaveXML, while search results stay in memory only. When
 * stored entries are loaded through AddAmazonData, the sequence is raised past every loaded key,
 * so keys later issued by GetNextKey do not repeat. Refreshing and searching call
 * AmazonWebService, and each is guarded by a flag against running twice at once.
 */
using System.Collections.Generic;
using Bibouroku;

namespace Bibouroku
{
	public class AmazonDataList
	{
		/// <summary>
		/// Next key to hand out. It starts at 1, so key 0 can mean unassigned.
		/// </summary>
		private int seqNo = 1;          // 連番

		private List<AmazonData> amazonShoppingList = new List<AmazonData>();
		private List<AmazonData> amazonSearchList = new List<AmazonData>();
		private List<AmazonData> amazonHistoryList = new List<AmazonData>();

		public int SeqNo { get { return seqNo; } set { seqNo = value; } }
		public List<AmazonData> AmazonShoppingList { get { return amazonShoppingList; } }
		public List<AmazonData> AmazonSearchList { get { return amazonSearchList; } }
		public List<AmazonData> AmazonHistoryList { get { return amazonHistoryList; } }

		private bool updatingFlg;		//	ローカルでリフレッシュしていたらtrue
		private bool searchingFlg;		//	検索していたらtrue
		public bool UpdatingFlg { get { return updatingFlg; } }
		public bool SearchingFlg { get { return searchingFlg; } }

		private int searchPage = 1;     // 検索ページ
		private string searchKeyword = "";	// 検索キーワード
		/// <summary>
		/// Together with searchKeyword, records the last search so SearchAws can tell a repeat from
		/// a new one.
		/// </summary>
		private int searchIndex = -1;		// 前回検索内容

		private AmazonListForm amazonListForm;

		/// <summary>
		/// 読者リストにデータを追加
		/// </summary>
		/// <param name="amazonData"></param>
		public void AddAmazonShoppingList(AmazonData amazonData)
		{
			// Key 0 means none has been assigned yet. The key must be set before SaveXML because
			// it names the data file.
			if (amazonData.Key == 0)
			{
				amazonData.Key = GetNextKey();
			}
			amazonData.ListGroup = DefaultConfig.SHOPPING_LIST_GROUP;
			amazonShoppingList.Add(amazonData);
			amazonData.SaveXML();
		}
		/// <summary>
		/// 検索リストを更新
		/// </summary>
		/// <param name="items"></param>
		public void SetAmazonSearchList(List<AmazonData> items)
		{
			// Page 1 replaces the results and later pages are appended. SearchAws sets searchPage
			// before calling this.
			if ( searchPage == 1 )
			{
				amazonSearchList.Clear();
			}
			amazonSearchList.AddRange(items);
		}
		/// <summary>
		/// 閲覧履歴にデータを追加
		/// </summary>
		/// <param name="amazonData"></param>
		private void AddAmazonHistoryList(AmazonData amazonData)
		{
			amazonData.ListGroup = DefaultConfig.HISTORY_LIST_GROUP;
			amazonHistoryList.Add(amazonData);
			amazonData.SaveXML();
		}

		/// <summary>
		/// 読者リストから閲覧履歴に移動
		/// </summary>
		/// <param name="amazonData"></param>
		public void MoveShopping2History(AmazonData amazonData)
		{
			// Saving with the history group rewrites the same key-named file, so the move
			// persists.
			amazonShoppingList.Remove(amazonData);
			AddAmazonHistoryList(amazonData);
			
		}
		/// <summary>
		/// 閲覧履歴からデータを削除
		/// </summary>
		/// <param name="amazonData"></param>
		public void DeleteHistory(AmazonData amazonData)
		{
			// The entry's key locates the file, which is removed before the list entry.
			deleteDataFile(amazonData.Key);
			amazonHistoryList.Remove(amazonData);
		}
		/// <summary>
		/// データファイルを削除
		/// </summary>
		/// <param name="key"></param>
		private void deleteDataFile(int key)
		{
			string fileName = DefaultConfig.SHOPPING_DATA_XML_FILENAME_START + key + DefaultConfig.SHOPPING_DATA_XML_FILENAME_END;
			string dataDir = BibourokuData.DataDir;
			string filePath = dataDir + fileName;
			CommonFunction.BackupFile(fileName, BibourokuData.DataDir, BibourokuData.DataDir + DefaultConfig.BACKUP_DIR_NAME);
			System.IO.File.Delete(filePath);
		}
		/// <summary>
		/// 読者リストからASIN番号で登録データを取得
		/// </summary>
		/// <param name="asin"></param>
		/// <returns></returns>
		public List<AmazonData> GetAmazonShoppingListItemByAsin(string asin)
		{
			List<AmazonData> ret = new List<AmazonData>();
			foreach (AmazonData item in AmazonShoppingList)
			{
				// Several entries can share an ASIN, so all matches are returned. asin must not be
				// null because Equals is called on it.
				if (asin.Equals(item.ItemAsin))
				{
					ret.Add(item);
				}
			}
			return ret;
		}
		/// <summary>
		/// 読者リストからページキー番号で登録データを取得
		/// </summary>
		/// <param name="pageKey"></param>
		/// <returns></returns>
		public List<AmazonData> GetAmazonShoppingListItemByPageKey(int pageKey)
		{
			List<AmazonData> ret = new List<AmazonData>();
			foreach (AmazonData item in AmazonShoppingList)
			{
				if (pageKey == item.PageKey )
				{
					ret.Add(item);
				}
			}
			// History entries are searched too, after the shopping ones.
			foreach (AmazonData item in AmazonHistoryList)
			{
				if (pageKey == item.PageKey)
				{
					ret.Add(item);
				}
			}
			return ret;
		}

		/// <summary>
		/// 読者リストを、AWSからのデータで更新
		/// </summary>
		public void RefreshShoppingList()
		{
			// Stops overlapping refreshes. The flag is cleared even when saving an item throws.
			if (updatingFlg)
			{
				return;
			}
			updatingFlg = true;

			try
			{
				// ASINs are gathered in list order and looked up in one call.
				string[] asins = new string[amazonShoppingList.Count];
				int i = 0;
				foreach (AmazonData data in AmazonShoppingList)
				{
					asins[i] = data.ItemAsin;
					i++;
				}

				AmazonWebService amazonWebService = new AmazonWebService();
				amazonWebService.LookupByASIN(asins);
				
				List<AmazonData> newItems = amazonWebService.AmazonItems;

				// Each returned item updates and saves every shopping entry with the same ASIN.
				// Entries the service did not return are left as they were.
				foreach ( AmazonData data in newItems )
				{
					List<AmazonData> updateItems = GetAmazonShoppingListItemByAsin(data.ItemAsin);
					
					foreach ( AmazonData item in updateItems )
					{
						item.SetAwsData(data);
						item.SaveXML();
					}
				}
			}
			finally
			{
				updatingFlg = false;
			}
		}
		/// <summary>
		///  AWSでキーワード検索する
		/// </summary>
		/// <param name="amazonSearchIndex"></param>
		/// <param name="keyword"></param>
		public void SearchAws(AmazonWebService.AmazonSearchIndex amazonSearchIndex, string keyword)
		{
			if (searchingFlg)
			{
				return;
			}
			searchingFlg = true;

			// The same keyword and index as last time fetch the next page, e.g. searching the same
			// word twice loads page 1 and then appends page 2. Anything else starts again at page
			// 1.
			if ( keyword.Equals ( searchKeyword ) && (int)amazonSearchIndex == searchIndex )
			{
				searchPage++;
			}
			else
			{
				searchPage = 1;
				searchKeyword = keyword;
				searchIndex = (int ) amazonSearchIndex;
			}
				
			AmazonWebService amazonSearcher = new AmazonWebService();
			amazonSearcher.SearchByKeyword(amazonSearchIndex, keyword, searchPage );

			List<AmazonData> items = amazonSearcher.AmazonItems;

			SetAmazonSearchList(items);
			searchingFlg = false;
		}
		/// <summary>
		/// リストに追加
		/// </summary>
		/// <param name="amazonData"></param>
		public void AddAmazonData(AmazonData amazonData)
		{
			// Routes the entry by ListGroup without saving. An entry with any other group goes
			// into no list but still advances seqNo.
			switch (amazonData.ListGroup)
			{
				case DefaultConfig.SHOPPING_LIST_GROUP:
					amazonShoppingList.Add(amazonData);
					break;
				case DefaultConfig.HISTORY_LIST_GROUP:
					amazonHistoryList.Add(amazonData);
					break;
				case DefaultConfig.DEFAULT_LIST_GROUP:
					amazonSearchList.Add(amazonData);
					break;
				default:
					break;
			}
			// E.g. loading keys 7 and 3 in either order leaves seqNo at 8, so GetNextKey returns 8
			// and then 9.
			if (seqNo <= amazonData.Key)
			{
				seqNo = amazonData.Key + 1;
			}
		}
		/// <summary>
		/// 連番採番
		/// </summary>
		/// <returns></returns>
		public int GetNextKey()
		{
			return seqNo++;
		}
		/// <summary>
		/// Amazonリスト表示
		/// </summary>
		public void OpenAmazonList()
		{
			// The shared flag allows only one list form to open. It is set here before the form is
			// shown.
			if (!BibourokuData.IsAmazonListOpen)
			{
				BibourokuData.IsAmazonListOpen = true;
				amazonListForm = new AmazonListForm();
				amazonListForm.Show();
			}
		}

	}
}
