/*
 * Keeps the program's shared state in static fields (the NoteData, CategoryList, HusenList and
 * AmazonDataList objects and every user setting) and moves that state between memory and disk.
 * initBibourokuData must run first: it creates the four containers and a default dataDir, and
 * IsLicenced reads noteData. loadData then reads the per-user file, which may replace dataDir. It
 * creates the data and backup folders, reads the settings file from dataDir, and loads categories,
 * notes and every page and shopping file found there. SaveXML writes the per-user file and the
 * settings file. Each is built in memory, handed to CommonFunction.EncryptFile under a temporary
 * name and then swapped into place. The licence state limits what DefBetweenCm, IsCmEnable and
 * MaxPageCount return.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Security.Cryptography;

namespace Bibouroku
{
    #region ぼうろく全部のデータ
    static class BibourokuData
    {
        /// <summary>
        /// IsLicenced compares this with the two key constants in DefaultConfig. LoadBibourokuXML
        /// replaces it with the saved value, and SaveBibourokuXML writes it back.
        /// </summary>
        static string licenceKey = "BIBOUROKU-BETA-0.5.0.0";
        /// <summary>
        /// These four containers are created by initBibourokuData and are null until then, so the
        /// getters below and IsLicenced need that call first.
        /// </summary>
        static NoteData noteData;
        static CategoryList categoryList;
        static HusenList husenList;
        static AmazonDataList amazonDataList;

        /// <summary>
        /// UI open-state flags, set and read through the properties below. Neither save method
        /// writes them and neither load method reads them, so every run starts with all four false.
        /// </summary>
        static bool isNoteOpen;
        static bool isConfigOpen;
        static bool isAmazonListOpen;
        static bool isAmazonCmOpen;

        // 設定：基本
        static bool defEditMode = DefaultConfig.DEFAULT_EDIT_MODE;
        static bool defPenMode = DefaultConfig.DEFAULT_PEN_MODE;
        static bool defAutoConvInk2TextMode = DefaultConfig.DEFAULT_AUTOCONV_INK2TEXT_MODE;
        /// <summary>
        /// Saved and loaded as an integer through the settings file; nothing else in this class
        /// acts on it.
        /// </summary>
        static int doBackup = DefaultConfig.DEFAULT_DO_BACKUP;
        /// <summary>
        /// Always ends with a backslash, because file and folder names are appended to it by plain
        /// concatenation. It is set by initBibourokuData and may be overwritten by
        /// LoadBibourokuXML.
        /// </summary>
        static string dataDir;
        static MouseButtons mouseGestureButton = DefaultConfig.DEFAULT_GESTURE_BUTTON;
        static string mouseGestureNextPage = DefaultConfig.DEFAULT_GESTURE_NEXT_PAGE;
        static string mouseGestureBackPage = DefaultConfig.DEFAULT_GESTURE_BACK_PAGE;
        static string mouseGestureEditPage = DefaultConfig.DEFAULT_GESTURE_EDIT_PAGE;
        static string mouseGestureChangePenMode = DefaultConfig.DEFAULT_GESTURE_CHANGE_PEN_MODE;
        static double husenOpacity = DefaultConfig.DEFAULT_OPACITY;
        static bool soundOn = DefaultConfig.DEFAULT_SOUND_ON;
        static bool autoSaveOn = DefaultConfig.DEFAULT_AUTO_SAVE_ON;
        static bool imageEffectOn = DefaultConfig.DEFAULT_IMAGE_EFFECT_ON;

        // 設定：広告
        static int[] targetBrowseNode = DefaultConfig.DEFAULT_AMAZON_CM_TARGET_BROWSE_NODE;
        /// <summary>
        /// The raw stored value. DefBetweenCm only returns it while IsLicenced is true, but
        /// SaveConfigXML writes this field, so the user's choice is kept either way.
        /// </summary>
        static int defBetweenCm = DefaultConfig.DEFAULT_BETWEEN_CM;
        static bool isCmEnable = DefaultConfig.DEFAULT_CM_ENABLE;

        // 設定：ノート
        static FontFamily defNoteTitleFontFamily = SystemFonts.DefaultFont.FontFamily;
        /// <summary>
        /// Like the title family above, this starts as the system default font's family.
        /// LoadConfigXML only replaces it when a FontFamily can be built from the saved name.
        /// </summary>
        static FontFamily defNoteContentFontFamily = SystemFonts.DefaultFont.FontFamily;
        /// <summary>
        /// Font sizes are kept as strings; the "9" defaults appear in DefaultConfig.FONT_SIZE_LIST.
        /// </summary>
        static string defNoteTitleFontSize = DefaultConfig.DEFAULT_NOTE_TITLE_FONT_SIZE;
        static string defNoteContentFontSize = DefaultConfig.DEFAULT_NOTE_CONTENT_FONT_SIZE;
        /// <summary>
        /// Persisted as the enum's integer value and cast back on load without a range check.
        /// </summary>
        static DefaultConfig.NoteDoubleClickAction noteDoubleClickAction = DefaultConfig.DEFAULT_NOTE_DOUBLE_CLICK_ACTION;

        // 設定：付箋
        static DefaultConfig.HusenDoubleClickAction husenDoubleClickAction = DefaultConfig.DEFAULT_HUSEN_DOUBLE_CLICK_ACTION;
        /// <summary>
        /// Saved under the tag defShippingCategoryId. SaveConfigXML and LoadConfigXML must use the
        /// identical tag, or the saved value is never read back and this default stays.
        /// </summary>
        static int defShoppingCategoryId = DefaultConfig.DEFAULT_SHOPPING_CATEGORY_ID;
        /// <summary>
        /// LoadConfigXML accepts any integer here without checking it against the listed sizes.
        /// </summary>
        static int husenGridSize = DefaultConfig.DEFAULT_HUSEN_GRID_SIZE; //1,2,4,8,16,32

        static DefaultConfig.SearchKind titleSearchKind = DefaultConfig.DEFAULT_TITLE_SEARCH_KIND;
        static DefaultConfig.SearchKind contentSearchKind = DefaultConfig.DEFAULT_CONTENT_SEARCH_KIND;

        /// <summary>
        /// The containers are read-only from outside; only initBibourokuData replaces them.
        /// </summary>
        public static NoteData NoteData { get { return noteData; } }
        public static CategoryList CategoryList { get { return categoryList; } }
        public static HusenList HusenList { get { return husenList; } }
        public static AmazonDataList AmazonDataList { get { return amazonDataList; } }

        public static bool IsNoteOpen { get { return isNoteOpen; } set { isNoteOpen = value; } }
        public static bool IsConfigOpen { get { return isConfigOpen; } set { isConfigOpen = value; } }
        public static bool IsAmazonListOpen { get { return isAmazonListOpen; } set { isAmazonListOpen = value; } }
        public static bool IsAmazonCmOpen { get { return isAmazonCmOpen; } set { isAmazonCmOpen = value; } }
        public static bool DefEditMode { get { return defEditMode; } set { defEditMode = value; } }
        public static bool DefPenMode { get { return defPenMode; } set { defPenMode = value; } }
        public static bool DefAutoConvInk2TextMode { get { return defAutoConvInk2TextMode; } set { defAutoConvInk2TextMode = value; } }

        public static string DataDir { get { return dataDir; } set { dataDir = value; } }
        public static int DoBackup { get { return doBackup; } set { doBackup = value; } }
        public static MouseButtons MouseGestureButton { get { return mouseGestureButton; } set { mouseGestureButton = value; } }
        public static string MouseGestureNextPage { get { return mouseGestureNextPage; } set { mouseGestureNextPage = value; } }
        public static string MouseGestureBackPage { get { return mouseGestureBackPage; } set { mouseGestureBackPage = value; } }
        public static string MouseGestureEditPage { get { return mouseGestureEditPage; } set { mouseGestureEditPage = value; } }
        public static string MouseGestureChangePenMode { get { return mouseGestureChangePenMode; } set { mouseGestureChangePenMode = value; } }
        public static double HusenOpacity { get { return husenOpacity; } set { husenOpacity = value; } }
        public static bool SoundOn { get { return soundOn; } set { soundOn = value; } }
        public static bool AutoSaveOn { get { return autoSaveOn; } set { autoSaveOn = value; } }
        public static bool ImageEffectOn { get { return imageEffectOn; } set { imageEffectOn = value; } }

        /// <summary>
        /// Returns the array itself, so changing an element changes the stored setting. While the
        /// field still refers to DefaultConfig's default array, that change also alters the
        /// default.
        /// </summary>
        public static int[] TargetBrowseNode { get { return targetBrowseNode; } set { targetBrowseNode = value; } }
        /// <summary>
        /// When unlicensed, the getter ignores the stored value and returns DEFAULT_BETWEEN_CM. The
        /// setter always stores, so a value chosen while unlicensed takes effect once IsLicenced
        /// becomes true.
        /// </summary>
        public static int DefBetweenCm { get { return (IsLicenced? defBetweenCm : DefaultConfig.DEFAULT_BETWEEN_CM); } set { defBetweenCm = value; } }
        /// <summary>
        /// The stored flag is ORed with !IsLicenced. For example, isCmEnable false and IsLicenced
        /// false gives true; only a licensed user's false is returned as false.
        /// </summary>
        public static bool IsCmEnable { get { return (isCmEnable || !IsLicenced); } set { isCmEnable = value; } }

        public static FontFamily DefNoteTitleFontFamily { get { return defNoteTitleFontFamily; } set { defNoteTitleFontFamily = value; } }
        public static FontFamily DefNoteContentFontFamily { get { return defNoteContentFontFamily; } set { defNoteContentFontFamily = value; } }
        public static string DefNoteTitleFontSize { get { return defNoteTitleFontSize; } set { defNoteTitleFontSize = value; } }
        public static string DefNoteContentFontSize { get { return defNoteContentFontSize; } set { defNoteContentFontSize = value; } }
        public static DefaultConfig.NoteDoubleClickAction NoteDoubleClickAction { get { return noteDoubleClickAction; } set { noteDoubleClickAction = value; } }

        public static DefaultConfig.HusenDoubleClickAction HusenDoubleClickAction { get { return husenDoubleClickAction; } set { husenDoubleClickAction = value; } }
        public static int DefShoppingCategoryId { get { return defShoppingCategoryId; } set { defShoppingCategoryId = value; } }
        public static int HusenGridSize { get { return husenGridSize; } set { husenGridSize = value; } }

        public static DefaultConfig.SearchKind TitleSearchKind { get { return titleSearchKind; } set { titleSearchKind = value; } }
        public static DefaultConfig.SearchKind ContentSearchKind { get { return contentSearchKind; } set { contentSearchKind = value; } }

        /// <summary>
        /// Accepts any string; validation happens only when IsLicenced compares it.
        /// </summary>
        public static string LicenceKey { get {return licenceKey;} set{licenceKey = value;}}
        /// <summary>
        /// Evaluated afresh on every read, in this order: an exact match of licenceKey with
        /// BIBOUROKU_LICENCE_INFO; then a note with at most BIBOUROKU_NOLICENCE_PAGE pages (5 pages
        /// gives true, 6 moves on); then the beta key while the beta expiry date is still current.
        /// It calls noteData.getPageCount, so noteData must already exist.
        /// </summary>
        public static bool IsLicenced
        {
            get
            {
                // LicenceKeyが
                // ライセンス付き
                if (licenceKey.Equals(DefaultConfig.BIBOUROKU_LICENCE_INFO)) return true;
                // ページ数が5ページ以下
                if (noteData.getPageCount() <= DefaultConfig.BIBOUROKU_NOLICENCE_PAGE) return true;
                // LicenceKeyがβ版
                DateTime expireDate = new DateTime(DefaultConfig.BIBOUROKU_BETA_EXPIRE_YAER,DefaultConfig.BIBOUROKU_BETA_EXPIRE_MONTH,DefaultConfig.BIBOUROKU_BETA_EXPIRE_DAY);
                // CompareTo returns 0 or more when expireDate is today or later, so the beta key
                // still counts on the expiry day itself.
                if (licenceKey.Equals(DefaultConfig.BIBOUROKU_BETA_LICENCE_INFO) &&
                   (expireDate.CompareTo(DateTime.Today) >= 0) )
                    return true;

                    // Reached when no key matches and the note has more pages than the free limit.
                    return false;
            }
        }
        /// <summary>
        /// The lower cap is returned only when the note already has more than
        /// BIBOUROKU_NOLICENCE_PAGE pages and no valid key is set, because below that IsLicenced is
        /// true.
        /// </summary>
        public static int MaxPageCount { get { return (IsLicenced ? Int32.MaxValue : DefaultConfig.BIBOUROKU_NOLICENCE_MAX_PAGE); } }

        #region 処理
        /// <summary>
        /// Replaces all four containers with new, empty ones, so calling it again discards loaded
        /// data. It must precede loadData and any IsLicenced read. dataDir becomes the Personal
        /// folder plus BibourokuData\&lt;user name&gt;\, with the trailing backslash that later
        /// concatenations rely on.
        /// </summary>
        public static void initBibourokuData()
        {
            noteData = new NoteData();
            categoryList = new CategoryList();
            husenList = new HusenList();
            amazonDataList = new AmazonDataList();

            // データ格納ディレクトリ作成
            dataDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\BibourokuData\" + Environment.UserName + @"\";
        }

        public static void loadData()
        {
           // Runs before any folder is created because the per-user file may supply a different
           // dataDir, and the folders must be made where that final value points.
           LoadBibourokuXML();
            // データ格納フォルダ作成
            if (!Directory.Exists(dataDir)) Directory.CreateDirectory(dataDir);
            // BACKUP_DIR_NAME ends in a backslash, so this is a subfolder of dataDir, the same
            // path SaveConfigXML passes to BackupFile.
            if (!Directory.Exists(dataDir + DefaultConfig.BACKUP_DIR_NAME)) Directory.CreateDirectory(dataDir + DefaultConfig.BACKUP_DIR_NAME);
           // Must come after dataDir is settled, since the settings file is read from dataDir.
           LoadConfigXML();

           // Categories and the note file are loaded before the scan below starts adding page
           // objects to noteData.
           categoryList.LoadXML();
           noteData.LoadXML();
           // ページファイル読み込み
            DirectoryInfo di = new DirectoryInfo(dataDir);
            // GetFiles lists only the top level of dataDir, so copies in the backup subfolder are
            // never loaded. Its order is not guaranteed, so pages are added in whatever order the
            // file system returns them.
            foreach (FileInfo fi in di.GetFiles())
            {
                // Names are lowercased and the constants are lowercase, so matching ignores case;
                // for example PG001DAT.DAT matches prefix pg and suffix dat.dat. Pages and
                // shopping files share the suffix, and their different prefixes send each file to
                // at most one list.
                if (fi.Name.ToLower().StartsWith(DefaultConfig.PAGE_DATA_XML_FILENAME_START) &&
                    fi.Name.ToLower().EndsWith(DefaultConfig.PAGE_DATA_XML_FILENAME_END))
                {
                    // Each matching page file gets a fresh PageData, loaded from its full path and
                    // appended to noteData.
                    PageData tempPage = new PageData();
                    tempPage.LoadXML(fi.FullName);
                    noteData.addPage(tempPage);
                }

                if (fi.Name.ToLower().StartsWith(DefaultConfig.SHOPPING_DATA_XML_FILENAME_START) &&
                    fi.Name.ToLower().EndsWith(DefaultConfig.SHOPPING_DATA_XML_FILENAME_END))
                {
                    // Each shopping file is handled the same way, going into amazonDataList.
                    AmazonData amazonData = new AmazonData();
                    amazonData.LoadXML(fi.FullName);
                    amazonDataList.AddAmazonData(amazonData);
                }
            }
            // Called once, after every page and shopping file has been added.
            husenList.RefreshAll();

        }


        /// <summary>
        /// Writes the per-user file first. There is no catch here, so an exception from it
        /// propagates and the settings file is not written.
        /// </summary>
        public static void SaveXML()
        {
            // XML保存
            SaveBibourokuXML();
            SaveConfigXML();
        }

        /// <summary>
        /// The file name has no folder, so it resolves against the process's current directory,
        /// unlike the settings file, which lives in dataDir. The document holds version, dataDir
        /// tagged with the user name, and licenceKey.
        /// </summary>
        public static void SaveBibourokuXML()
        {
            // 一時ファイル名と最終ファイル名の決定
            string fileName = Environment.UserName + DefaultConfig.BIBOUROKU_DATA_XML_FILENAME;
            // The .$$$ name holds the new content until the swap at the end; .bak briefly holds
            // the previous file.
            string tempFileName = fileName + ".$$$";
            string bakFileName = fileName + ".bak";
            // バックアップ
            CommonFunction.BackupFile(Environment.UserName + DefaultConfig.BIBOUROKU_DATA_XML_FILENAME, @".\", @".\");

            // 一時的にメモリにXML作成
            MemoryStream ms = new MemoryStream();
            // The whole document is built in this MemoryStream first, and its bytes are written to
            // disk in a single call afterwards.
            XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8);

            // Writes the XML declaration with standalone="yes".
            xtw.WriteStartDocument(true);

            xtw.WriteStartElement("BibourokuData");

            // Version
            string version = Application.ProductVersion;

            // LoadBibourokuXML has no case for this element, so the version is written but ignored
            // on load.
            xtw.WriteStartElement("version");
            xtw.WriteValue(version);
            xtw.WriteEndElement();

            // dataDir
            xtw.WriteStartElement("dataDir");
            // The user attribute lets LoadBibourokuXML skip a dataDir that was saved by a
            // different account.
            xtw.WriteStartAttribute("user");
            xtw.WriteValue(Environment.UserName);
            xtw.WriteEndAttribute();
            xtw.WriteValue(dataDir);
            xtw.WriteEndElement();

            // licenceKey
            xtw.WriteStartElement("licenceKey");
            xtw.WriteValue(licenceKey);
            xtw.WriteEndElement();

            xtw.WriteEndElement();

            xtw.WriteEndDocument();
            // Pushes the writer's buffered output into ms; ms.ToArray below would otherwise miss
            // the tail of the document.
            xtw.Flush();

            // 一時ファイル保存
            CommonFunction.EncryptFile(tempFileName, ms.ToArray());

            // The later File.Move expects tempFileName to exist, so EncryptFile must have created
            // it by this point.
            ms.Close();
            xtw.Close();

            // 正規ファイル保存
            if (File.Exists(fileName))
            {
                // File.Move throws if the destination exists, so the current file is moved to .bak
                // first, and any stale .bak is deleted so that this move can succeed.
                File.Delete(bakFileName);
                File.Move(fileName, bakFileName);
            }
            // .bak is removed only after the new file is in place. If the move throws, the
            // previous data is left in .bak.
            File.Move(tempFileName, fileName);
            File.Delete(bakFileName);
        }

        /// <summary>
        /// Uses the same build-in-memory, temporary file and swap pattern as SaveBibourokuXML, but
        /// in dataDir, with BackupFile copying into the backup subfolder. Enums are stored as
        /// integers, fonts by family name, and browse nodes as child elements.
        /// </summary>
        public static void SaveConfigXML()
        {
            // 一時ファイル名と最終ファイル名の決定
            string fileName = DataDir + DefaultConfig.CONFIG_XML_FILENAME;
            string tempFileName = fileName + ".$$$";
            string bakFileName = fileName + ".bak";
            // バックアップ
            CommonFunction.BackupFile( DefaultConfig.CONFIG_XML_FILENAME, DataDir, (DataDir + DefaultConfig.BACKUP_DIR_NAME));

            // 一時的にメモリにXML作成
            MemoryStream ms = new MemoryStream();
            XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8);

            xtw.WriteStartDocument(true);

            xtw.WriteStartElement("ConfigData");

            // Version
            string version = Application.ProductVersion;

            xtw.WriteStartElement("version");
            xtw.WriteValue(version);
            xtw.WriteEndElement();

            // defEditMode
            xtw.WriteStartElement("defEditMode");
            xtw.WriteValue(defEditMode);
            xtw.WriteEndElement();

            // defPenMode
            xtw.WriteStartElement("defPenMode");
            xtw.WriteValue(defPenMode);
            xtw.WriteEndElement();

            // defAutoConvInk2TextMode
            xtw.WriteStartElement("defAutoConvInk2TextMode");
            xtw.WriteValue(defAutoConvInk2TextMode);
            xtw.WriteEndElement();

            // doBackup
            xtw.WriteStartElement("doBackup");
            xtw.WriteValue(doBackup);
            xtw.WriteEndElement();

            // mouseGestureButton
            xtw.WriteStartElement("mouseGestureButton");
            // MouseButtons is stored as its numeric value and cast straight back on load.
            xtw.WriteValue((int)mouseGestureButton);
            xtw.WriteEndElement();

            // mouseGestureNextPage
            xtw.WriteStartElement("mouseGestureNextPage");
            xtw.WriteValue(mouseGestureNextPage);
            xtw.WriteEndElement();

            // mouseGestureBackPage
            xtw.WriteStartElement("mouseGestureBackPage");
            xtw.WriteValue(mouseGestureBackPage);
            xtw.WriteEndElement();

            // mouseGestureEditPage
            xtw.WriteStartElement("mouseGestureEditPage");
            xtw.WriteValue(mouseGestureEditPage);
            xtw.WriteEndElement();

            // mouseGestureChangePenMode
            xtw.WriteStartElement("mouseGestureChangePenMode");
            xtw.WriteValue(mouseGestureChangePenMode);
            xtw.WriteEndElement();

            // husenOpacity
            xtw.WriteStartElement("husenOpacity");
            xtw.WriteValue(husenOpacity);
            xtw.WriteEndElement();

            // soundOn
            xtw.WriteStartElement("soundOn");
            xtw.WriteValue(soundOn);
            xtw.WriteEndElement();

            // autoSaveOn
            xtw.WriteStartElement("autoSaveOn");
            xtw.WriteValue(autoSaveOn);
            xtw.WriteEndElement();

            // imageEffectOn
            xtw.WriteStartElement("imageEffectOn");
            xtw.WriteValue(imageEffectOn);
            xtw.WriteEndElement();

            // defBetweenCm
            xtw.WriteStartElement("defBetweenCm");
            // Writes the raw field rather than the licence-limited DefBetweenCm property.
            xtw.WriteValue(defBetweenCm);
            xtw.WriteEndElement();

            // isCmEnable
            xtw.WriteStartElement("isCmEnable");
            // Writes the raw flag, not the forced value IsCmEnable returns when unlicensed.
            xtw.WriteValue(isCmEnable);
            xtw.WriteEndElement();

            // defNoteTitleFontSize
            xtw.WriteStartElement("defNoteTitleFontSize");
            xtw.WriteValue(defNoteTitleFontSize);
            xtw.WriteEndElement();

            // defNoteContentFontSize
            xtw.WriteStartElement("defNoteContentFontSize");
            xtw.WriteValue(defNoteContentFontSize);
            xtw.WriteEndElement();

            // defNoteTitleFontFamily
            xtw.WriteStartElement("defNoteTitleFontFamily");
            // Only the family name is stored; LoadConfigXML rebuilds a FontFamily from it.
            xtw.WriteValue(defNoteTitleFontFamily.Name);
            xtw.WriteEndElement();

            // defNoteContentFontFamily
            xtw.WriteStartElement("defNoteContentFontFamily");
            xtw.WriteValue(defNoteContentFontFamily.Name);
            xtw.WriteEndElement();

            // noteDoubleClickAction
            xtw.WriteStartElement("noteDoubleClickAction");
            // The integer depends on the enum's declaration order in DefaultConfig, so reordering
            // that enum changes what saved files mean.
            xtw.WriteValue((int)noteDoubleClickAction);
            xtw.WriteEndElement();

            // husenDoubleClickAction
            xtw.WriteStartElement("husenDoubleClickAction");
            xtw.WriteValue((int)husenDoubleClickAction);
            xtw.WriteEndElement();

            // titleSearchKind
            xtw.WriteStartElement("titleSearchKind");
            xtw.WriteValue((int)titleSearchKind);
            xtw.WriteEndElement();

            // contentSearchKind
            xtw.WriteStartElement("contentSearchKind");
            xtw.WriteValue((int)contentSearchKind);
            xtw.WriteEndElement();

            // defShoppingCategoryId
            xtw.WriteStartElement("defShippingCategoryId");
            // The tag spelling must match the case in LoadConfigXML exactly.
            xtw.WriteValue(defShoppingCategoryId);
            xtw.WriteEndElement();

            // husenGridSize
            xtw.WriteStartElement("husenGridSize");
            xtw.WriteValue(husenGridSize);
            xtw.WriteEndElement();

            // targetBrowseNode
            xtw.WriteStartElement("targetBrowseNode");
            // Writes one browseNode child per entry. An empty array writes an empty container,
            // which LoadConfigXML turns back into the defaults.
            foreach (int browseNode in targetBrowseNode)
            {
                xtw.WriteStartElement("browseNode");
                xtw.WriteValue(browseNode);
                xtw.WriteEndElement();
            }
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
                // Same swap as in SaveBibourokuXML, applied to the settings file in dataDir.
                File.Delete(bakFileName);
                File.Move(fileName, bakFileName);
            }
            File.Move(tempFileName, fileName);
            File.Delete(bakFileName);
        }

        /// <summary>
        /// If the file is missing, it returns silently and keeps the current values. Any exception
        /// while decrypting or parsing shows an error box and keeps whatever was read before the
        /// failure. The reader and stream are closed in finally either way.
        /// </summary>
        public static void LoadBibourokuXML()
        {
            string fileName = Environment.UserName + DefaultConfig.BIBOUROKU_DATA_XML_FILENAME;
            XmlTextReader xtr=null;
            MemoryStream ms=null;
            try
            {
                // ファイルが無ければ終了
                if (!File.Exists(fileName))
                {
                    return;
                }

                // 即席Stream作成
                byte[] b = CommonFunction.DecryptFile(fileName);
                ms = new MemoryStream(b);
                xtr = new XmlTextReader(ms);
                // With no resolver, external DTDs and entities referenced by the document are not
                // fetched.
                xtr.XmlResolver = null;

                // Walks every node and acts only on the element names below, so others such as
                // version are passed over.
                while (xtr.Read())
                {
                    if (xtr.NodeType == XmlNodeType.Element)
                    {
                        switch (xtr.LocalName)
                        {
                            #region dataDir
                            case "dataDir":
                                // Moves the reader onto the user attribute. The continue jumps to
                                // the next Read when the attribute names another account, keeping
                                // the dataDir set by initBibourokuData.
                                xtr.MoveToAttribute("user");
                                if(!xtr.Value.Equals(Environment.UserName)) continue;
                                // Returns the reader from the attribute to the element, which
                                // ReadString needs in order to read the element's text.
                                xtr.MoveToContent();
                                dataDir = xtr.ReadString();
                                break;
                            #endregion

                            #region licenceKey
                            case "licenceKey":
                                // Any stored string is accepted here; IsLicenced decides what it
                                // means.
                                licenceKey = xtr.ReadString();
                                break;
                            #endregion
                        }
                    }
                }
            }
            catch (Exception)
            {
                // After the message box the method ends normally, so loadData carries on with the
                // values it already has.
                MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n("+fileName+")",
                                "データファイル読込失敗",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including the early return, where both references are still
                // null.
                if (xtr != null) xtr.Close();
                if (ms != null) ms.Close();
            }
        }
        /// <summary>
        /// Reads from dataDir, so it must run after LoadBibourokuXML has settled that value. Error
        /// handling matches LoadBibourokuXML: a failure partway keeps the settings read so far, and
        /// targetBrowseNode is left unchanged because it is assigned only after the loop.
        /// </summary>
        public static void LoadConfigXML()
        {
            string fileName = BibourokuData.DataDir + DefaultConfig.CONFIG_XML_FILENAME;
            XmlTextReader xtr = null;
            MemoryStream ms = null;
            try
            {
                // ファイルが無ければ終了
                if (!File.Exists(fileName))
                {
                    return;
                }

                // Starts empty, so a file with no browseNode elements yields an empty array and
                // falls back to the defaults below.
                List<int> list = new List<int>();

                // 即席Stream作成
                byte[] b = CommonFunction.DecryptFile(fileName);
                ms = new MemoryStream(b);
                xtr = new XmlTextReader(ms);
                xtr.XmlResolver = null;

                while (xtr.Read())
                {
                    if (xtr.NodeType == XmlNodeType.Element)
                    {
                        switch (xtr.LocalName)
                        {
                            #region defEditMode
                            case "defEditMode":
                                // Convert.ToBoolean accepts the "true" and "false" that WriteValue
                                // writes. A malformed value throws and ends the whole load through
                                // the catch.
                                defEditMode = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region defPenMode
                            case "defPenMode":
                                defPenMode = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region defAutoConvInk2TextMode
                            case "defAutoConvInk2TextMode":
                                defAutoConvInk2TextMode = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region doBackup
                            case "doBackup":
                                doBackup = Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region mouseGestureButton
                            case "mouseGestureButton":
                                // The integer is cast with no check, so any value in the file is
                                // accepted.
                                mouseGestureButton = (MouseButtons)Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region mouseGestureNextPage
                            case "mouseGestureNextPage":
                                mouseGestureNextPage = xtr.ReadString();
                                break;
                            #endregion

                            #region mouseGestureBackPage
                            case "mouseGestureBackPage":
                                mouseGestureBackPage = xtr.ReadString();
                                break;
                            #endregion

                            #region mouseGestureEditPage
                            case "mouseGestureEditPage":
                                mouseGestureEditPage = xtr.ReadString();
                                break;
                            #endregion

                            #region mouseGestureChangePenMode
                            case "mouseGestureChangePenMode":
                                mouseGestureChangePenMode = xtr.ReadString();
                                break;
                            #endregion

                            #region husenOpacity
                            case "husenOpacity":
                                // Parsed culture-independently, to match how SaveConfigXML wrote
                                // it.
                                husenOpacity = XmlConvert.ToDouble(xtr.ReadString());
                                break;
                            #endregion

                            #region soundOn
                            case "soundOn":
                                soundOn = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region autoSaveOn
                            case "autoSaveOn":
                                autoSaveOn = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region imageEffectOn
                            case "imageEffectOn":
                                imageEffectOn = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region defBetweenCm
                            case "defBetweenCm":
                                defBetweenCm = Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region isCmEnable
                            case "isCmEnable":
                                isCmEnable = Convert.ToBoolean(xtr.ReadString());
                                break;
                            #endregion

                            #region defNoteTitleFontSize
                            case "defNoteTitleFontSize":
                                defNoteTitleFontSize = xtr.ReadString();
                                break;
                            #endregion

                            #region defNoteContentFontSize
                            case "defNoteContentFontSize":
                                defNoteContentFontSize = xtr.ReadString();
                                break;
                            #endregion

                            #region defNoteTitleFontFamily
                            case "defNoteTitleFontFamily":
                                // インストールされていないフォントは既定のままにする
                                try
                                {
                                    // new FontFamily throws ArgumentException for a family that is
                                    // not installed. Catching it keeps the current family for this
                                    // setting only, and the loop carries on.
                                    defNoteTitleFontFamily = new FontFamily(xtr.ReadString());
                                }
                                catch (ArgumentException)
                                {
                                }
                                break;
                            #endregion

                            #region defNoteContentFontFamily
                            case "defNoteContentFontFamily":
                                // インストールされていないフォントは既定のままにする
                                try
                                {
                                    defNoteContentFontFamily = new FontFamily(xtr.ReadString());
                                }
                                catch (ArgumentException)
                                {
                                }
                                break;
                            #endregion

                            #region noteDoubleClickAction
                            case "noteDoubleClickAction":
                                // Like the other enum casts here, out-of-range integers are stored
                                // without complaint.
                                noteDoubleClickAction = (DefaultConfig.NoteDoubleClickAction)Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region husenDoubleClickAction
                            case "husenDoubleClickAction":
                                husenDoubleClickAction = (DefaultConfig.HusenDoubleClickAction)Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region titleSearchKind
                            case "titleSearchKind":
                                titleSearchKind = (DefaultConfig.SearchKind)Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region contentSearchKind
                            case "contentSearchKind":
                                contentSearchKind = (DefaultConfig.SearchKind)Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region defShippingCategoryId
                            case "defShippingCategoryId":
                                // Read from the same defShippingCategoryId tag that SaveConfigXML
                                // writes.
                                defShoppingCategoryId = Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region husenGridSize
                            case "husenGridSize":
                                // Not checked against the sizes listed beside the field.
                                husenGridSize = Convert.ToInt32(xtr.ReadString());
                                break;
                            #endregion

                            #region targetBrowseNode
                            case "targetBrowseNode":
                                // Each targetBrowseNode element starts a new list, so only
                                // browseNode elements after the last container survive. For
                                // example, nodes 1 and 2, then a second container with 3, gives
                                // [3].
                                list = new List<int>();
                                break;
                            case "browseNode":
                                list.Add(Convert.ToInt32(xtr.ReadString()));
                                break;
                            #endregion
                        }
                    }
                }
                // If no nodes were read, the field is pointed at DefaultConfig's default array
                // itself, not a copy.
                targetBrowseNode = list.ToArray();
                if (targetBrowseNode.Length == 0)
                {
                    targetBrowseNode = DefaultConfig.DEFAULT_AMAZON_CM_TARGET_BROWSE_NODE;
                }
            }
            catch (Exception)
            {
                // Same recovery as LoadBibourokuXML: a message, then the values loaded so far stay
                // in effect.
                MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + fileName + ")",
                                "データファイル読込失敗",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the reader and stream whether loading succeeded, failed or returned
                // early.
                if (xtr != null) xtr.Close();
                if (ms != null) ms.Close();
            }
        }
        #endregion
    }
    #endregion
}
