/*
 * Holds one product entry: web-service fields such as title, price, rank and reviews, plus local
 * fields such as list group, mark, linked page and dates. It stores each entry in its own data
 * file, passing the bytes through CommonFunction.EncryptFile and CommonFunction.DecryptFile.
 * SetAwsData refreshes the web fields from a newly fetched copy and keeps the local ones. SaveXML
 * writes the fields as XML elements, and LoadXML reads them back by element name, so the two must
 * agree on names and value formats. Computed properties turn stored values into sortable or
 * displayable forms for list views.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Bibouroku
{
	public class AmazonData
	{
		/// <summary>
		/// Identifies the entry. SaveXML builds the data file name from it, so two entries with the
		/// same key share one file.
		/// </summary>
		private int key;					//	キー
		public int Key { get { return key; } set { key = value; } }

		/// <summary>
		/// Names the list the entry belongs to. AmazonDataList sets it to the shopping or history
		/// group and sorts loaded entries into lists by it.
		/// </summary>
		private int listGroup;				//	リストグループ

		private string itemAsin;			//	ASIN
		/// <summary>
		/// Each string property returns an empty string instead of null, so callers and SaveXML
		/// never see null for an unset field.
		/// </summary>
		public string ItemAsin { get { if (itemAsin == null) { return ""; } return itemAsin; } set { itemAsin = value; } }
		private string itemTitle;			//	タイトル
		public string ItemTitle { get { if (itemTitle == null) { return ""; } return itemTitle; } set { itemTitle = value; } }
		private string itemUrl;				//	商品URL
		private string itemSmallImageUrl;	//	小サイズ画像URL
		public string ItemSmallImageUrl { get { if (itemSmallImageUrl == null) { return ""; } return itemSmallImageUrl; } set { itemSmallImageUrl = value; } }
		public string ItemUrl { get { if (itemUrl == null) { return ""; } return itemUrl; } set { itemUrl = value; } }
		private int itemPrice;				//	通常価格
		public int ItemPrice { get { return itemPrice; } set { itemPrice = value; } }

		private int itemTotalNew;           //  中古品の出品数
		public int ItemTotalNew { get { return itemTotalNew; } set { itemTotalNew = value; } }
		private string itemFormattedPrice;	//	新品の価格
		public string ItemFormattedPrice { get { if (itemFormattedPrice == null) { return ""; } return itemFormattedPrice; } set { itemFormattedPrice = value; } }
		private string itemProductGroup;	//	商品グループ
		public string ItemProductGroup { get { if (itemProductGroup == null) { return ""; } return itemProductGroup; } set { itemProductGroup = value; } }
		private string itemRank;			//	商品ランキング
		public string ItemRank { get { if (itemRank == null) { return ""; } return itemRank; } set { itemRank = value; } }
		/// <summary>
		/// Numeric rank used for sorting. An empty rank becomes Int32.MaxValue, so unranked items
		/// sort after every ranked one in ascending order. A non-numeric rank makes Convert.ToInt32
		/// throw FormatException.
		/// </summary>
		public int IntItemRank { get { if ( string.IsNullOrEmpty ( itemRank ) ) { return Int32.MaxValue; } return System.Convert.ToInt32(itemRank); } }
		/// <summary>
		/// Rank with thousands separators and the 位 suffix, e.g. "1234" gives "1,234位". It is empty
		/// when CommonFunction.strLength reports no length.
		/// </summary>
		public string DisplayItemRank { get { if ( CommonFunction.strLength(itemRank) <= 0 ) { return ""; } return string.Format ( "{0:#,0}位", System.Convert.ToInt32(itemRank)); } }
		private string itemManufacturer;	//	メーカー
		public string ItemManufacturer { get { if (itemManufacturer == null) { return ""; } return itemManufacturer; } set { itemManufacturer = value; } }
		private string itemBrowseNode;		//	商品分類
		public string ItemBrowseNode { get { if (itemBrowseNode == null) { return ""; } return itemBrowseNode; } set { itemBrowseNode = value; } }
		private string rankStatus = DefaultConfig.STATUS_KEEP_STRING;
		private string priceStatus = DefaultConfig.STATUS_KEEP_STRING;

		/// <summary>
		/// The review lists start empty so SaveXML and LoadXML can iterate and append without null
		/// checks.
		/// </summary>
		private List<AmazonReview> itemEditorialReview = new List<AmazonReview>();	//	商品説明
		public List<AmazonReview> ItemEditorialReview { get { return itemEditorialReview; } set { itemEditorialReview = value; } }
		private List<AmazonReview> itemCustomersReviews = new List<AmazonReview>();	//	カスタマレビュー
		public List<AmazonReview> ItemCustomersReviews { get { return itemCustomersReviews; } set { itemCustomersReviews = value; } }
		private decimal itemRating;					//	カスタマのレイティング
		public decimal ItemRating { get { return itemRating; } set { itemRating = value; } }

		/// <summary>
		/// Both dates default to construction time. LoadXML overwrites them when the file has the
		/// elements, and SetAwsData copies only UpdateDate.
		/// </summary>
		private DateTime updateDate = DateTime.Now;	//	更新日時
		public DateTime UpdateDate { get { return updateDate; } set { updateDate = value; } }
		private DateTime makeDate = DateTime.Now;	//	作成日時
		public DateTime MakeDate { get { return makeDate; } set { makeDate = value; } }

		/// <summary>
		/// SaveXML stores the mark as its integer value and LoadXML casts it back, so renumbering
		/// members changes the meaning of stored files.
		/// </summary>
		public enum AmazonListFlag
		{
			None = 0,
			Mark = 1,
			Star = 2
		};
		private AmazonListFlag mark;				//	マーク
		public AmazonListFlag Mark { get { return mark; } set { mark = value; } }
		/// <summary>
		/// Icon for the mark column. Any value other than Mark or Star, including None, shows the
		/// noStar image.
		/// </summary>
		public System.Drawing.Bitmap MarkImage
		{
			get 
			{
				if ( Mark == AmazonListFlag.Mark )
				{
					return Bibouroku.Properties.Resources.icon_pin;
				}
				else if ( Mark == AmazonListFlag.Star )
				{
					return Bibouroku.Properties.Resources.star;
				}
				else
				{
					return Bibouroku.Properties.Resources.noStar;
				}

			}
		}

		private bool online;
		public bool Online { get { return online; } set { online = value; } }

		private int pageKey;	//	ページキー
		public int PageKey { get { return pageKey; } set { pageKey = value; } }
		/// <summary>
		/// Chooses the memo link text. A non-zero page key found in BibourokuData.NoteData gives
		/// the show text; anything else, including key 0, gives the write text.
		/// </summary>
		public string PageLinkString { 
			get {
				if ( pageKey != 0 )
				{
					if ( BibourokuData.NoteData.ContainsKey ( pageKey ) )
					{
						return DefaultConfig.AMAZON_LIST_MEMO_SHOW;
					}
				}
				return DefaultConfig.AMAZON_LIST_MEMO_WRITE;
			}
		}

		public int ListGroup { get { return listGroup; } set { listGroup = value; } }
		public string RankStatus { get { return rankStatus; } set { rankStatus = value; } }
		public string PriceStatus { get { return priceStatus; } set { priceStatus = value; } }

		/// <summary>
		/// Copies the fields that come from the web service and leaves Key, ListGroup, Mark,
		/// PageKey, MakeDate, Online and the status strings untouched. The review lists are
		/// assigned by reference, so afterwards this entry and item share the same list objects.
		/// </summary>
		public void SetAwsData ( AmazonData item )
		{
			ItemSmallImageUrl = item.ItemSmallImageUrl;
			ItemTitle = item.ItemTitle;
			ItemUrl = item.ItemUrl;
			ItemFormattedPrice = item.ItemFormattedPrice;
			ItemPrice = item.ItemPrice;
			ItemTotalNew = item.ItemTotalNew;
			ItemAsin = item.ItemAsin;
			ItemProductGroup = item.ItemProductGroup;
			ItemRank = item.ItemRank;
			ItemManufacturer = item.ItemManufacturer;
			ItemBrowseNode = item.ItemBrowseNode;
			ItemEditorialReview = item.ItemEditorialReview;
			ItemRating = item.itemRating;
			ItemCustomersReviews = item.itemCustomersReviews;
			UpdateDate = item.UpdateDate;
		}

		/// <summary>
		/// Cycles None, Mark, Star, then back to None. A value outside the three members, which
		/// LoadXML can produce by casting any integer, is left as it is.
		/// </summary>
		public void ChangeMark()
		{
			if ( Mark == AmazonListFlag.None )
			{
				Mark = AmazonListFlag.Mark;
			}
			else if ( Mark == AmazonListFlag.Mark )
			{
				Mark = AmazonListFlag.Star;
			}
			else if ( Mark == AmazonListFlag.Star )
			{
				Mark = AmazonListFlag.None;
			}
		}
		/// <summary>
		/// Builds the XML in memory, hands it to CommonFunction.EncryptFile under a temporary name,
		/// then swaps that file in for the real one.
		/// </summary>
		public void SaveXML()
		{
			string fileName = DefaultConfig.SHOPPING_DATA_XML_FILENAME_START + key + DefaultConfig.SHOPPING_DATA_XML_FILENAME_END;
			string dataDir = BibourokuData.DataDir;
			string filePath = dataDir + fileName;
			string tempFile = filePath + ".$$$";
			string backupFile = filePath + ".bak";

			// Called with the file name, the data directory and its backup subdirectory before
			// anything is written.
			CommonFunction.BackupFile ( fileName, BibourokuData.DataDir, BibourokuData.DataDir + DefaultConfig.BACKUP_DIR_NAME );
			
			System.IO.MemoryStream ms = new System.IO.MemoryStream();

			XmlTextWriter writer = new XmlTextWriter(ms, System.Text.Encoding.UTF8);
			// Elements go in a fixed order, but LoadXML matches them by name, so the order does
			// not matter for loading. LoadXML ignores the version element.
			writer.WriteStartDocument(true);
			writer.WriteStartElement("ShoppingData");

			string version = System.Windows.Forms.Application.ProductVersion;
			writer.WriteStartElement("version");
			writer.WriteValue(version);
			writer.WriteEndElement();

			writer.WriteStartElement("Key");
			writer.WriteValue(Key);
			writer.WriteEndElement();

			writer.WriteStartElement("ListGroup");
			writer.WriteValue(ListGroup);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemTitle");
			writer.WriteValue(ItemTitle);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemUrl");
			writer.WriteValue(ItemUrl);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemSmallImageUrl");
			writer.WriteValue(ItemSmallImageUrl);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemRank");
			writer.WriteValue(ItemRank);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemPrice");
			writer.WriteValue(ItemPrice);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemAsin");
			writer.WriteValue(ItemAsin);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemFormattedPrice");
			writer.WriteValue(ItemFormattedPrice);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemProductGroup");
			writer.WriteValue(ItemProductGroup);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemTotalNew");
			writer.WriteValue(ItemTotalNew);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemManufacturer");
			writer.WriteValue(ItemManufacturer);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemBrowseNode");
			writer.WriteValue(ItemBrowseNode);
			writer.WriteEndElement();

			writer.WriteStartElement("ItemRating");
			writer.WriteValue(ItemRating);
			writer.WriteEndElement();


			// Each review becomes one element with its texts as attributes. LoadXML reads the same
			// attribute names, so renaming one side breaks loading.
			foreach (AmazonReview review in ItemEditorialReview)
			{
				writer.WriteStartElement("ItemEditorialReview");
				writer.WriteStartAttribute("Summary");
				writer.WriteValue(review.Summary);
				writer.WriteStartAttribute("Contents");
				writer.WriteValue(review.Contents);
				writer.WriteEndAttribute();
				writer.WriteEndElement();
			}
			foreach (AmazonReview review in ItemCustomersReviews )
			{
				writer.WriteStartElement("ItemCustomersReviews");
				writer.WriteStartAttribute("Rating");
				writer.WriteValue(review.Rating);
				writer.WriteStartAttribute("Summary");
				writer.WriteValue(review.Summary);
				writer.WriteStartAttribute("Contents");
				writer.WriteValue(review.Contents);
				writer.WriteEndAttribute();
				writer.WriteEndElement();
			}

			writer.WriteStartElement("Mark");
			writer.WriteValue((int)Mark);
			writer.WriteEndElement();

			writer.WriteStartElement("PageKey");
			writer.WriteValue(PageKey);
			writer.WriteEndElement();

			writer.WriteStartElement("UpdateDate");
			writer.WriteValue(UpdateDate);
			writer.WriteEndElement();

			writer.WriteStartElement("MakeDate");
			writer.WriteValue(MakeDate);
			writer.WriteEndElement();

			writer.WriteEndElement();
			writer.WriteEndDocument();
			writer.Flush();

			
			// The Move below expects this call to have created tempFile.
			CommonFunction.EncryptFile ( tempFile , ms.ToArray() );
			    

			ms.Close();
			writer.Close();

			// The old file stays as .bak until the new one is in place, so an interruption between
			// these moves leaves the previous content recoverable. File.Delete does nothing when
			// .bak is absent.
			if (System.IO.File.Exists(filePath))
			{
				System.IO.File.Delete(backupFile);
				System.IO.File.Move(filePath, backupFile);
			}
			System.IO.File.Move(tempFile, filePath);
			System.IO.File.Delete(backupFile);
		}
		/// <summary>
		/// Fills this instance from the named file. Elements are matched by local name in any
		/// order, unknown ones are skipped, and missing ones leave current values. Reviews are
		/// appended to the existing lists rather than replacing them.
		/// </summary>
		public void LoadXML ( string fileName )
		{
			System.Xml.XmlTextReader reader = null;
			System.IO.MemoryStream ms = null;
			try
			{
				byte[] buf = CommonFunction.DecryptFile(fileName);
				ms = new System.IO.MemoryStream(buf);

				reader = new XmlTextReader(ms);
				// DTDs are rejected and no resolver is set, so the reader never fetches external
				// entities.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;

				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						switch (reader.LocalName)
						{
							case "Key":
								Key = System.Convert.ToInt32(reader.ReadString());
								break;
							case "ListGroup":
								ListGroup = System.Convert.ToInt32 ( reader.ReadString() );
								break;
							case "ItemTitle":
								ItemTitle = reader.ReadString();
								break;
							case "ItemUrl":
								ItemUrl = reader.ReadString();
								break;
							case "ItemSmallImageUrl":
								ItemSmallImageUrl = reader.ReadString();
								break;
							case "ItemRank":
								ItemRank = reader.ReadString();
								break;
							case "ItemPrice":
								ItemPrice = System.Convert.ToInt32(reader.ReadString());
								break;
							case "ItemAsin":
								ItemAsin = reader.ReadString();
								break;
							case "ItemFormattedPrice":
								ItemFormattedPrice = reader.ReadString();
								break;
							case "ItemProductGroup":
								ItemProductGroup = reader.ReadString();
								break;
							case "ItemTotalNew":
								ItemTotalNew = System.Convert.ToInt32(reader.ReadString());
								break;
							case "ItemManufacturer":
								ItemManufacturer = reader.ReadString();
								break;
							case "ItemBrowseNode":
								ItemBrowseNode = reader.ReadString();
								break;
							case "ItemRating":
								ItemRating = XmlConvert.ToDecimal ( reader.ReadString() );
								break;
							// Review data sits in attributes, so the reader moves to each
							// attribute instead of reading element text.
							case "ItemEditorialReview":
								AmazonReview review = new AmazonReview();
								reader.MoveToAttribute ( "Summary" );
								review.Summary = reader.Value;
								reader.MoveToAttribute ( "Contents" );
								review.Contents = reader.Value;
								itemEditorialReview.Add(review);
								break;
							case "ItemCustomersReviews":
								AmazonReview reviewCustomer = new AmazonReview();
								reader.MoveToAttribute ( "Rating" );
								reviewCustomer.Rating = XmlConvert.ToDecimal(reader.Value);
								reader.MoveToAttribute ( "Summary" );
								reviewCustomer.Summary = reader.Value;
								reader.MoveToAttribute ( "Contents" );
								reviewCustomer.Contents = reader.Value;
								itemCustomersReviews.Add(reviewCustomer);
								break;
							case "Mark":
								Mark = (AmazonListFlag) System.Convert.ToInt32(reader.ReadString());
								break;
							case "PageKey":
								PageKey = System.Convert.ToInt32(reader.ReadString());
								break;
							case "UpdateDate":
								UpdateDate = System.Convert.ToDateTime(reader.ReadString());
								break;
							case "MakeDate":
								MakeDate = System.Convert.ToDateTime(reader.ReadString());
								break;
						}
					}
				}
			}
			catch (System.Exception ) 
			{
				// Any failure in decrypting, parsing or converting lands here. The user is told
				// the file may be broken and the method returns normally, keeping whatever fields
				// were set before the failure.
				System.Windows.Forms.MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + fileName + ")", "データファイル読込失敗", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				if ( ms != null )
				{
					ms.Close();
				}
			}
		}

	}
}
