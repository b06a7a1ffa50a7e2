/*
 * Holds one page's title and body as RTF text, serialized ink and ink recognized as text, along
 * with its dates, category, alarm, bookmark, background image and up to ten links, and moves all
 * of these to and from an encrypted XML file named after the page key. SaveXML writes every field,
 * plus the settings of the shared HusenList entry when one exists for this key; LoadXML reads the
 * same element names back and registers that entry again. SearchKeyword checks title text, body
 * text, title ink and body ink in that order, and reports the first one that contains every
 * space-separated word. InkConvert fills the converted-text fields that the Fast search mode reads
 * in place of recognizing ink on each search.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;
using Microsoft.Ink;

namespace Bibouroku
{
    /// <summary>
    /// ページに記述された情報を持つクラスです。
    /// </summary>
    public class PageData
    {
        /// <summary>文字にマッチ</summary>
        public enum MatchKeyword { Error = -1, Unmatch = 0, TitleText = 1, ContentText = 2, TitleInk = 3, ContentInk = 4 };
        /// <summary>アラームの種類</summary>
        public enum AlarmKind { None = 0, Once = 1, Daily = 2, Weekly = 3, Monthly = 4 };
        
        /// <summary>
        /// Goes into the data file name built by SaveXML, and LoadXML copies it into the PageKey of
        /// any HusenData it reads, so a page must keep the same key between saving and loading.
        /// </summary>
        private int key;
        // 空文字で始める（MonoのRichTextBox.Rtfはnullを受け付けない）
        private string titleText = "";
        /// <summary>
        /// Filled by InkConvert in Fast mode and read by SearchKeyword instead of recognizing
        /// titleInk; it is saved and loaded as the titleConvertedText element.
        /// </summary>
        private string titleConvertedText = "";
        /// <summary>
        /// SaveXML writes this array's Length and Base64 bytes directly, so it must hold an array
        /// (possibly empty) before a save; the same holds for contentInk.
        /// </summary>
        private byte[] titleInk;
        private string contentText = "";
        private string contentConvertedText = "";
        private byte[] contentInk;
        /// <summary>
        /// Starts at 1 for a new page; LoadXML overwrites it from the categoryId element.
        /// </summary>
        private int categoryId = 1;
        private DateTime updateDate;
        private DateTime makeDate;
        /// <summary>
        /// Stays DateTime.MinValue until set, and is saved and reloaded like the other two dates.
        /// </summary>
        private DateTime fixDate = DateTime.MinValue;
        /// <summary>
        /// Maps a path or address to its type string; AddLink caps it at ten entries.
        /// </summary>
        private Dictionary<string, string> link = new Dictionary<string,string>();
        /// <summary>
        /// A new page takes the application-wide default pen mode.
        /// </summary>
        private bool penMode = BibourokuData.DefPenMode;
        private AlarmKind alarm = AlarmKind.None;
        private bool bookmark = false;
        /// <summary>
        /// Saved as PNG Base64 only when non-null, so a page without an image has no imageMemo
        /// element.
        /// </summary>
        private Image imageMemo;
        /// <summary>
        /// A 10x10 placeholder until TitleText is assigned, whose setter measures the RTF through
        /// CommonFunction.GetRichTextSize; the content size works the same way through ContentText.
        /// </summary>
        private Size typeTitleSize = new Size(10, 10);
        private Size typeContentSize = new Size(10, 10);

        /// <summary>
        /// ページを識別するためのキー
        /// </summary>
        public int Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// 表題。テキスト。
        /// </summary>
        public string TitleText
        {
            get { return titleText; }
            // Assigning through this setter rather than the field keeps TypeTitleSize in step with
            // the text; LoadXML also uses this setter, so a loaded page gets a measured size.
            set { titleText = value; typeTitleSize = CommonFunction.GetRichTextSize(titleText); }
        }

        /// <summary>
        /// 表題。インクをテキストへ変換したもの。
        /// </summary>
        public string TitleConvertedText
        {
            get { return titleConvertedText; }
            set { titleConvertedText = value; }
        }

        /// <summary>
        /// 表題インク。
        /// </summary>
        public byte[] TitleInk
        {
            get { return titleInk; }
            set { titleInk = value; }
        }

        /// <summary>
        /// 記述内容テキスト。テキスト。
        /// </summary>
        public string ContentText
        {
            get { return contentText; }
            // Recomputes TypeContentSize from the new RTF on every assignment.
            set { contentText = value; typeContentSize = CommonFunction.GetRichTextSize(contentText); }
        }

        /// <summary>
        /// 記述内容テキスト。インクをテキストへ変換したもの。
        /// </summary>
        public string ContentConvertedText
        {
            get { return contentConvertedText; }
            set { contentConvertedText = value; }
        }

        /// <summary>
        /// 記述内容インク。
        /// </summary>
        public byte[] ContentInk
        {
            get { return contentInk; }
            set { contentInk = value; }
        }

        /// <summary>
        /// 表示を許可されたカテゴリか。
        /// </summary>
        public int CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        /// <summary>
        /// ページの最終更新日
        /// </summary>
        public DateTime UpdateDate
        {
            get { return updateDate; }
            set { updateDate = value; }
        }

        /// <summary>
        /// ページの作成日
        /// </summary>
        public DateTime MakeDate
        {
            get { return makeDate; }
            set { makeDate = value; }
        }

        /// <summary>
        /// ペンモード
        /// </summary>
        public bool PenMode
        {
            get { return penMode; }
            set { penMode = value; }
        }

        /// <summary>
        /// 表題、記述内容インク、画像メモを同時編集したときの日付
        /// </summary>
        public DateTime FixDate
        {
            get { return fixDate; }
            set { fixDate = value; }
        }

        /// <summary>
        /// ページのアラーム
        /// </summary>
        public AlarmKind Alarm
        {
            get { return alarm; }
            set { alarm = value; }
        }

        /// <summary>
        /// ページのブックマーク
        /// </summary>
        public bool Bookmark
        {
            get { return bookmark; }
            set { bookmark = value; }
        }

        /// <summary>
        /// 記述内容インク記入時の背景として使っている写真
        /// </summary>
        public Image ImageMemo
        {
            get { return imageMemo; }
            set { imageMemo = value; }
        }

        /// <summary>
        /// リンクしているファイルパス、フォルダパス、アドレス
        /// </summary>
        public Dictionary<string, string> Link
        {
            // Returns the dictionary itself, so changes made through AddLink and DelLink show up
            // here, and SaveXML writes whatever it holds.
            get { return link; }
        }

        /// <summary>
        /// 表題テキストの表示サイズ
        /// </summary>
        public Size TypeTitleSize
        {
            get { return typeTitleSize; }
        }

        /// <summary>
        /// 記述内容テキストの表示サイズ
        /// </summary>
        public Size TypeContentSize
        {
            get { return typeContentSize; }
        }

        /// <summary>
        /// リンクを追加する
        /// </summary>
        /// <param name="key">パス</param>
        /// <param name="data">種類</param>
        public void AddLink(string key, string data)
        {
            // With ten entries already present, Count > 9 is true, so an eleventh link is refused
            // with a message box and nothing is added; at nine entries the tenth is still
            // accepted.
            if (link.Count > 9)
            {
                MessageBox.Show("登録できる数は10までです。\n不要なリンクを削除してください。", "最大登録数オーバー",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Dictionary.Add throws ArgumentException when the same path is added twice, so
            // duplicates are never merged.
            link.Add(key, data);
        }

        /// <summary>
        /// リンクを削除する
        /// </summary>
        /// <param name="key">パス</param>
        public void DelLink(string key)
        {
            // Removing a path that is not present makes Dictionary.Remove return false and leaves
            // the links unchanged.
            link.Remove(key);
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="keyword">文字</param>
        /// <returns></returns>
        public MatchKeyword SearchKeyword(string keyword)
        {
            // find ends true only when at least one non-empty word was seen and every non-empty
            // word was found; empty words produced by repeated spaces are skipped.
            bool find;

            // Null or empty input returns Error before any parsing. Input made only of spaces
            // passes this check but yields only empty words, so find never becomes true and the
            // result is Unmatch.
            if (keyword == null || keyword.Length == 0) { return MatchKeyword.Error; }

            // スペースを半角スペースに統一する。
            string keyword2 = keyword.Replace("　", " ");

            // スペース区切りで分割し、キーワードを配列化
            string[] keywords = keyword2.Split(' ');

            if (keywords.Length == 0)
            {
                return MatchKeyword.Error;
            }

            //
            // テキストを探索する
            //
            RichTextBox typeText = new RichTextBox();
            // The RichTextBox parses the stored RTF so that Contains runs on its plain Text rather
            // than on RTF markup; one box is reused for the body and disposed on both exits.
            typeText.Rtf = this.titleText;
            find = false;
            foreach (string sKeyword in keywords)
            {
                if (sKeyword.Length > 0 && !typeText.Text.Contains(sKeyword))
                {
                    find = false;
                    break;
                }
                else
                {
                    if (sKeyword.Length > 0) { find = true; }
                }
            }

            if (find)
            {
                typeText.Dispose();
                return MatchKeyword.TitleText;
            }

            // Runs the same all-words test on the body text; a body match is reported only when
            // the title did not match, so TitleText wins when both contain the words.
            typeText.Rtf = this.contentText;
            find = false;
            foreach (string sKeyword in keywords)
            {
                if (sKeyword.Length > 0 && !typeText.Text.Contains(sKeyword))
                {
                    find = false;
                    break;
                }
                else
                {
                    if (sKeyword.Length > 0) { find = true; }
                }
            }
            typeText.Dispose();

            if (find)
            {
                return MatchKeyword.ContentText;
            }

            //
            // インクを探索する
            //
            if (TabletPCLib.IsDefaultRecoInstalled)
            {
                // Normal mode loads the saved ink and recognizes it on every call, which is slow;
                // Fast mode uses titleConvertedText as filled by InkConvert.
                string inkString = null;

                if (BibourokuData.TitleSearchKind.Equals(DefaultConfig.SearchKind.Normal))
                {
                    Ink inkTitle = new Ink();
                    // Ink.Load takes the serialized bytes kept in titleInk.
                    inkTitle.Load(this.titleInk);
                    inkString = TabletPCLib.InkToText(inkTitle);
                    inkTitle.Dispose();
                }
                if (BibourokuData.TitleSearchKind.Equals(DefaultConfig.SearchKind.Fast))
                {
                    inkString = this.titleConvertedText;
                }
                // If neither mode set inkString, it is still null here and the title ink test is
                // skipped.
                if (inkString != null)
                {
                    find = false;
                    foreach (string sKeyword in keywords)
                    {
                        if (sKeyword.Length > 0 && !inkString.Contains(sKeyword))
                        {
                            find = false;
                            break;
                        }
                        else
                        {
                            if (sKeyword.Length > 0) { find = true; }
                        }
                    }

                    if (find)
                    {
                        return MatchKeyword.TitleInk;
                    }
                }

                // Reset so a title result cannot carry into the body ink test when the body search
                // mode is neither Normal nor Fast.
                inkString = null;

                if (BibourokuData.ContentSearchKind.Equals(DefaultConfig.SearchKind.Normal))
                {
                    Ink inkContent = new Ink();
                    inkContent.Load(this.contentInk);
                    inkString = TabletPCLib.InkToText(inkContent);
                    inkContent.Dispose();
                }
                if (BibourokuData.ContentSearchKind.Equals(DefaultConfig.SearchKind.Fast))
                {
                    inkString = this.contentConvertedText;
                }
                if (inkString != null)
                {
                    find = false;
                    foreach (string sKeyword in keywords)
                    {
                        if (sKeyword.Length > 0 && !inkString.Contains(sKeyword))
                        {
                            find = false;
                            break;
                        }
                        else
                        {
                            if (sKeyword.Length > 0) { find = true; }
                        }
                    }

                    if (find)
                    {
                        return MatchKeyword.ContentInk;
                    }
                }
            }

            // Reached when no text part matched, or when ink was not searched at all because no
            // default recognizer is installed.
            return MatchKeyword.Unmatch;   //どのデータにもマッチしなかった
        }

        /// <summary>
        /// インクの文字を認識。スレッドを使用しないので重い
        /// </summary>
        public void InkConvert()
        {
            // Both converted texts are cleared first, so a side whose search mode is not Fast ends
            // with an empty string; SearchKeyword in Normal mode never reads it.
            contentConvertedText = "";
            titleConvertedText = "";

            if (TabletPCLib.IsDefaultRecoInstalled)
            {
                //内容インク
                if (BibourokuData.ContentSearchKind.Equals(DefaultConfig.SearchKind.Fast))
                {
                    Ink ink = new Ink();
                    ink.Load(contentInk);
                    contentConvertedText = TabletPCLib.InkToText(ink);
                    ink.Dispose();
                    // Storing an empty string in place of a null keeps the field non-null,
                    // matching its initial value.
                    if (contentConvertedText == null)
                    {
                        contentConvertedText = "";
                    }
                }

                //表題インク
                if (BibourokuData.TitleSearchKind.Equals(DefaultConfig.SearchKind.Fast))
                {
                    Ink ink = new Ink();
                    ink.Load(titleInk);
                    titleConvertedText = TabletPCLib.InkToText(ink);
                    if (titleConvertedText == null)
                    {
                        titleConvertedText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the page into memory, encrypts it to a temporary ".$$$" file and then swaps
        /// that file into place. The current file is first handed to CommonFunction.BackupFile
        /// along with the backup folder. BibourokuData.DataDir is joined to the file name by plain
        /// string concatenation.
        /// </summary>
        public void SaveXML()
        {
            string filename, fullpath, tmpFullpath, bakFullpath;

            // Example: with key 7 the name is PAGE_DATA_XML_FILENAME_START + "7" +
            // PAGE_DATA_XML_FILENAME_END; the temporary and backup names add ".$$$" and ".bak" to
            // the full path.
            filename = DefaultConfig.PAGE_DATA_XML_FILENAME_START + key + DefaultConfig.PAGE_DATA_XML_FILENAME_END;
            fullpath = BibourokuData.DataDir + filename;
            tmpFullpath = fullpath + ".$$$";
            bakFullpath = fullpath + ".bak";

            //バックアップを作る
            CommonFunction.BackupFile(filename, BibourokuData.DataDir, BibourokuData.DataDir + DefaultConfig.BACKUP_DIR_NAME);

            MemoryStream mstream = new MemoryStream();
            XmlTextWriter xw = new XmlTextWriter(mstream, System.Text.Encoding.UTF8);

            // The true argument writes standalone="yes" in the declaration. Element names written
            // below must match the case labels in LoadXML, or their values are dropped on load.
            xw.WriteStartDocument(true);
            xw.WriteStartElement("PageData");

            //バージョン
            string versionString = Application.ProductVersion;
            // LoadXML has no case for version, so this element is written but never read back.
            xw.WriteStartElement("version");
            xw.WriteValue(versionString);
            xw.WriteEndElement();

            xw.WriteStartElement("key");
            xw.WriteValue(key);
            xw.WriteEndElement();

            xw.WriteStartElement("categoryId");
            xw.WriteValue(categoryId);
            xw.WriteEndElement();

            xw.WriteStartElement("makeDate");
            xw.WriteValue(makeDate);
            xw.WriteEndElement();

            xw.WriteStartElement("updateDate");
            xw.WriteValue(updateDate);
            xw.WriteEndElement();

            xw.WriteStartElement("fixDate");
            xw.WriteValue(fixDate);
            xw.WriteEndElement();

            xw.WriteStartElement("contentInk");
            // The size attribute records the byte count so LoadXML can allocate an exact buffer
            // before ReadBase64; for example, 2048 ink bytes give size="2048" followed by their
            // Base64 text.
            xw.WriteStartAttribute("size", "");
            xw.WriteValue(contentInk.Length);
            xw.WriteEndAttribute();
            xw.WriteBase64(contentInk, 0, contentInk.Length);
            xw.WriteEndElement();

            xw.WriteStartElement("contentText");
            xw.WriteValue(contentText);
            xw.WriteEndElement();

            xw.WriteStartElement("titleInk");
            xw.WriteStartAttribute("size", "");
            xw.WriteValue(titleInk.Length);
            xw.WriteEndAttribute();
            xw.WriteBase64(titleInk, 0, titleInk.Length);
            xw.WriteEndElement();

            xw.WriteStartElement("titleText");
            xw.WriteValue(titleText);
            xw.WriteEndElement();

            xw.WriteStartElement("contentConvertedText");
            xw.WriteValue(contentConvertedText);
            xw.WriteEndElement();

            xw.WriteStartElement("titleConvertedText");
            xw.WriteValue(titleConvertedText);
            xw.WriteEndElement();

            xw.WriteStartElement("penMode");
            xw.WriteValue(penMode);
            xw.WriteEndElement();

            xw.WriteStartElement("alarm");
            // Stored as the enum's integer (Weekly becomes 3), which LoadXML casts back.
            xw.WriteValue((int)alarm);
            xw.WriteEndElement();

            xw.WriteStartElement("bookmark");
            xw.WriteValue(bookmark);
            xw.WriteEndElement();

            if (imageMemo != null)
            {
                xw.WriteStartElement("imageMemo");
                MemoryStream binaryStream = new MemoryStream();
                // The image is re-encoded as PNG whatever its source format. GetBuffer can return
                // an array longer than the data, so only Length bytes are encoded, and that same
                // count goes into size.
                imageMemo.Save(binaryStream, System.Drawing.Imaging.ImageFormat.Png);
                xw.WriteStartAttribute("size", "");
                xw.WriteValue(binaryStream.Length);
                xw.WriteEndAttribute();
                xw.WriteBase64(binaryStream.GetBuffer(), 0, (int)binaryStream.Length);
                xw.WriteEndElement();
            }

            foreach (KeyValuePair<string,string> target in link)
            {
                xw.WriteStartElement("link");
                // Opening the type attribute while target is still open makes XmlTextWriter close
                // target first, so each link element carries both attributes.
                xw.WriteStartAttribute("target", "");
                xw.WriteValue(target.Key);
                xw.WriteStartAttribute("type", "");
                xw.WriteValue(target.Value);
                xw.WriteEndAttribute();
                xw.WriteEndElement();
            }

            //付箋
            if (BibourokuData.HusenList.ContainsHusen(key))
            {
                // Written only when the shared HusenList holds an entry for this key. The nested
                // elements mirror the cases LoadXML handles, with HusenOpen read back into
                // WaitingOpen.
                HusenData husen = BibourokuData.HusenList.GetHusen(key);
                xw.WriteStartElement("HusenData");

                xw.WriteStartElement("HusenOpacity");
                xw.WriteValue(husen.Opacity);
                xw.WriteEndElement();
 
                xw.WriteStartElement("HusenTopMost");
                xw.WriteValue(husen.TopMost);
                xw.WriteEndElement();

                // Writes one HusenPoint per monitor-size key, carrying that size and its stored
                // Point as attributes; LoadXML passes each pair back to HusenPoint.AddPoint.
                foreach (Size size in husen.HusenPoint.Keys)
                {
                    xw.WriteStartElement("HusenPoint");
                    xw.WriteStartAttribute("monitorWidth", "");
                    xw.WriteValue(size.Width);
                    xw.WriteStartAttribute("monitorHeight", "");
                    xw.WriteValue(size.Height);
                    xw.WriteStartAttribute("x", "");
                    xw.WriteValue(((Point)husen.HusenPoint[size]).X);
                    xw.WriteStartAttribute("y", "");
                    xw.WriteValue(((Point)husen.HusenPoint[size]).Y);
                    xw.WriteEndAttribute();
                    xw.WriteEndElement();
                }

                xw.WriteStartElement("HusenOpen");
                xw.WriteValue(husen.HusenOpen);
                xw.WriteEndElement();

                xw.WriteStartElement("HusenPenMode");
                xw.WriteValue(husen.PenMode);
                xw.WriteEndElement();

                xw.WriteStartElement("HusenBorder");
                xw.WriteValue(husen.HusenBorder);
                xw.WriteEndElement();

                xw.WriteStartElement("HusenLocationLock");
                xw.WriteValue(husen.HusenLocationLock);
                xw.WriteEndElement();

                xw.WriteStartElement("HusenSize");
                xw.WriteStartAttribute("Width", "");
                xw.WriteValue(husen.HusenSize.Width);
                xw.WriteStartAttribute("Height", "");
                xw.WriteValue(husen.HusenSize.Height);
                xw.WriteEndAttribute();
                xw.WriteEndElement();

                xw.WriteEndElement();

                // Rewrite is called on the entry only after its settings have been serialized.
                husen.Rewrite();
            }

            xw.WriteEndElement();

            xw.WriteEndDocument();

            // Flush must come before mstream.ToArray, or XML still buffered in the writer would be
            // missing from the encrypted bytes.
            xw.Flush();

            //暗号化して保存
            CommonFunction.EncryptFile(tmpFullpath, mstream.ToArray());

            mstream.Close();
            xw.Close();

            // Swap order: the old ".bak" is removed, the current file becomes ".bak", the
            // temporary file takes the real name, and the ".bak" is deleted. The data file is
            // never overwritten in place, and if a step fails after the first move, the previous
            // contents remain under ".bak". File.Delete does not throw for a missing file.
            if (File.Exists(fullpath))
            {
                File.Delete(bakFullpath);
                File.Move(fullpath, bakFullpath);
            }
            File.Move(tmpFullpath, fullpath);
            File.Delete(bakFullpath);
        }

        /// <summary>
        /// Decrypts fileName, then walks every element with XmlTextReader and fills fields by
        /// element name; unknown names are ignored, and missing ones keep their current values. Any
        /// exception, whether from decryption, XML parsing or conversion, is caught and reported
        /// with the file name.
        /// </summary>
        public void LoadXML(string fileName)
        {
            XmlTextReader xr = null;
            MemoryStream mstream = null;

            try
            {
                int posx, posy, width, height;
                byte[] buffer;
                string url, type;
                MemoryStream binaryStream;
                HusenData husenData = new HusenData();

                //ファイルを復号してバイト列に変換
                byte[] encryptData = CommonFunction.DecryptFile(fileName);

                mstream = new MemoryStream(encryptData);

                xr = new XmlTextReader(mstream);
                // A null XmlResolver keeps the reader from fetching external resources referenced
                // by the document.
                xr.XmlResolver = null;

                while (xr.Read())
                {
                    if (xr.NodeType == XmlNodeType.Element)
                    {
                        switch (xr.LocalName)
                        {
                            case "key":
                                this.key = Convert.ToInt32(xr.ReadString());
                                break;
                            case "categoryId":
                                this.categoryId = Convert.ToInt32(xr.ReadString());
                                break;
                            case "makeDate":
                                this.makeDate = Convert.ToDateTime(xr.ReadString());
                                break;
                            case "updateDate":
                                this.updateDate = Convert.ToDateTime(xr.ReadString());
                                break;
                            case "fixDate":
                                this.fixDate = Convert.ToDateTime(xr.ReadString());
                                break;
                            case "contentInk":
                                buffer = null;
                                // size is read first to allocate the buffer; MoveToContent then
                                // returns from the attribute to the element, so ReadBase64 decodes
                                // the element's text into it.
                                xr.MoveToAttribute("size");
                                buffer = new byte[Convert.ToInt32(xr.Value)];
                                xr.MoveToContent();
                                xr.ReadBase64(buffer, 0, buffer.Length);
                                // Body ink goes through the property and title ink through the
                                // field; both setters only store the array.
                                this.ContentInk = buffer;
                                break;
                            case "contentText":
                                // Uses the property so that TypeContentSize is measured from the
                                // loaded RTF.
                                this.ContentText = xr.ReadString();
                                break;
                            case "contentConvertedText":
                                this.contentConvertedText = xr.ReadString();
                                break;
                            case "titleInk":
                                buffer = null;
                                xr.MoveToAttribute("size");
                                buffer = new byte[Convert.ToInt32(xr.Value)];
                                xr.MoveToContent();
                                xr.ReadBase64(buffer, 0, buffer.Length);
                                this.titleInk = buffer;
                                break;
                            case "titleText":
                                this.TitleText = xr.ReadString();
                                break;
                            case "titleConvertedText":
                                this.titleConvertedText = xr.ReadString();
                                break;
                            case "penMode":
                                this.penMode = Convert.ToBoolean(xr.ReadString());
                                break;
                            case "alarm":
                                // Parsed as Int16 and cast, so 3 becomes AlarmKind.Weekly; a
                                // number outside the enum is stored without error.
                                this.alarm = (AlarmKind)Convert.ToInt16(xr.ReadString());
                                break;
                            case "bookmark":
                                this.bookmark = Convert.ToBoolean(xr.ReadString());
                                break;
                            case "imageMemo":
                                buffer = null;
                                xr.MoveToAttribute("size");
                                buffer = new byte[Convert.ToInt32(xr.Value)];
                                xr.MoveToContent();
                                xr.ReadBase64(buffer, 0, buffer.Length);
                                binaryStream = new MemoryStream();
                                binaryStream.Write(buffer, 0, buffer.Length);
                                binaryStream.Position = 0;
                                // binaryStream is left open because Image.FromStream needs its
                                // stream to stay open for the image's lifetime.
                                this.imageMemo = Image.FromStream(binaryStream);
                                break;
                            case "link":
                                xr.MoveToAttribute("target");
                                url = xr.Value;
                                xr.MoveToAttribute("type");
                                type = xr.Value;
                                // A duplicate target in the file makes Add throw, which the catch
                                // below reports as a load failure.
                                link.Add(url, type);
                                break;
                            //付箋
                            case "HusenData":
                                // The entry is registered as soon as the HusenData start tag is
                                // seen, using the key already read, since SaveXML writes key
                                // before HusenData. The Husen* cases that follow then fill in this
                                // same husenData variable.
                                husenData.PageKey = this.key;
                                BibourokuData.HusenList.AddHusen(husenData);
                                break;
                            case "HusenOpen":
                                husenData.WaitingOpen = Convert.ToBoolean(xr.ReadString());
                                break;
                            case "HusenOpacity":
                                husenData.Opacity = Convert.ToDouble(xr.ReadString());
                                break;
                            case "HusenTopMost":
                                husenData.TopMost = Convert.ToBoolean(xr.ReadString());
                                break;
                            case "HusenPoint":
                                xr.MoveToAttribute("monitorWidth");
                                width = Convert.ToInt32(xr.Value);
                                xr.MoveToAttribute("monitorHeight");
                                height = Convert.ToInt32(xr.Value);
                                xr.MoveToAttribute("x");
                                posx = Convert.ToInt32(xr.Value);
                                xr.MoveToAttribute("y");
                                posy = Convert.ToInt32(xr.Value);
                                // Each HusenPoint adds one monitor-size-to-position pair; for
                                // example, monitorWidth 1920, monitorHeight 1080, x 100, y 50 maps
                                // Size(1920,1080) to Point(100,50).
                                husenData.HusenPoint.AddPoint(new Size(width, height), new Point(posx, posy));
                                break;
                            case "HusenPenMode":
                                husenData.PenMode = Convert.ToBoolean(xr.ReadString());
                                break;
                            // Matched only so that it is skipped; SaveXML does not write this
                            // element.
                            case "HusenResizeEnable":
                                break;
                            case "HusenBorder":
                                husenData.HusenBorder = Convert.ToBoolean(xr.ReadString());
                                break;
                            case "HusenLocationLock":
                                husenData.HusenLocationLock = Convert.ToBoolean(xr.ReadString());
                                break;
                            case "HusenSize":
                                xr.MoveToAttribute("Width");
                                width = Convert.ToInt32(xr.Value);
                                xr.MoveToAttribute("Height");
                                height = Convert.ToInt32(xr.Value);
                                husenData.HusenSize = new Size(width, height);
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Reached for any failure in the try block. The page keeps whatever was read
                // before the error, and any HusenData already added stays in the shared list.
                MessageBox.Show("データファイルの読み込みに失敗しました。\n"+
                                "ファイルが壊れている可能性があります。\n"+
                                "ファイルを削除して再度実行してください。\n" +
                                "(" + fileName + ")", "データファイル読込失敗",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Both are closed whether or not loading succeeded; either may still be null if
                // decryption failed first.
                if (xr != null)
                {
                    xr.Close();
                }
                if (mstream != null)
                {
                    mstream.Close();
                }
            }
        }
    }
}
