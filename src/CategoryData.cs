/*
 * Holds each category's display settings (name, colour, three background images and their layouts)
 * in a table keyed by category ID, and stores that table as an encrypted XML file. CategoryList
 * fills itself with five defaults when it is constructed. LoadXML replaces them from disk if the
 * data file exists, and SaveXML writes them back. Each category becomes one XML element whose
 * children carry the ID, the name, an ARGB colour, PNG images in Base64 with a size attribute, and
 * layouts as enum integers. LoadXML matches the same element names, so renaming a tag in one
 * method needs the same change in the other.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Bibouroku
{

	/// <summary>
	/// Settings for one category; a new instance starts with the name 未設定, Lavender colour, no
	/// images, and Tile/Center/Tile layouts for the back, title and content images.
	/// </summary>
	public class CategoryData
	{
		// カテゴリ番号
		private int categoryId;
		// カテゴリ名
		private string categoryName = "未設定";
		// カテゴリイメージカラー
		private int color = System.Drawing.Color.Lavender.ToArgb();

		// 背景
		private Bitmap backImage;
		private ImageLayout backImageLayout = ImageLayout.Tile;
		// タイトル
		private Bitmap titleImage;
		/// <summary>
		/// Title defaults to Center while back and content default to Tile; these defaults survive
		/// a load when the file has no layout element for that image.
		/// </summary>
		private ImageLayout titleImageLayout = ImageLayout.Center;
		// 入力部
		private Bitmap contentImage;
		private ImageLayout contentImageLayout = ImageLayout.Tile;

		public CategoryData()
		{
		}

		public int CategoryId
		{
			get
			{
				return this.categoryId;
			}
			set
			{
				this.categoryId = value;
			}
		}

		public string CategoryName
		{
			get
			{
				return this.categoryName;
			}
			set
			{
				this.categoryName = value;
			}
		}

		public int Color
		{
			get
			{
				return this.color;
			}
			set
			{
				this.color = value;
			}
		}

		public Bitmap BackImage
		{
			get
			{
				return this.backImage;
			}
			set
			{
				this.backImage = value;
			}
		}

		public ImageLayout BackImageLayout
		{
			get
			{
				return this.backImageLayout;
			}
			set
			{
				this.backImageLayout = value;
			}
		}

		public Bitmap TitleImage
		{
			get
			{
				return this.titleImage;
			}
			set
			{
				this.titleImage = value;
			}
		}

		public ImageLayout TitleImageLayout
		{
			get
			{
				return this.titleImageLayout;
			}
			set
			{
				this.titleImageLayout = value;
			}
		}

		public Bitmap ContentImage
		{
			get
			{
				return this.contentImage;
			}
			set
			{
				this.contentImage = value;
			}
		}

		public ImageLayout ContentImageLayout
		{
			get
			{
				return this.contentImageLayout;
			}
			set
			{
				this.contentImageLayout = value;
			}
		}

		/// <summary>
		/// 初期カテゴリの作成（名称設定）
		/// </summary>
		/// <param name="categoryId">カテゴリID</param>
		/// <param name="categoryName">カテゴリー名</param>
		public void setCategory(int categoryId, string categoryName, int color)
		{
			// Only ID, name and colour are set; images and layouts keep whatever the instance
			// already held.
			this.categoryId = categoryId;
			this.categoryName = categoryName;
			this.color = color;
			return;
		}
	}

	/// <summary>
	/// Category table: construction seeds defaults, LoadXML and SaveXML move it to and from the
	/// data file, and callers read or replace entries by ID.
	/// </summary>
	public class CategoryList
	{

		/// <summary>
		/// Keys are boxed int category IDs and values are CategoryData, with at most one entry per
		/// ID.
		/// </summary>
		private Hashtable categorys = new Hashtable();

		public CategoryList()
		{
			// Defaults are loaded here so the table is filled even when no data file exists, since
			// LoadXML returns without touching the table in that case.
			InitCategorys();
		}

		public Hashtable GetCategorys()
		{
			return categorys;
		}

		public CategoryData GetCategory(int categoryId)
		{
			// The Hashtable indexer yields null for an unknown key, so a missing ID returns null
			// rather than throwing.
			return (CategoryData)categorys[categoryId];
		}

		public void AddCategory(CategoryData categoryData)
		{
			// Assigning through the indexer replaces any entry already stored under the same ID,
			// where Hashtable.Add would throw.
			categorys[categoryData.CategoryId] = categoryData;
		}

		public void InitCategorys()
		{
			CategoryData categoryData;

			// IDs run from 1 to 5 while the DefaultConfig arrays are read at i - 1, so each array
			// needs at least five entries; ID 3, for example, takes element 2. Layouts are not set
			// here and keep the CategoryData defaults.
			for (int i = 1; i <= 5; i++)
			{
				categoryData = new CategoryData();
				categoryData.CategoryId = i;
				categoryData.CategoryName = DefaultConfig.DefaultCategoryName[i - 1];
				categoryData.Color = DefaultConfig.DefaultCategoryColor[i - 1];
				categoryData.BackImage = DefaultConfig.DefaultCategoryBackImage[i - 1];
				categoryData.ContentImage = DefaultConfig.DefaultCategoryContentImage[i - 1];
				categoryData.TitleImage = DefaultConfig.DefaultCategoryTitleImage[i - 1];
				AddCategory(categoryData);
				categoryData = null;
			}

			return;
		}

		public void SaveXML()
		{
			// Three paths share one base: the live file, a .$$$ temp file that receives the new
			// data, and a .bak that briefly holds the old file during the swap.
			string outputFile = BibourokuData.DataDir + DefaultConfig.CATEGORY_DATA_XML_FILENAME;
			string tempFile = outputFile + ".$$$";
			string backupFile = outputFile + ".bak";
			//
			CommonFunction.BackupFile(DefaultConfig.CATEGORY_DATA_XML_FILENAME, BibourokuData.DataDir, BibourokuData.DataDir + DefaultConfig.BACKUP_DIR_NAME);
			//
			MemoryStream imageStream;
			//
			MemoryStream memoryStream = new MemoryStream();
			// The XML is built entirely in memory so the encrypted file is written in one step
			// from the finished bytes.
			XmlTextWriter writer = new XmlTextWriter(memoryStream, Encoding.UTF8);
			// Passing true writes standalone="yes" in the XML declaration.
			writer.WriteStartDocument(true);
			writer.WriteStartElement("CategoryList");

			//Version情報書き込み
			string strVersion = Application.ProductVersion;
			writer.WriteStartElement("version");
			writer.WriteValue(strVersion);
			writer.WriteEndElement();

			foreach (CategoryData categoryData in categorys.Values)
			{
				writer.WriteStartElement("CategoryData");

				// カテゴリID
				writer.WriteStartElement("CategoryId");
				writer.WriteValue(categoryData.CategoryId);
				writer.WriteEndElement();
				// カテゴリ名
				writer.WriteStartElement("CategoryName");
				writer.WriteValue(categoryData.CategoryName);
				writer.WriteEndElement();
				// イメージカラー
				writer.WriteStartElement("Color");
				writer.WriteValue(categoryData.Color);
				writer.WriteEndElement();
				// 背景イメージ
				if (categoryData.BackImage != null)
				{
					writer.WriteStartElement("BackImage");
					imageStream = new MemoryStream();
					// Images are always stored as PNG whatever their source format; the size
					// attribute gives LoadXML the byte count it allocates before decoding the
					// Base64 text.
					categoryData.BackImage.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
					writer.WriteStartAttribute("size");
					writer.WriteValue(imageStream.GetBuffer().Length);
					writer.WriteEndAttribute();
					writer.WriteBase64(imageStream.GetBuffer(), 0, imageStream.GetBuffer().Length);
					writer.WriteEndElement();
				}
				// タイトルイメージ
				if (categoryData.TitleImage != null)
				{
					writer.WriteStartElement("TitleImage");
					imageStream = new MemoryStream();
					categoryData.TitleImage.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
					writer.WriteStartAttribute("size");
					writer.WriteValue(imageStream.GetBuffer().Length);
					writer.WriteEndAttribute();
					writer.WriteBase64(imageStream.GetBuffer(), 0, imageStream.GetBuffer().Length);
					writer.WriteEndElement();
				}
				// 本文イメージ
				if (categoryData.ContentImage != null)
				{
					writer.WriteStartElement("ContentImage");
					imageStream = new MemoryStream();
					categoryData.ContentImage.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
					writer.WriteStartAttribute("size");
					writer.WriteValue(imageStream.GetBuffer().Length);
					writer.WriteEndAttribute();
					writer.WriteBase64(imageStream.GetBuffer(), 0, imageStream.GetBuffer().Length);
					writer.WriteEndElement();
				}

				// 背景ループ使用
				writer.WriteStartElement("BackImageLayout");
				// Layouts are stored as their enum integer; for example ImageLayout.Tile becomes
				// 1, which LoadXML casts back.
				writer.WriteValue((int)categoryData.BackImageLayout);
				writer.WriteEndElement();
				// タイトルループ使用
				writer.WriteStartElement("TitleImageLayout");
				writer.WriteValue((int)categoryData.TitleImageLayout);
				writer.WriteEndElement();
				// 本文ループ使用
				writer.WriteStartElement("ContentImageLayout");
				writer.WriteValue((int)categoryData.ContentImageLayout);
				writer.WriteEndElement();

				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteEndDocument();

			// Flush must come before ToArray, or XML still buffered in the writer would be missing
			// from the bytes passed to EncryptFile.
			writer.Flush();
			CommonFunction.EncryptFile(tempFile, memoryStream.ToArray());
			memoryStream.Close();
			writer.Close();

			// 成功後にバックアップ作成
			if (File.Exists(outputFile))
			{
				// 旧バックアップ削除
				File.Delete(backupFile);
				// 現在のデータをバックアップ
				File.Move(outputFile, backupFile);
			}
			// The old file is moved aside to .bak before the temp file takes its name, because
			// File.Move fails when the destination exists. The .bak is deleted once the new file
			// is in place.
			File.Move(tempFile, outputFile);
			File.Delete(backupFile);

			return;
		}

		public void LoadXML()
		{
			string inputFile = BibourokuData.DataDir + DefaultConfig.CATEGORY_DATA_XML_FILENAME;
			XmlTextReader reader = null;
			MemoryStream memoryStream = null;

			try
			{
				//ファイルが無い場合は初期処理終了
				if (!File.Exists(inputFile))
				{
					return;
				}

				// The table is cleared only after the file is known to exist, so a missing file
				// leaves the constructor's defaults. A failure later in parsing leaves only the
				// categories already added.
				categorys.Clear();

				byte[] buffer;
				MemoryStream imageStream;
				// This first instance only receives fields that appear before the first
				// CategoryData element; each CategoryData start tag replaces it.
				CategoryData categoryData = new CategoryData();

				byte[] decBuffer = CommonFunction.DecryptFile(inputFile);
				memoryStream = new MemoryStream(decBuffer);

				reader = new XmlTextReader(memoryStream);
				// With no resolver, external DTDs or entities referenced by the file are not
				// fetched.
				reader.XmlResolver = null;
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							switch (reader.LocalName)
							{
								// Child elements are applied to the current instance as they are
								// met. The instance enters the table only at its end tag, keyed by
								// whatever CategoryId it holds then (0 if none), and a later
								// duplicate ID overwrites an earlier one.
								case "CategoryData":
									categoryData = new CategoryData();
									break;
								// カテゴリID
								case "CategoryId":
									categoryData.CategoryId = Convert.ToInt32(reader.ReadString());
									break;
								// カテゴリ名称
								case "CategoryName":
									categoryData.CategoryName = reader.ReadString();
									break;
								// イメージカラー
								case "Color":
									categoryData.Color = Convert.ToInt32(reader.ReadString());
									break;
								// 背景イメージ
								case "BackImage":
									{
										buffer = null;
										// Reads the size attribute for the buffer length, returns
										// to the element with MoveToContent, then decodes the
										// Base64 content into the buffer. The MemoryStream is left
										// open because a Bitmap built from a stream needs that
										// stream for the bitmap's lifetime.
										reader.MoveToAttribute("size");
										buffer = new byte[Convert.ToInt32(reader.Value)];
										reader.MoveToContent();
										reader.ReadBase64(buffer, 0, buffer.Length);
										imageStream = new MemoryStream();
										imageStream.Write(buffer, 0, buffer.Length);
										categoryData.BackImage = new Bitmap(imageStream);
										break;
									}
								// タイトルイメージ
								case "TitleImage":
									{
										buffer = null;
										reader.MoveToAttribute("size");
										buffer = new byte[Convert.ToInt32(reader.Value)];
										reader.MoveToContent();
										reader.ReadBase64(buffer, 0, buffer.Length);
										imageStream = new MemoryStream();
										imageStream.Write(buffer, 0, buffer.Length);
										categoryData.TitleImage = new Bitmap(imageStream);
										break;
									}
								// 本文イメージ
								case "ContentImage":
									{
										buffer = null;
										reader.MoveToAttribute("size");
										buffer = new byte[Convert.ToInt32(reader.Value)];
										reader.MoveToContent();
										reader.ReadBase64(buffer, 0, buffer.Length);
										imageStream = new MemoryStream();
										imageStream.Write(buffer, 0, buffer.Length);
										categoryData.ContentImage = new Bitmap(imageStream);
										break;
									}
								// 背景ループ使用
								case "BackImageLayout":
									// Reverses SaveXML's integer form: "2" parses to 2, which is
									// ImageLayout.Center.
									categoryData.BackImageLayout = (ImageLayout)Convert.ToInt16(reader.ReadString());
									break;
								// タイトルループ使用
								case "TitleImageLayout":
									categoryData.TitleImageLayout = (ImageLayout)Convert.ToInt16(reader.ReadString());
									break;
								// 本文ループ使用
								case "ContentImageLayout":
									categoryData.ContentImageLayout = (ImageLayout)Convert.ToInt16(reader.ReadString());
									break;
								// 背景ループ使用
								case "IsLoopBackImage":
									// Boolean flags map true to Tile; false maps to Center here
									// and for the content image, but to Stretch for the title
									// image.
									if (Convert.ToBoolean(reader.ReadString())) categoryData.BackImageLayout = ImageLayout.Tile;
									else categoryData.BackImageLayout = ImageLayout.Center;
									break;
								// タイトルループ使用
								case "IsLoopTitleImage":
									if (Convert.ToBoolean(reader.ReadString())) categoryData.TitleImageLayout = ImageLayout.Tile;
									else categoryData.TitleImageLayout = ImageLayout.Stretch;
									break;
								// 本文ループ使用
								case "IsLoopContentImage":
									if (Convert.ToBoolean(reader.ReadString())) categoryData.ContentImageLayout = ImageLayout.Tile;
									else categoryData.ContentImageLayout = ImageLayout.Center;
									break;
							}
							break;
						case XmlNodeType.EndElement:
							if (reader.Name == "CategoryData")
							{
								AddCategory(categoryData);
							}
							break;
					}
				}
			}
			catch (Exception)
			{
				// Any exception while reading, decrypting or parsing ends in this message and a
				// normal return, so callers are not told of the failure.
				MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + inputFile + ")",
					"データファイル読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			finally
			{
				// Runs on every path, including the early return for a missing file, where both
				// are still null.
				if (reader != null) reader.Close();
				if (memoryStream != null) memoryStream.Close();
			}
		}

	}

}
