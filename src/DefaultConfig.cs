/*
 * Gathers the default values, option lists, file names and limits the program uses into constants
 * and static arrays, which BibourokuData's field initializers, its save and load code and loadData
 * all draw on. The enums here are persisted as integers, the category arrays line up by index, and
 * the file-name constants must stay lowercase for loadData's case-folded matching. The licence
 * constants feed IsLicenced, DefBetweenCm and MaxPageCount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bibouroku
{
    #region コンフィグデフォルト値
    static class DefaultConfig
    {
        // カテゴリのデフォルト
        public enum SearchKind : int{ None, Normal, Fast }
        /// <summary>
        /// Like SearchKind above, these enums are saved as integers and cast back without range
        /// checks. Values follow declaration order starting at 0, so inserting or reordering
        /// members changes what existing settings files mean.
        /// </summary>
        public enum NoteDoubleClickAction : int{ None, ChangePenMode, OpenLinkFile, ChangeEditMode }
        public enum HusenDoubleClickAction : int{ None, ChangePenMode, OpenLinkFile, OpenNote}
        // 普通のカテゴリのデフォルト値
        static string[] DEFAULT_CATEGORY_NAME = { "メモ", "重要", "急ぎ", "買物", "絵" };
        /// <summary>
        /// Index i of the name array above, of these colours and of the three image arrays below
        /// describes one default category, so all five arrays must keep the same length and order.
        /// Each hex literal exceeds int.MaxValue, so unchecked is needed to cast it to int.
        /// </summary>
        static int[] DEFAULT_CATEGORY_COLOR = { unchecked((int)0xFFFFFFAA), unchecked((int)0xFFFCC2F9), unchecked((int)0xFFBBFFFF), unchecked((int)0xFFB5FFB5), unchecked((int)0xFFF0FFFF) };
        /// <summary>
        /// The Bitmaps are taken from the project resources when the class is first initialised.
        /// </summary>
        static Bitmap[] DEFAULT_CATEGORY_BACK_IMAGE = {Bibouroku.Properties.Resources.ringYellow,Bibouroku.Properties.Resources.ringPink,Bibouroku.Properties.Resources.ringWater,Bibouroku.Properties.Resources.ringGreen,Bibouroku.Properties.Resources.beltWater};
        static Bitmap[] DEFAULT_CATEGORY_TITLE_IMAGE = { Bibouroku.Properties.Resources.titleYellow, Bibouroku.Properties.Resources.titlePink, Bibouroku.Properties.Resources.titleWater, Bibouroku.Properties.Resources.titleGreen, Bibouroku.Properties.Resources.titleWhite};
        static Bitmap[] DEFAULT_CATEGORY_CONTENT_IMAGE = { Bibouroku.Properties.Resources.contentBack21, Bibouroku.Properties.Resources.contentBack25, Bibouroku.Properties.Resources.contentBack22, Bibouroku.Properties.Resources.contentBack23, Bibouroku.Properties.Resources.squareWater };
        // 基本設定
        public const bool DEFAULT_SOUND_ON = true;
        public const bool DEFAULT_AUTO_SAVE_ON = true;
        public const bool DEFAULT_IMAGE_EFFECT_ON = true;
        public const bool DEFAULT_EDIT_MODE = false;
        public const bool DEFAULT_PEN_MODE = true;
        public const bool DEFAULT_AUTOCONV_INK2TEXT_MODE = false;
        public const MouseButtons DEFAULT_GESTURE_BUTTON = MouseButtons.Left;
        public const string DEFAULT_GESTURE_NEXT_PAGE = "→";
        public const string DEFAULT_GESTURE_BACK_PAGE = "←";
        public const string DEFAULT_GESTURE_EDIT_PAGE = "↑↓";
        public const string DEFAULT_GESTURE_CHANGE_PEN_MODE = "↓";
        public const string DEFAULT_NOTE_TITLE_FONT_SIZE = "9";
        public const string DEFAULT_NOTE_CONTENT_FONT_SIZE = "9";
        // その他
        public static double[] OPACITY_LIST = { 1.0D, 0.9D, 0.7D, 0.5D, 0.3D, 0.1D };
        /// <summary>
        /// The default is one of the OPACITY_LIST entries.
        /// </summary>
        public const double DEFAULT_OPACITY = 0.7D;
        /// <summary>
        /// The sizes are strings, matching the string fields DefNoteTitleFontSize and
        /// DefNoteContentFontSize; the "9" defaults are in this list.
        /// </summary>
        public static string[] FONT_SIZE_LIST = { "7", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "28", "32" };
        public const NoteDoubleClickAction DEFAULT_NOTE_DOUBLE_CLICK_ACTION = NoteDoubleClickAction.ChangePenMode;
        public const HusenDoubleClickAction DEFAULT_HUSEN_DOUBLE_CLICK_ACTION = HusenDoubleClickAction.OpenNote;
        public const int DEFAULT_HUSEN_GRID_SIZE = 1; //1,2,4,8,16,32
        public const bool DEFAULT_HUSEN_BORDER = false;
        public const SearchKind DEFAULT_TITLE_SEARCH_KIND = SearchKind.Normal;
        public const SearchKind DEFAULT_CONTENT_SEARCH_KIND = SearchKind.None;
        /// <summary>
        /// BibourokuData's targetBrowseNode starts out referring to this array, and LoadConfigXML
        /// points it here again when the settings file lists no nodes.
        /// </summary>
        public static int[] DEFAULT_AMAZON_CM_TARGET_BROWSE_NODE = { Convert.ToInt32(AmazonWebService.AmazonBooks.ComputerInternet),
                                                            Convert.ToInt32(AmazonWebService.AmazonBooks.Entertainment),
                                                            Convert.ToInt32(AmazonWebService.AmazonBooks.NewReleases),
                                                            Convert.ToInt32(AmazonWebService.AmazonDVD.Foreign),
                                                            Convert.ToInt32(AmazonWebService.AmazonDVD.Japanese),
                                                            Convert.ToInt32(AmazonWebService.AmazonElectronics.Accessories),
                                                            Convert.ToInt32(AmazonWebService.AmazonElectronics.Computer),
                                                            Convert.ToInt32(AmazonWebService.AmazonElectronics.PDA),
                                                            Convert.ToInt32(AmazonWebService.AmazonElectronics.StorageMemory),
                                                            Convert.ToInt32(AmazonWebService.AmazonSoftware.Internet),
                                                            Convert.ToInt32(AmazonWebService.AmazonSoftware.Utility),
                                                            Convert.ToInt32(AmazonWebService.AmazonSoftware.Hobby),
                                                            Convert.ToInt32(AmazonWebService.AmazonToys.Electronics)};

        /// <summary>
        /// These getters return the arrays themselves, so a caller that changes an element changes
        /// the default for every later reader.
        /// </summary>
        public static string[] DefaultCategoryName { get { return DEFAULT_CATEGORY_NAME;} }
        public static int[] DefaultCategoryColor { get { return DEFAULT_CATEGORY_COLOR; } }
        public static Bitmap[] DefaultCategoryBackImage { get { return DEFAULT_CATEGORY_BACK_IMAGE; } }
        public static Bitmap[] DefaultCategoryTitleImage { get { return DEFAULT_CATEGORY_TITLE_IMAGE; } }
        public static Bitmap[] DefaultCategoryContentImage { get { return DEFAULT_CATEGORY_CONTENT_IMAGE; } }

        /// <summary>
        /// DefBetweenCm returns this while unlicensed, and the stored setting also starts from it.
        /// </summary>
        public const int DEFAULT_BETWEEN_CM = 1800;
        public const bool DEFAULT_CM_ENABLE = true;

        /* Status */
        public const string STATUS_UP_STRING = "Up!";
        public const string STATUS_KEEP_STRING = "-";
        public const string STATUS_DOWN_STRING = "Down";
        public const string STATUS_WAITING_STRING = "wait..";
        public const string STATUS_OFFLINE_STRING = "offline";
        /* Widget.Parts.ListBox */
        public const int DEFAULT_LIST_GROUP = 0;
        /// <summary>
        /// The list-group ids must stay distinct from each other and from DEFAULT_LIST_GROUP.
        /// </summary>
        public const int SHOPPING_LIST_GROUP = 1;
        public const int SEARCH_LIST_GROUP = 2;
        public const int HISTORY_LIST_GROUP = 3;
        /* 保存データファイル名系 */
        public const string BIBOUROKU_DATA_XML_FILENAME = "_Bibouroku.dat";
        public const string CONFIG_XML_FILENAME = "Config.dat";
        public const string CATEGORY_DATA_XML_FILENAME = "CategoryData.dat";
        public const string NOTE_DATA_XML_FILENAME = "NoteData.dat";
        /// <summary>
        /// loadData matches these prefixes and suffixes against lowercased file names, so they must
        /// stay lowercase. Page and shopping files share the suffix and are told apart only by
        /// prefix.
        /// </summary>
        public const string PAGE_DATA_XML_FILENAME_START = "pg";
        public const string PAGE_DATA_XML_FILENAME_END = "dat.dat";
        public const string SHOPPING_DATA_XML_FILENAME_START = "sp";
        public const string SHOPPING_DATA_XML_FILENAME_END = "dat.dat";
        /// <summary>
        /// The trailing backslash lets dataDir + BACKUP_DIR_NAME form a folder path directly.
        /// </summary>
        public const string BACKUP_DIR_NAME = "backup\\";
        public const int DEFAULT_DO_BACKUP = 3; //0=しない , 1-=する(1-=増えるごと)
        public const int DEFAULT_SHOPPING_CATEGORY_ID = 1;
        /* 無料機能制限*/
        public const int BIBOUROKU_NOLICENCE_PAGE = 5;
        /// <summary>
        /// IsLicenced treats a note with at most the page count above as licensed; MaxPageCount
        /// returns this cap otherwise.
        /// </summary>
        public const int BIBOUROKU_NOLICENCE_MAX_PAGE = 32767;
        /* LicenceKey */
        public const string BIBOUROKU_LICENCE_INFO = "LICENCE-KEY-PLACEHOLDER";
        /// <summary>
        /// Both key constants are compared with licenceKey by exact, case-sensitive String.Equals.
        /// </summary>
        public const string BIBOUROKU_BETA_LICENCE_INFO = "BIBOUROKU-x-x-x-x-x";
        /// <summary>
        /// IsLicenced builds a DateTime from these three constants. An out-of-range month or day
        /// would make that constructor throw on every IsLicenced read that reaches the beta check.
        /// </summary>
        public const int BIBOUROKU_BETA_EXPIRE_YAER = 1970;
        public const int BIBOUROKU_BETA_EXPIRE_MONTH = 1;
        public const int BIBOUROKU_BETA_EXPIRE_DAY = 1;
        /* Hyperlink */
        public const string LINK_TYPE_UNKNOWN = "Unknown";
        public const string LINK_TYPE_FILE = "File";
        public const string LINK_TYPE_URL = "URL";

        /*AmazonList*/
        public const string AMAZON_LIST_MEMO_SHOW = "読む";
        public const string AMAZON_LIST_MEMO_WRITE = "書く";

    }
    #endregion
}
