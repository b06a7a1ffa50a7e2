/*
 * Settings window that copies the shared BibourokuData values into its controls, lets the user
 * edit them, and writes them back. SetConfigData2Form fills the controls and then disables Save
 * and Apply; almost every setting control's change event calls ActivateSaveButton, and Save or
 * Apply copies the controls back through SetFormData2BibourokuData, with Save also writing the
 * config XML. The category tab edits one category at a time, chosen by currentCategoryId, and
 * resolves combo strings through imageTable and imageLayoutTable; only SaveCategoryButton writes
 * it. Closing through ExitConfig reloads every XML file and refills the form, so values that were
 * applied but not saved are reverted. Amazon ad choices live in the Extension flag of
 * amazonBrowseNodeTable items, so they survive the sub-category list being rebuilt.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace Bibouroku
{
	public partial class ConfigForm : Form
	{
		/// <summary>
		/// 1-based id of the category on the category tab; ChangeCategory keeps it within 1..Count
		/// by wrapping around.
		/// </summary>
		private int currentCategoryId = 1;
		/// <summary>
		/// Collects mouse moves between MouseDown and MouseUp on the gesture panel; its Value is
		/// cleared after each recorded gesture.
		/// </summary>
		private MouseGesture gesture = new MouseGesture();
		/// <summary>
		/// Maps each image combo display string to a bitmap, or to null for the first three
		/// entries; the combos' SelectedItem strings are used directly as keys.
		/// </summary>
		private Hashtable imageTable;
		/// <summary>
		/// Maps the four layout display strings to ImageLayout values; the three layout combos
		/// share these strings, so their items and the keys must stay identical.
		/// </summary>
		private Hashtable imageLayoutTable;

		/// <summary>
		/// Indices into the shared image combo list; UpdateCategoryPreview and ChangeImage branch
		/// on them.
		/// </summary>
		private const int CATEGORY_COMBO_INDEX_NOW = 0;
		private const int CATEGORY_COMBO_INDEX_FILE_SELECT = 1;
		private const int CATEGORY_COMBO_INDEX_NOTHING = 2;
		/// <summary>
		/// Keyed by browse node number; each item's Extension is used as a bool meaning the node is
		/// chosen for ads, and SetFormData2BibourokuData reads these flags back.
		/// </summary>
		private Hashtable amazonBrowseNodeTable;

		/// <summary>
		/// Builds both lookup tables and fills every list before SetConfigData2Form runs, because
		/// that method selects items by matching stored values against these lists; moving it
		/// earlier would leave nothing to select.
		/// </summary>
		public ConfigForm()
		{
			InitializeComponent();

			//右寄せの数値を上下ボタンの下に隠さない（Mono は入力欄を上下ボタンの幅まで広げるので、ボタンを先に並べる）
			HusenGridSizeNumericUpDown.Controls[0].SendToBack();
			CmBetweenNumericUpDown.Controls[0].SendToBack();

			//レイアウト用コンボボックス初期化
			string[] strLayoutArray = {"中央に表示","並べて表示","拡大表示","フィット表示"};
			// Each Add uses the current Count as the index into strLayoutArray, so the nth Add
			// pairs the nth string with the nth layout: the first Add sees Count 0 and maps
			// "中央に表示" to Center. Reordering either the array or the Adds changes the pairing.
			imageLayoutTable = new Hashtable();
			imageLayoutTable.Add(strLayoutArray[imageLayoutTable.Count], ImageLayout.Center);
			imageLayoutTable.Add(strLayoutArray[imageLayoutTable.Count], ImageLayout.Tile);
			imageLayoutTable.Add(strLayoutArray[imageLayoutTable.Count], ImageLayout.Zoom);
			imageLayoutTable.Add(strLayoutArray[imageLayoutTable.Count], ImageLayout.Stretch);
			// All three layout combos receive the same four strings, so any of their SelectedItem
			// values is a valid imageLayoutTable key.
			this.BackImageLayoutComboBox.Items.AddRange(strLayoutArray);
			this.TitleImageLayoutComboBox.Items.AddRange(strLayoutArray);
			this.ContentImageLayoutComboBox.Items.AddRange(strLayoutArray);


			// Indexes 0, 1 and 2 of this list are the sentinels CATEGORY_COMBO_INDEX_NOW,
			// CATEGORY_COMBO_INDEX_FILE_SELECT and CATEGORY_COMBO_INDEX_NOTHING, so they must
			// stay first and in that order. Each of them maps to a null image in imageTable.
			string[] strImageArray = new string[] {"[現在の設定]", "[ファイルから選択]", "[なし]",
				"リング：黄色","リング：水色","リング：緑","リング：赤","リング：ピンク","リング：灰色","リング：紫",
				"帯：黄色","帯：水色","帯：緑","帯：赤","帯：ピンク","帯：紫",
				"方眼：黄色","方眼：水色","方眼：緑","方眼：赤","方眼：ピンク","方眼：紫",
				"壁紙：黄色","壁紙：水色","壁紙：緑","壁紙：赤","壁紙：ピンク","壁紙：紫",
				"葉：緑", "葉：黄緑", "葉：茶色", "葉：オレンジ", "葉：黄色",
				"タイトル：黄色","タイトル：水色","タイトル：緑","タイトル：ピンク","タイトル：白"};
			// Filled with the same Count-as-index pattern as imageLayoutTable; the 38 Adds must
			// match the 38 strings one for one, and an extra Add would index past the array and
			// throw IndexOutOfRangeException.
			imageTable = new Hashtable();
			imageTable.Add(strImageArray[imageTable.Count], null);
			imageTable.Add(strImageArray[imageTable.Count], null);
			imageTable.Add(strImageArray[imageTable.Count], null);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringYellow);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringWater);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringGreen);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringRed);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringPink);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringSilver);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.ringBlue);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.beltYellow);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.beltWater);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.beltGreen);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.beltRed);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.beltPink);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.beltBlue);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.squareYellow);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.squareWater);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.squareGreen);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.squareRed);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.squarePink);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.squareBlue);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack21);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack22);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack23);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack24);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack25);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack27);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack41);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack42);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack43);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack44);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.contentBack45);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.titleYellow);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.titleWater);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.titleGreen);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.titlePink);
			imageTable.Add(strImageArray[imageTable.Count], Bibouroku.Properties.Resources.titleWhite);
			
			// The three image combos share one list, so the sentinel indices mean the same thing
			// in each of them.
			BackImageComboBox.Items.AddRange(strImageArray);
			TitleImageComboBox.Items.AddRange(strImageArray);
			ContentImageComboBox.Items.AddRange(strImageArray);

			// Each opacity is shown as a transparency percentage, (1 - opacity) * 100 followed by
			// "%"; for example 0.5 becomes "50%". SetConfigData2Form selects by building the same
			// string, and SetFormData2BibourokuData parses it back.
			for (int i = 0; i < DefaultConfig.OPACITY_LIST.Length; i++)
			{
				// The string form comes from the default double formatting; SetInitData2Form
				// truncates to int first, so it finds an item only when this formula yields a
				// whole number.
				this.HusenOpacityComboBox.Items.Add(((1-DefaultConfig.OPACITY_LIST[i])*100)+"%");
			}
			
			// Every node starts unchosen, then the stored TargetBrowseNode ids are marked; an id
			// with no table entry makes the cast yield null, and setting Extension then throws
			// NullReferenceException.
			amazonBrowseNodeTable = new Hashtable();
			foreach (AmazonBrowseNodeItem item in  AmazonWebService.getAllAmazonBrowseNodeItemList())
			{
				item.Extension = false;
				// Hashtable.Add throws ArgumentException if two items share a BrowseNodeNumber.
				amazonBrowseNodeTable.Add(item.BrowseNodeNumber, item);
			}
			foreach (int id in BibourokuData.TargetBrowseNode)
			{
				((AmazonBrowseNodeItem)amazonBrowseNodeTable[id]).Extension = true;
			}
			
			// Selecting index 0 raises AmazonCategoryComboBox_SelectedIndexChanged, which reads
			// amazonBrowseNodeTable, so the table has to be built before this line; an empty
			// search index list would make the assignment throw.
			AmazonCategoryComboBox.Items.AddRange(AmazonWebService.getAmazonSearchIndexItemList().ToArray());
			AmazonCategoryComboBox.SelectedIndex = 0;
			
			//フォント
			System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
			// Both font combos hold FontFamily objects and show their Name; later selection
			// compares families with Equals, so the list must keep the objects rather than
			// strings.
			FontFamily[] fontFamilys = fonts.Families;
			this.TitleFontComboBox.DisplayMember = "Name";
			this.ContentFontComboBox.DisplayMember = "Name";
			foreach (FontFamily ff in fontFamilys)
			{
				this.TitleFontComboBox.Items.Add(ff);
				this.ContentFontComboBox.Items.Add(ff);
			}
			// Sizes are later found by Equals against the stored size and saved back with
			// ToString, so stored values must match these items in type and value.
			this.TitleFontSizeComboBox.Items.AddRange(DefaultConfig.FONT_SIZE_LIST);
			this.ContentFontSizeComboBox.Items.AddRange(DefaultConfig.FONT_SIZE_LIST);

			// Holds CategoryData objects shown by CategoryName, in the order of the category
			// dictionary's Values.
			this.ShoppingCategoryComboBox.DisplayMember = "CategoryName";
			foreach (CategoryData data in BibourokuData.CategoryList.GetCategorys().Values)
			{
				this.ShoppingCategoryComboBox.Items.Add(data);
			}

			//フォーム表示
			SetConfigData2Form();
			
			// The application icon is converted to a bitmap so it can serve as the panel
			// background.
			this.IconPanel.BackgroundImage = Bibouroku.Properties.Resources.Bibouroku.ToBitmap();
			
			// Shows the assembly's product version in place of the designer text.
			this.TopLabel2.Text = "Version " + Application.ProductVersion;
		}
		
		/// <summary>
		/// BibourokuDataの内容を画面に反映する
		/// </summary>
		private void SetConfigData2Form()
		{
			// The prompt text is written first; two fixed key strings then override it. The first
			// hides the entry box and button and shows a registered message, and the second keeps
			// them visible with a different text. Any other key keeps whatever visibility the
			// controls already had.
			this.LicenceTextBox.Text = "ライセンスキーを入力してください。";
			if (BibourokuData.LicenceKey.Equals("LICENCE-KEY-PLACEHOLDER"))
			{
				this.LicenceTextBox.Visible = false;
				this.LicenceButton.Visible = false;
				this.LicenceMessageLabel.Text = "ライセンス済みです。ご登録ありがとうございます。";
				this.LicenceMessageLabel.ForeColor = Color.Blue;
			}
			if (BibourokuData.LicenceKey.Equals("BIBOUROKU-x-x-x-x-x"))
			{
				this.LicenceTextBox.Visible = true;
				this.LicenceButton.Visible = true;
				this.LicenceTextBox.Text = "1970/1/1までご利用できます。";
				this.LicenceMessageLabel.ForeColor = Color.Blue;
			}
			
			//動作設定
			this.BeforeDataDirTextBox.Text = BibourokuData.DataDir;
			// BeforeDataDirTextBox is filled first, so the TextChanged handler sees equal texts
			// and leaves the change button disabled.
			this.DataDirTextBox.Text = BibourokuData.DataDir;
			// The common data location shown is the process's current working directory,
			// read-only.
			this.CommonDataDirTextBox.Text = Directory.GetCurrentDirectory();
			// The backup count is assigned as text and parsed by the NumericUpDown, whose range is
			// 0..10.
			this.BackupCountNumericUpDown.Text = Convert.ToString(BibourokuData.DoBackup);
			// Checking one radio button of a pair unchecks its sibling in the same panel; each
			// change raises ActivateSaveButton, which is why both buttons are disabled again at
			// the end.
			if (BibourokuData.DefPenMode)
			{
				this.IsPenRadioButton.Checked = true;
			}
			else
			{
				this.IsNotPenRadioButton.Checked = true;
			}
			if (BibourokuData.DefAutoConvInk2TextMode)
			{
				this.IsAutoConvRadioButton.Checked = true;
			}
			else
			{
				this.IsNotAutoConvRadioButton.Checked = true;
			}
			// The item is chosen by building the same percentage string the constructor used, so
			// the stored opacity must produce an identical string to be found.
			this.HusenOpacityComboBox.SelectedItem = ((1-BibourokuData.HusenOpacity)*100)+"%";
			if (BibourokuData.SoundOn)
			{
				this.SoundOnRadioButton.Checked = true;
			}
			else
			{
				this.SoundOffRadioButton.Checked = true;
			}
			this.AutoSaveCheckBox.Checked = BibourokuData.AutoSaveOn;
			this.ImageEffectCheckBox.Checked = BibourokuData.ImageEffectOn;
			// DefBetweenCm holds 60 times the minutes shown: 600 is displayed as 10. The result
			// must fall in the control's 10..300 range, or setting Value throws
			// ArgumentOutOfRangeException.
			this.CmBetweenNumericUpDown.Value = Convert.ToDecimal(BibourokuData.DefBetweenCm / 60);
			// Without a licence the interval and the checkbox are disabled and the checkbox is
			// forced on; SetFormData2BibourokuData applies the same OR, so ads stay enabled.
			this.CmBetweenNumericUpDown.Enabled = BibourokuData.IsLicenced;
			this.CmEnableCheckBox.Checked = BibourokuData.IsCmEnable  || (!BibourokuData.IsLicenced);
			this.CmEnableCheckBox.Enabled = BibourokuData.IsLicenced;
			
			//分類設定
			SetCategoryPreview(currentCategoryId);
			// Importing category files is offered only with a licence.
			this.ImportCategoryFileButton.Enabled = BibourokuData.IsLicenced;
			
			//広告範囲
			foreach (int i in amazonBrowseNodeTable.Keys)
			{
				((AmazonBrowseNodeItem)amazonBrowseNodeTable[i]).Extension = false;
			}
			// The flags are reset and rebuilt from the stored ids, discarding unsaved check
			// changes; the checked list box itself is not rebuilt here, so its marks refresh only
			// when the Amazon category selection changes.
			foreach (int id in BibourokuData.TargetBrowseNode)
			{
				((AmazonBrowseNodeItem)amazonBrowseNodeTable[id]).Extension = true;
			}

			//ノート
			FontFamily titleFF = BibourokuData.DefNoteTitleFontFamily;
			// The loop does not stop at a match, so the last equal family wins; if none matches,
			// the selection stays as it was.
			for (int i = 0; i < this.TitleFontComboBox.Items.Count; i++)
			{
				FontFamily ff = (FontFamily)this.TitleFontComboBox.Items[i];
				if (titleFF.Equals(ff))
				{
					this.TitleFontComboBox.SelectedIndex = i;
				}
			}
			for (int i = 0; i < this.TitleFontSizeComboBox.Items.Count; i++)
			{
				// The match uses object Equals, so the stored size must have the same type as the
				// list items.
				if (BibourokuData.DefNoteTitleFontSize.Equals(this.TitleFontSizeComboBox.Items[i]))
				{
					this.TitleFontSizeComboBox.SelectedIndex = i;
				}
			}
			// Same search as for the title font, this time for the content font combo.
			FontFamily contentFF = BibourokuData.DefNoteContentFontFamily;
			for (int i = 0; i < this.TitleFontComboBox.Items.Count; i++)
			{
				FontFamily ff = (FontFamily)this.ContentFontComboBox.Items[i];
				if (contentFF.Equals(ff))
				{
					this.ContentFontComboBox.SelectedIndex = i;
				}
			}
			for (int i = 0; i < this.ContentFontSizeComboBox.Items.Count; i++)
			{
				if (BibourokuData.DefNoteContentFontSize.Equals(this.ContentFontSizeComboBox.Items[i]))
				{
					this.ContentFontSizeComboBox.SelectedIndex = i;
				}
			}

			//マウスジェスチャ
			GestureNoneRadioButton.Checked = true;
			// None is checked first, so a stored button other than Left or Right leaves "none"
			// selected.
			if (BibourokuData.MouseGestureButton == MouseButtons.Left)
			{
				GestureLeftRadioButton.Checked = true;
			}
			if (BibourokuData.MouseGestureButton == MouseButtons.Right)
			{
				GestureRightRadioButton.Checked = true;
			}
			// The next-page action is preselected, so a gesture drawn right away is recorded in
			// the next-page box.
			NextGestureRadioButton.Checked = true;
			// Setting these read-only boxes raises TextChanged and ActivateSaveButton; the buttons
			// are reset at the end of the method.
			NextGestureTextBox.Text = BibourokuData.MouseGestureNextPage;
			BackGestureTextBox.Text = BibourokuData.MouseGestureBackPage;
			EditGestureTextBox.Text = BibourokuData.MouseGestureEditPage;
			ChangePenModeGestureTextBox.Text = BibourokuData.MouseGestureChangePenMode;

			//ノートのダブルクリック動作
			NoteNoActionRdioButton.Checked = true;
			// None is checked first; assigning true to a matching radio unchecks None through
			// automatic grouping, while assigning false changes nothing, so exactly one option
			// ends up checked.
			NoteChangePenModeRadioButton.Checked = BibourokuData.NoteDoubleClickAction == DefaultConfig.NoteDoubleClickAction.ChangePenMode;
			NoteOpenLinkRadioButton.Checked = BibourokuData.NoteDoubleClickAction == DefaultConfig.NoteDoubleClickAction.OpenLinkFile;
			NoteChangeEditModeRadioButton.Checked = BibourokuData.NoteDoubleClickAction == DefaultConfig.NoteDoubleClickAction.ChangeEditMode;

			//検索
			TitleSearchNoneRadioButton.Checked = true;
			// Same None-first pattern for title search, and for content search below.
			TitleSearchNormalRadioButton.Checked = BibourokuData.TitleSearchKind == DefaultConfig.SearchKind.Normal;
			TitleSearchFastRadioButton.Checked = BibourokuData.TitleSearchKind == DefaultConfig.SearchKind.Fast;
			ContentSearchNoneRadioButton.Checked = true;
			ContentSearchNormalRadioButton.Checked = BibourokuData.ContentSearchKind == DefaultConfig.SearchKind.Normal;
			ContentSearchFastRadioButton.Checked = BibourokuData.ContentSearchKind == DefaultConfig.SearchKind.Fast;
			
			//付箋のダブルクリック動作
			HusenNoActionRadioButton.Checked = true;
			// Same None-first pattern for the sticky-note double-click action.
			HusenChangePenModeRadioButton.Checked = BibourokuData.HusenDoubleClickAction == DefaultConfig.HusenDoubleClickAction.ChangePenMode;
			HusenOpenLinkRadioButton.Checked = BibourokuData.HusenDoubleClickAction == DefaultConfig.HusenDoubleClickAction.OpenLinkFile;
			HusenOpenNoteRadioButton.Checked = BibourokuData.HusenDoubleClickAction == DefaultConfig.HusenDoubleClickAction.OpenNote;

			//物欲帳
			for(int i=0; i<this.ShoppingCategoryComboBox.Items.Count;i++)
			{
				CategoryData data = (CategoryData)this.ShoppingCategoryComboBox.Items[i];
				// DefShoppingCategoryId is matched against CategoryId. If no category matches,
				// nothing is selected, and SetFormData2BibourokuData then fails on the null
				// SelectedItem.
				if (data.CategoryId == BibourokuData.DefShoppingCategoryId)
				{
					this.ShoppingCategoryComboBox.SelectedIndex = i;
				}

			}
			// The grid size must be within 1..20, or setting Value throws.
			HusenGridSizeNumericUpDown.Value = BibourokuData.HusenGridSize;

			// Disabled last because many of the assignments above fired ActivateSaveButton.
			this.SaveButton.Enabled = false;
			this.TekiyouButton.Enabled = false;
		}

		/// <summary>
		/// 備忘録を開く
		/// </summary>
		private void ShowNoteButton_Click(object sender, EventArgs e)
		{
			// Opening the note window is delegated to the shared note data.
			BibourokuData.NoteData.OpenNote();
		}

		/// <summary>
		/// 画面ロード時
		/// </summary>
		private void ConfigForm_Load(object sender, EventArgs e)
		{
			// Shared flag meaning the settings window is open; ConfigForm_FormClosed clears it.
			BibourokuData.IsConfigOpen = true;
		}

		/// <summary>
		/// 終了ボタン
		/// </summary>
		private void ExitButton_Click(object sender, EventArgs e)
		{
			ExitConfig();
		}

		/// <summary>
		/// ESCキー
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Escape goes through ExitConfig and returns true to mark the key as handled; every
			// other key falls through to the base handling.
			switch (keyData)
			{
				case Keys.Escape:
					ExitConfig();
					break;
				default:
					return base.ProcessDialogKey(keyData);
			}
			return true;
		}
		
		/// <summary>
		/// 設定終了
		/// </summary>
		private void ExitConfig()
		{
			// Reloads the three stored files, discarding values applied with 適用 but not saved;
			// SetConfigData2Form then brings the controls in line with the reloaded data before
			// the window closes.
			BibourokuData.LoadBibourokuXML();
			BibourokuData.LoadConfigXML();
			BibourokuData.CategoryList.LoadXML();

			SetConfigData2Form();
			Close();
		}

		/// <summary>
		/// 設定画面を終了時
		/// </summary>
		private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Cleared however the form closes, pairing with the flag set in ConfigForm_Load.
			BibourokuData.IsConfigOpen = false;
		}

		private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// カテゴリプレビュー設定
		/// </summary>
		/// <param name="categoryId">分類ID</param>
		private void SetCategoryPreview(int categoryId)
		{
			// The category for the given id is expected to exist; its stored images, name and
			// color go straight onto the preview controls.
			CategoryData data = BibourokuData.CategoryList.GetCategory(categoryId);

			LeftAreaPictureBox.BackgroundImage = data.BackImage;
			TitlePictureBox.BackgroundImage = data.TitleImage;
			CategoryPreviewPanel.BackgroundImage = data.ContentImage;
			this.CategoryNameTextBox.Text = data.CategoryName;
			this.CategoryColorPictureBox.BackColor = Color.FromArgb(data.Color);
			CategoryPreviewPanel.BackColor = Color.FromArgb(data.Color);

			// Index 0 means "current setting". Changing the index raises ChangeImage, and changing
			// the layout combos below raises their handler; both enable SaveCategoryButton, which
			// is why it is disabled at the end.
			this.BackImageComboBox.SelectedIndex = 0;
			this.TitleImageComboBox.SelectedIndex = 0;
			this.ContentImageComboBox.SelectedIndex = 0;

			// Selects the first layout entry whose mapped value equals the stored layout; a stored
			// layout absent from the table, such as None, leaves the old selection.
			for (int i = 0; i < this.BackImageLayoutComboBox.Items.Count; i++)
			{
				ImageLayout imageLayout = (ImageLayout)imageLayoutTable[this.BackImageLayoutComboBox.Items[i]];
				if (imageLayout.Equals(data.BackImageLayout))
				{
					this.BackImageLayoutComboBox.SelectedIndex = i;
					break;
				}
			}
			for (int i = 0; i < this.TitleImageLayoutComboBox.Items.Count; i++)
			{
				ImageLayout imageLayout = (ImageLayout)imageLayoutTable[this.TitleImageLayoutComboBox.Items[i]];
				if (imageLayout.Equals(data.TitleImageLayout))
				{
					this.TitleImageLayoutComboBox.SelectedIndex = i;
					break;
				}
			}
			for (int i = 0; i < this.ContentImageLayoutComboBox.Items.Count; i++)
			{
				ImageLayout imageLayout = (ImageLayout)imageLayoutTable[this.ContentImageLayoutComboBox.Items[i]];
				if (imageLayout.Equals(data.ContentImageLayout))
				{
					this.ContentImageLayoutComboBox.SelectedIndex = i;
					break;
				}
			}

			this.SaveCategoryButton.Enabled = false;
		}
		
		/// <summary>
		/// Rebuilds the preview from the combos. For each part the layout is applied when one is
		/// selected; an image index of 0 or below (including -1, no selection) shows the category's
		/// stored image, index 1 keeps whatever image the control already holds, and any other
		/// index looks up imageTable, where "[なし]" yields null and clears it.
		/// </summary>
		private void UpdateCategoryPreview()
		{
			if (this.BackImageLayoutComboBox.SelectedIndex >= 0)
			{
				LeftAreaPictureBox.BackgroundImageLayout = (ImageLayout)imageLayoutTable[this.BackImageLayoutComboBox.SelectedItem];
			}
			if (this.BackImageComboBox.SelectedIndex <= CATEGORY_COMBO_INDEX_NOW)
			{
				LeftAreaPictureBox.BackgroundImage = BibourokuData.CategoryList.GetCategory(currentCategoryId).BackImage;
			}
			else if (this.BackImageComboBox.SelectedIndex == CATEGORY_COMBO_INDEX_FILE_SELECT)
			{
				//Do nothing
			}
			else
			{
				LeftAreaPictureBox.BackgroundImage = (Image)imageTable[this.BackImageComboBox.SelectedItem];
			}
			if (this.TitleImageLayoutComboBox.SelectedIndex >= 0)
			{
				TitlePictureBox.BackgroundImageLayout = (ImageLayout)imageLayoutTable[this.TitleImageLayoutComboBox.SelectedItem];
			}
			if (this.TitleImageComboBox.SelectedIndex <= CATEGORY_COMBO_INDEX_NOW)
			{
				TitlePictureBox.BackgroundImage = BibourokuData.CategoryList.GetCategory(currentCategoryId).TitleImage;
			}
			else if (this.TitleImageComboBox.SelectedIndex == CATEGORY_COMBO_INDEX_FILE_SELECT)
			{
				//Do nothing
			}
			else
			{
				TitlePictureBox.BackgroundImage = (Image)imageTable[this.TitleImageComboBox.SelectedItem];
			}
			if (this.ContentImageLayoutComboBox.SelectedIndex >= 0)
			{
				CategoryPreviewPanel.BackgroundImageLayout = (ImageLayout)imageLayoutTable[this.ContentImageLayoutComboBox.SelectedItem];
			}
			if (this.ContentImageComboBox.SelectedIndex <= CATEGORY_COMBO_INDEX_NOW)
			{
				CategoryPreviewPanel.BackgroundImage = BibourokuData.CategoryList.GetCategory(currentCategoryId).ContentImage;
			}
			else if (this.ContentImageComboBox.SelectedIndex == CATEGORY_COMBO_INDEX_FILE_SELECT)
			{
				//Do nothing
			}
			else
			{
				CategoryPreviewPanel.BackgroundImage = (Image)imageTable[this.ContentImageComboBox.SelectedItem];
			}
			// The color comes from the color picture box, which holds the unsaved choice.
			CategoryPreviewPanel.BackColor = this.CategoryColorPictureBox.BackColor;
		}

		private void GoNextButton_Click(object sender, EventArgs e)
		{
			// Moves to the next id; ChangeCategory wraps past the last category back to 1.
			ChangeCategory(currentCategoryId + 1);
		}

		private void GoBackButton_Click(object sender, EventArgs e)
		{
			ChangeCategory(currentCategoryId - 1);
		}

		private void ChangeCategory(int categoryId)
		{
			// Unsaved category edits are guarded: Cancel keeps the current category, and OK
			// discards the edits.
			if (this.SaveCategoryButton.Enabled)
			{
				DialogResult result = MessageBox.Show("保存されていない変更が失われます。よろしいですか？", "保存されていません", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (result.Equals(DialogResult.Cancel))
				{
					return;
				}
			}

			// Wraps the id within 1..Count, assuming ids run contiguously from 1: with 5
			// categories, 6 becomes 1 and 0 becomes 5.
			if (categoryId > BibourokuData.CategoryList.GetCategorys().Count)
			{
				categoryId = 1;
			}
			if (categoryId < 1)
			{
				categoryId = BibourokuData.CategoryList.GetCategorys().Count;
			}
			currentCategoryId = categoryId;
			SetCategoryPreview(currentCategoryId);
			this.SaveCategoryButton.Enabled = false;
		}

		private void BackImageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The three image combos share ChangeImage and differ only in the control that
			// receives the image.
			ChangeImage(LeftAreaPictureBox, BackImageComboBox);
		}

		private void TitleImageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeImage(TitlePictureBox, TitleImageComboBox);
		}

		private void ContentImageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeImage(CategoryPreviewPanel, ContentImageComboBox);
		}
		
		/// <summary>
		/// Shared by the three layout combos; a layout change only redraws the preview and marks
		/// the category as unsaved.
		/// </summary>
		private void CategoryImageLayoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateCategoryPreview();
			this.SaveCategoryButton.Enabled = true;
		}

		/// <summary>
		/// 画像変更
		/// </summary>
		/// <param name="picture">画像を変更する箇所</param>
		/// <param name="combo">画像一覧コンボボックス</param>
		private void ChangeImage(Control picture, ComboBox combo)
		{
			// Only the file-select entry opens a dialog. Cancel returns before the preview update,
			// and the combo stays at index 1, so the preview keeps its current image.
			if (combo.SelectedIndex == CATEGORY_COMBO_INDEX_FILE_SELECT)
			{
				//ユーザー指定
				if (ImageFileOpenFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				Stream myStream = null;
				try
				{
					//ファイルをオープンする
					if ((myStream = ImageFileOpenFileDialog.OpenFile()) != null)
					{
						// The image is copied into a new bitmap and the original is disposed, so
						// the kept image no longer depends on the stream, which GDI+ otherwise
						// needs open for the bitmap's lifetime.
						Image preImage = new Bitmap(myStream);
						Image nowImage = new Bitmap(preImage.Width, preImage.Height);
						Graphics graphics = Graphics.FromImage(nowImage);
						graphics.DrawImage(preImage, 0, 0);
						graphics.Dispose();
						preImage.Dispose();

						picture.BackgroundImage = nowImage;

						// Closed here and again in finally; closing a stream twice has no further
						// effect.
						myStream.Close();
					}
				}
				// 画像でないファイルはBitmapのコンストラクタがArgumentExceptionを投げる
				catch(Exception ex) when (ex is OutOfMemoryException || ex is ArgumentException)
				{
					MessageBox.Show("扱えないファイルです。画像ファイルを選択してください。", "扱えないファイルです", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// The image is cleared on a bad file; because the combo index is 1, the
					// preview update below keeps it cleared. Exceptions of other types, such as
					// IOException, are not caught here and propagate.
					picture.BackgroundImage = null;
				}
				finally
				{
					if (myStream != null)
					{
						myStream.Close();
					}
				}
			}
			// Reached for every selection except a cancelled file dialog, including a return to
			// "current setting".
			UpdateCategoryPreview();
			this.SaveCategoryButton.Enabled = true;
		}

		/// <summary>
		/// 色の選択
		/// </summary>
		private void ColorSelectButton_Click(object sender, EventArgs e)
		{
			// Only a confirmed color changes the swatch; the preview and save state follow it.
			if (CategoryColorDialog.ShowDialog() == DialogResult.OK)
			{
				this.CategoryColorPictureBox.BackColor = CategoryColorDialog.Color;
				UpdateCategoryPreview();
				this.SaveCategoryButton.Enabled = true;
			}
		}
		
		private void CategoryNameTextBox_TextChanged(object sender, EventArgs e)
		{
			// An emptied name becomes "なし"; that assignment raises TextChanged once more, which
			// just enables saving again.
			if (this.CategoryNameTextBox.Text.Length == 0)
			{
				this.CategoryNameTextBox.Text = "なし";
			}
			this.SaveCategoryButton.Enabled = true;
		}

		/// <summary>
		/// 分類の保存
		/// </summary>
		private void SaveCategoryButton_Click(object sender, EventArgs e)
		{
			// Writes the category from the preview controls: images are taken from the controls'
			// BackgroundImage as shown, and layouts from the combo strings. Each layout combo
			// needs a selection, because a null key makes the Hashtable lookup throw. SaveXML then
			// persists the whole category list.
			BibourokuData.CategoryList.GetCategory(currentCategoryId).CategoryName = CategoryNameTextBox.Text;
			BibourokuData.CategoryList.GetCategory(currentCategoryId).Color = this.CategoryColorPictureBox.BackColor.ToArgb();
			BibourokuData.CategoryList.GetCategory(currentCategoryId).BackImage = (Bitmap)LeftAreaPictureBox.BackgroundImage;
			BibourokuData.CategoryList.GetCategory(currentCategoryId).TitleImage = (Bitmap)TitlePictureBox.BackgroundImage;
			BibourokuData.CategoryList.GetCategory(currentCategoryId).ContentImage = (Bitmap)CategoryPreviewPanel.BackgroundImage;
			BibourokuData.CategoryList.GetCategory(currentCategoryId).BackImageLayout = (ImageLayout)imageLayoutTable[this.BackImageLayoutComboBox.SelectedItem];
			BibourokuData.CategoryList.GetCategory(currentCategoryId).TitleImageLayout = (ImageLayout)imageLayoutTable[this.TitleImageLayoutComboBox.SelectedItem];
			BibourokuData.CategoryList.GetCategory(currentCategoryId).ContentImageLayout = (ImageLayout)imageLayoutTable[this.ContentImageLayoutComboBox.SelectedItem];
			
			BibourokuData.CategoryList.SaveXML();
			
			this.SaveCategoryButton.Enabled = false;
		}
		
		/// <summary>
		/// 属性ファイルからインポート
		/// </summary>
		private void ImportCategoryFileButton_Click(object sender, EventArgs e)
		{
			if (CategoryFileOpenFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			String filePath = CategoryFileOpenFileDialog.FileName;

			// The image handlers are detached while the combos are set to index 1, so ChangeImage
			// does not open the file dialog; index 1 then makes UpdateCategoryPreview keep the
			// imported images.
			BackImageComboBox.SelectedIndexChanged -= new EventHandler(BackImageComboBox_SelectedIndexChanged);
			ContentImageComboBox.SelectedIndexChanged -= new EventHandler(ContentImageComboBox_SelectedIndexChanged);
			TitleImageComboBox.SelectedIndexChanged -= new EventHandler(TitleImageComboBox_SelectedIndexChanged);
			BackImageComboBox.SelectedIndex = CATEGORY_COMBO_INDEX_FILE_SELECT;
			TitleImageComboBox.SelectedIndex = CATEGORY_COMBO_INDEX_FILE_SELECT;
			ContentImageComboBox.SelectedIndex = CATEGORY_COMBO_INDEX_FILE_SELECT;
			BackImageComboBox.SelectedIndexChanged += new EventHandler(BackImageComboBox_SelectedIndexChanged);
			ContentImageComboBox.SelectedIndexChanged += new EventHandler(ContentImageComboBox_SelectedIndexChanged);
			TitleImageComboBox.SelectedIndexChanged += new EventHandler(TitleImageComboBox_SelectedIndexChanged);

			Stream imageFileStream = null;
			XmlTextReader xmlReader = null;
			try
			{
				// A missing file returns here; finally still runs, but the combos stay at index 1
				// and no preview update happens.
				if (!File.Exists(filePath))
				{
					return;				
				}
				xmlReader = new XmlTextReader(filePath);
				// With no resolver, external resources referenced by the XML are not fetched.
				xmlReader.XmlResolver = null;
				// Every element is visited; known names are applied to the form, unknown ones are
				// ignored, and a repeated element overwrites the earlier value.
				while (xmlReader.Read())
				{
					if (xmlReader.NodeType == XmlNodeType.Element)
					{
						switch (xmlReader.LocalName)
						{
							case "CategoryName":
								this.CategoryNameTextBox.Text = xmlReader.ReadString();
								break;
							case "Color":
								// The value is a signed ARGB integer: -1 (0xFFFFFFFF) gives opaque
								// white.
								this.CategoryColorPictureBox.BackColor = Color.FromArgb(Convert.ToInt32(xmlReader.ReadString()));
								break;
							case "SideImageFile":
							case "TitleImageFile":
							case "NoteImageFile":
								// ReadString leaves the reader on the element's end tag, which has
								// the same local name, so the LocalName checks below still pick
								// the right target.
								string fileName = xmlReader.ReadString();
								// An empty file name clears the image of the element being read.
								if ((fileName == null) || (fileName.Length == 0))
								{
									(xmlReader.LocalName == "SideImageFile" ? LeftAreaPictureBox : xmlReader.LocalName == "TitleImageFile" ? (Control)TitlePictureBox : CategoryPreviewPanel).BackgroundImage = null;
									break;
								}
								
								FileInfo dataFileInfo = new FileInfo(CategoryFileOpenFileDialog.FileName);
								// The file name is joined to the XML file's folder with a
								// backslash; a missing image file makes File.OpenRead throw, which
								// ends the import in the catch below, keeping the elements applied
								// so far.
								imageFileStream = File.OpenRead(dataFileInfo.DirectoryName + "\\" + fileName);
								if (imageFileStream == null)
								{
									break;
								}
	
								// Same copy-and-dispose step as in ChangeImage, so the stored
								// bitmap does not depend on the file stream.
								Image preImage = new Bitmap(imageFileStream);
								Image nowImage = new Bitmap(preImage.Width, preImage.Height);
								Graphics graphics = Graphics.FromImage(nowImage);
								graphics.DrawImage(preImage, 0, 0);
								graphics.Dispose();
								preImage.Dispose();

								switch (xmlReader.LocalName)
								{
									case "SideImageFile":
										LeftAreaPictureBox.BackgroundImage = nowImage;
										break;
									case "TitleImageFile":
										TitlePictureBox.BackgroundImage = nowImage;
										break;
									case "NoteImageFile":
										CategoryPreviewPanel.BackgroundImage = nowImage;
										break;
								}

								// Each image stream is closed after use; the variable is reused,
								// so finally only closes the last one if it is still open.
								imageFileStream.Close();
								break;
							case "SideImageLayout":
								// Parsed case-insensitively, so "zoom" gives Zoom; a name missing
								// from the four-entry layout table, such as None, selects nothing.
								// A selection change redraws the preview through
								// CategoryImageLayoutComboBox_SelectedIndexChanged.
								ImageLayout sideImageLayout = (ImageLayout)ImageLayout.Parse(typeof(ImageLayout), xmlReader.ReadString(), true);
								for (int i = 0; i < this.BackImageLayoutComboBox.Items.Count; i++)
								{
									ImageLayout imageLayout = (ImageLayout)imageLayoutTable[this.BackImageLayoutComboBox.Items[i]];
									if (imageLayout.Equals(sideImageLayout))
									{
										this.BackImageLayoutComboBox.SelectedIndex = i;
										break;
									}
								}
								break;
							case "TitleImageLayout":
								ImageLayout titleImageLayout = (ImageLayout)ImageLayout.Parse(typeof(ImageLayout), xmlReader.ReadString(), true);
								for (int i = 0; i < this.TitleImageLayoutComboBox.Items.Count; i++)
								{
									ImageLayout imageLayout = (ImageLayout)imageLayoutTable[this.TitleImageLayoutComboBox.Items[i]];
									if (imageLayout.Equals(titleImageLayout))
									{
										this.TitleImageLayoutComboBox.SelectedIndex = i;
										break;
									}
								}
								break;
							case "NoteImageLayout":
								ImageLayout noteImageLayout = (ImageLayout)ImageLayout.Parse(typeof(ImageLayout), xmlReader.ReadString(), true);
								for (int i = 0; i < this.ContentImageLayoutComboBox.Items.Count; i++)
								{
									ImageLayout imageLayout = (ImageLayout)imageLayoutTable[this.ContentImageLayoutComboBox.Items[i]];
									if (imageLayout.Equals(noteImageLayout))
									{
										this.ContentImageLayoutComboBox.SelectedIndex = i;
										break;
									}
								}
								break;
						}
					}
				}
			}
			catch (Exception)
			{
				// Any failure shows the path and stops reading; values applied before the failure
				// stay in the form.
				MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルの内容が正しいか確認してください。\n(" + filePath + ")", "データファイル読込失敗",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				if (xmlReader != null)
				{
					xmlReader.Close();
				}
				if (imageFileStream != null)
				{
					imageFileStream.Close();
				}
			}
			// The import changes the form only; it reaches the category list only when
			// SaveCategoryButton is pressed.
			UpdateCategoryPreview();
			this.SaveCategoryButton.Enabled = true;
		}

		private void DataDirChangeButton_Click(object sender, EventArgs e)
		{
			// A missing target folder is created after confirmation; Cancel stops before anything
			// is copied or saved.
			if (!Directory.Exists(this.DataDirTextBox.Text))
			{
				DialogResult result = MessageBox.Show("ディレクトリがありません。作成しますか？", "ユーザーデータ保存先変更", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (result.Equals(DialogResult.Cancel))
				{
					return;
				}
				Directory.CreateDirectory(this.DataDirTextBox.Text);
			}
			
			if (this.DataCopyCheckBox.Checked)
			{
				DirectoryInfo beforeDirInfo = new DirectoryInfo(BibourokuData.DataDir);
				// Only the top-level files are copied, overwriting files of the same name;
				// subfolders are not copied.
				foreach (FileInfo file in beforeDirInfo.GetFiles())
				{
					//上書きする
					file.CopyTo(this.DataDirTextBox.Text + @"\" + file.Name, true);
				}
			}
			// The stored file is reloaded first, so the save below changes only DataDir and not
			// other in-memory values.
			BibourokuData.LoadBibourokuXML();
			// A trailing backslash is appended: "D:\memo" is stored as "D:\memo\". The application
			// then exits so the new location is used on the next start.
			BibourokuData.DataDir = this.DataDirTextBox.Text + @"\";
			BibourokuData.SaveBibourokuXML();
			
			MessageBox.Show("ユーザーデータ保存先を変更しました。太郎君の備忘録を終了します。", "ユーザーデータ保存先変更", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			Application.Exit();
		}

		private void DataDirTextBox_TextChanged(object sender, EventArgs e)
		{
			this.DataDirChangeButton.Enabled = false;
			// The button is enabled only when the text differs from the current folder by exact
			// string comparison, so a difference in only a trailing backslash also counts.
			if (!this.DataDirTextBox.Text.Equals(this.BeforeDataDirTextBox.Text))
			{
				this.DataDirChangeButton.Enabled = true;
			}
		}

		private void DataDirSelectButton_Click(object sender, EventArgs e)
		{
			// The dialog opens at the folder currently typed, and only a confirmed choice replaces
			// the text.
			this.DataDirBrowserDialog.SelectedPath = this.DataDirTextBox.Text;
			if (DataDirBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				this.DataDirTextBox.Text = DataDirBrowserDialog.SelectedPath;
			}
		}

		private void InitButton_Click(object sender, EventArgs e)
		{
			SetInitData2Form();
		}

		/// <summary>
		/// Writes default values into the controls only; nothing is stored until Save or Apply.
		/// Each radio group gets its None-style option checked first, then the default option,
		/// mirroring SetConfigData2Form.
		/// </summary>
		private void SetInitData2Form()
		{
			this.BackupCountNumericUpDown.Value = DefaultConfig.DEFAULT_DO_BACKUP;
			this.IsPenRadioButton.Checked = true;
			this.IsNotPenRadioButton.Checked = false;
			this.IsAutoConvRadioButton.Checked = false;
			this.IsNotAutoConvRadioButton.Checked = true;
			// Truncated to int before formatting, so it matches an opacity item only when that
			// item's string is a whole number.
			HusenOpacityComboBox.SelectedItem = (int)((1 - DefaultConfig.DEFAULT_OPACITY) * 100) + "%";
			this.SoundOnRadioButton.Checked = true;
			this.AutoSaveCheckBox.Checked = true;
			this.ImageEffectCheckBox.Checked = true;
			// Same seconds-to-minutes division as SetConfigData2Form; the default must fall in
			// 10..300.
			this.CmBetweenNumericUpDown.Value = Convert.ToDecimal(DefaultConfig.DEFAULT_BETWEEN_CM / 60);
			this.CmBetweenNumericUpDown.Enabled = BibourokuData.IsLicenced;
			// Ads are switched on by default whatever the licence state; without a licence the
			// controls stay disabled.
			this.CmEnableCheckBox.Checked = true;
			this.CmEnableCheckBox.Enabled = BibourokuData.IsLicenced;

			//広告範囲
			foreach (int i in amazonBrowseNodeTable.Keys)
			{
				((AmazonBrowseNodeItem)amazonBrowseNodeTable[i]).Extension = false;
			}
			// Defaults replace the chosen ad nodes; the checked list box shows them only after its
			// category selection changes.
			foreach (int id in DefaultConfig.DEFAULT_AMAZON_CM_TARGET_BROWSE_NODE)
			{
				((AmazonBrowseNodeItem)amazonBrowseNodeTable[id]).Extension = true;
			}
			
			// フォント
			FontFamily titleFF = System.Drawing.SystemFonts.DefaultFont.FontFamily;
			for (int i = 0; i < this.TitleFontComboBox.Items.Count; i++)
			{
				FontFamily ff = (FontFamily)this.TitleFontComboBox.Items[i];
				if (titleFF.Equals(ff))
				{
					this.TitleFontComboBox.SelectedIndex = i;
				}
			}
			for (int i = 0; i < this.TitleFontSizeComboBox.Items.Count; i++)
			{
				if (DefaultConfig.DEFAULT_NOTE_TITLE_FONT_SIZE.Equals(this.TitleFontSizeComboBox.Items[i]))
				{
					this.TitleFontSizeComboBox.SelectedIndex = i;
				}
			}
			FontFamily contentFF = System.Drawing.SystemFonts.DefaultFont.FontFamily;
			for (int i = 0; i < this.TitleFontComboBox.Items.Count; i++)
			{
				FontFamily ff = (FontFamily)this.ContentFontComboBox.Items[i];
				if (contentFF.Equals(ff))
				{
					this.ContentFontComboBox.SelectedIndex = i;
				}
			}
			for (int i = 0; i < this.ContentFontSizeComboBox.Items.Count; i++)
			{
				if (DefaultConfig.DEFAULT_NOTE_CONTENT_FONT_SIZE.Equals(this.ContentFontSizeComboBox.Items[i]))
				{
					this.ContentFontSizeComboBox.SelectedIndex = i;
				}
			}
			
			//マウスジェスチャ
			GestureNoneRadioButton.Checked = true;
			// The left button is the default gesture button, and the next-page action is
			// preselected.
			GestureLeftRadioButton.Checked = true;
			GestureRightRadioButton.Checked = false;
			NextGestureRadioButton.Checked = true;
			NextGestureTextBox.Text = DefaultConfig.DEFAULT_GESTURE_NEXT_PAGE;
			BackGestureTextBox.Text = DefaultConfig.DEFAULT_GESTURE_BACK_PAGE;
			EditGestureTextBox.Text = DefaultConfig.DEFAULT_GESTURE_EDIT_PAGE;
			ChangePenModeGestureTextBox.Text = DefaultConfig.DEFAULT_GESTURE_CHANGE_PEN_MODE;
			
			//ノートのダブルクリック
			NoteNoActionRdioButton.Checked = true;
			// Defaults: ink/text toggle for a note double-click, normal title search, no content
			// search, and opening the note for a sticky note.
			NoteChangePenModeRadioButton.Checked = true;
			NoteOpenLinkRadioButton.Checked = false;
			NoteChangeEditModeRadioButton.Checked = false;

			//検索
			TitleSearchNoneRadioButton.Checked = true;
			TitleSearchNormalRadioButton.Checked = true;
			TitleSearchFastRadioButton.Checked = false;
			ContentSearchNoneRadioButton.Checked = true;
			ContentSearchNormalRadioButton.Checked = false;
			ContentSearchFastRadioButton.Checked = false;
			
			//付箋のダブルクリック動作
			HusenNoActionRadioButton.Checked = true;
			HusenChangePenModeRadioButton.Checked = false;
			HusenOpenLinkRadioButton.Checked = false;
			HusenOpenNoteRadioButton.Checked = true;
			
			//物欲帳
			for(int i=0; i<this.ShoppingCategoryComboBox.Items.Count;i++)
			{
				CategoryData data = (CategoryData)this.ShoppingCategoryComboBox.Items[i];
				if (data.CategoryId == DefaultConfig.DEFAULT_SHOPPING_CATEGORY_ID)
				{
					this.ShoppingCategoryComboBox.SelectedIndex = i;
				}
				
			}
			HusenGridSizeNumericUpDown.Value = DefaultConfig.DEFAULT_HUSEN_GRID_SIZE;

			// Called explicitly because assignments that leave a value unchanged raise no change
			// event.
			ActivateSaveButton();
		}

		/// <summary>
		/// 画面上の設定を保存する
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e)
		{
			// Both buttons are disabled first; the values are then applied in memory and written
			// to the config XML.
			this.SaveButton.Enabled = false;
			this.TekiyouButton.Enabled = false;
			
			SetFormData2BibourokuData();
			
			BibourokuData.SaveConfigXML();
		}

		/// <summary>
		/// 保存ボタンを活性化する
		/// </summary>
		private void ActivateSaveButton()
		{
			// Save and Apply always become enabled together; the event-handler overload below is
			// wired to almost every setting control.
			this.SaveButton.Enabled = true;
			this.TekiyouButton.Enabled = true;
		}

		private void ActivateSaveButton(object sender, EventArgs e)
		{
			ActivateSaveButton();
		}

		private void SetFormData2BibourokuData()
		{
			// The wait cursor covers SaveAllPageData, which may run below.
			this.Cursor = Cursors.WaitCursor;
			bool isNoteSearchChanged = false;
			
			//動作設定
			BibourokuData.DoBackup = Convert.ToInt32(this.BackupCountNumericUpDown.Text);
			BibourokuData.DefPenMode = this.IsPenRadioButton.Checked;
			BibourokuData.DefAutoConvInk2TextMode = this.IsAutoConvRadioButton.Checked;
			// The percentage string is parsed back: "50%" becomes 50, and the opacity becomes 1 -
			// 0.5 = 0.5. A missing selection makes Replace throw.
			string strOpacity = (string)HusenOpacityComboBox.SelectedItem;
			string opacity =  strOpacity.Replace("%", "");
			BibourokuData.HusenOpacity = 1 - (System.Convert.ToDouble(opacity)/100);
			BibourokuData.SoundOn = this.SoundOnRadioButton.Checked;
			BibourokuData.AutoSaveOn = this.AutoSaveCheckBox.Checked;
			BibourokuData.ImageEffectOn = this.ImageEffectCheckBox.Checked;
			// Minutes back to stored units: 10 becomes 600.
			BibourokuData.DefBetweenCm = Convert.ToInt16(this.CmBetweenNumericUpDown.Value) * 60;
			// Without a licence ads stay enabled whatever the checkbox shows.
			BibourokuData.IsCmEnable = this.CmEnableCheckBox.Checked || (!BibourokuData.IsLicenced);
			
			//広告範囲
			List<int> id = new List<int>();
			// Collects the ids of all flagged nodes; the order follows Hashtable enumeration and
			// is not defined.
			foreach (int i in amazonBrowseNodeTable.Keys)
			{
				if((bool)((AmazonBrowseNodeItem)amazonBrowseNodeTable[i]).Extension)
				{
					id.Add(((AmazonBrowseNodeItem)amazonBrowseNodeTable[i]).BrowseNodeNumber);
				}
			}
			BibourokuData.TargetBrowseNode = id.ToArray();
			
			//ノート
			BibourokuData.DefNoteTitleFontFamily = (FontFamily)TitleFontComboBox.SelectedItem;
			// Font sizes are stored as strings from the selected items.
			BibourokuData.DefNoteTitleFontSize = TitleFontSizeComboBox.SelectedItem.ToString();
			BibourokuData.DefNoteContentFontFamily = (FontFamily)ContentFontComboBox.SelectedItem;
			BibourokuData.DefNoteContentFontSize = ContentFontSizeComboBox.SelectedItem.ToString();

			//マウスジェスチャ
			if (GestureNoneRadioButton.Checked)
			{
				// Each checked radio overwrites the value, and only one per group is checked, so a
				// single value wins.
				BibourokuData.MouseGestureButton = MouseButtons.None;
			}
			if (GestureLeftRadioButton.Checked)
			{
				BibourokuData.MouseGestureButton = MouseButtons.Left;
			}
			if (GestureRightRadioButton.Checked)
			{
				BibourokuData.MouseGestureButton = MouseButtons.Right;
			}
			BibourokuData.MouseGestureNextPage = NextGestureTextBox.Text;
			BibourokuData.MouseGestureBackPage = BackGestureTextBox.Text;
			BibourokuData.MouseGestureEditPage = EditGestureTextBox.Text;
			BibourokuData.MouseGestureChangePenMode = ChangePenModeGestureTextBox.Text;
			
			//ノートのダブルクリック動作
			if (this.NoteNoActionRdioButton.Checked)
			{
				BibourokuData.NoteDoubleClickAction = DefaultConfig.NoteDoubleClickAction.None;
			}
			if (this.NoteChangePenModeRadioButton.Checked)
			{
				BibourokuData.NoteDoubleClickAction = DefaultConfig.NoteDoubleClickAction.ChangePenMode;
			}
			if (this.NoteOpenLinkRadioButton.Checked)
			{
				BibourokuData.NoteDoubleClickAction = DefaultConfig.NoteDoubleClickAction.OpenLinkFile;
			}
			if (this.NoteChangeEditModeRadioButton.Checked)
			{
				BibourokuData.NoteDoubleClickAction = DefaultConfig.NoteDoubleClickAction.ChangeEditMode;
			}

			//検索
			if (this.TitleSearchNoneRadioButton.Checked)
			{
				BibourokuData.TitleSearchKind = DefaultConfig.SearchKind.None;
			}
			if (this.TitleSearchNormalRadioButton.Checked)
			{
				BibourokuData.TitleSearchKind = DefaultConfig.SearchKind.Normal;
			}
			// isNoteSearchChanged is set only when title or content search newly becomes Fast;
			// every page is then re-saved once at the end, and switching away from Fast does not
			// trigger it.
			if (this.TitleSearchFastRadioButton.Checked)
			{
				if (!BibourokuData.TitleSearchKind.Equals(DefaultConfig.SearchKind.Fast))
				{
					isNoteSearchChanged = true;
				}
				BibourokuData.TitleSearchKind = DefaultConfig.SearchKind.Fast;
			}
			if (this.ContentSearchNoneRadioButton.Checked)
			{
				BibourokuData.ContentSearchKind = DefaultConfig.SearchKind.None;
			}
			if (this.ContentSearchNormalRadioButton.Checked)
			{
				BibourokuData.ContentSearchKind = DefaultConfig.SearchKind.Normal;
			}
			if (this.ContentSearchFastRadioButton.Checked)
			{
				if (!BibourokuData.ContentSearchKind.Equals(DefaultConfig.SearchKind.Fast))
				{
					isNoteSearchChanged = true;
				}
				BibourokuData.ContentSearchKind = DefaultConfig.SearchKind.Fast;
			}
			if (isNoteSearchChanged)
			{
				BibourokuData.NoteData.SaveAllPageData();
			}
			
			//付箋のダブルクリック動作
			if (this.HusenNoActionRadioButton.Checked)
			{
				BibourokuData.HusenDoubleClickAction = DefaultConfig.HusenDoubleClickAction.None;
			}
			if (this.HusenChangePenModeRadioButton.Checked)
			{
				BibourokuData.HusenDoubleClickAction = DefaultConfig.HusenDoubleClickAction.ChangePenMode;
			}
			if (this.HusenOpenLinkRadioButton.Checked)
			{
				BibourokuData.HusenDoubleClickAction = DefaultConfig.HusenDoubleClickAction.OpenLinkFile;
			}
			if (this.HusenOpenNoteRadioButton.Checked)
			{
				BibourokuData.HusenDoubleClickAction = DefaultConfig.HusenDoubleClickAction.OpenNote;
			}
			
			//物欲帳
			CategoryData data = (CategoryData)this.ShoppingCategoryComboBox.SelectedItem;
			BibourokuData.DefShoppingCategoryId = data.CategoryId;
			// The grid size from the 1..20 control is narrowed to Int16.
			BibourokuData.HusenGridSize = Convert.ToInt16(HusenGridSizeNumericUpDown.Value);
			
			// Only Apply is disabled here, so after Apply the Save button stays enabled to persist
			// the applied values.
			this.TekiyouButton.Enabled = false;
			this.Cursor = this.DefaultCursor;
		}

		/// <summary>
		/// 適用ボタン
		/// </summary>
		private void TekiyouButton_Click(object sender, EventArgs e)
		{
			// Applies the values in memory only; unless Save follows, ExitConfig reloads the XML
			// and reverts them when the window closes.
			SetFormData2BibourokuData();
		}

		private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkLabel link = (LinkLabel)sender;
			// The link label's own text is used as the path to open.
			CommonFunction.OpenPath(link.Text);
		}

		/// <summary>
		/// カテゴリの分類別リストを展開し直す
		/// </summary>
		private void AmazonCategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rebuilds the sub-category list for the chosen search index, whose Extension holds
			// its node list; check states are read from amazonBrowseNodeTable by node number, so
			// choices from other categories are kept.
			this.AmazonSubCategoryCheckedListBox.Items.Clear();
			AmazonSearchIndexItem item = (AmazonSearchIndexItem)this.AmazonCategoryComboBox.SelectedItem;
			List<AmazonBrowseNodeItem> list = (List<AmazonBrowseNodeItem>)item.Extension;
			foreach(AmazonBrowseNodeItem node in list)
			{
				this.AmazonSubCategoryCheckedListBox.Items.Add(node, (bool)((AmazonBrowseNodeItem)amazonBrowseNodeTable[node.BrowseNodeNumber]).Extension);
			}
		}

		/// <summary>
		/// チェックされたとき
		/// </summary>
		private void AmazonSubCategoryCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the state changes, so the new state comes from NewValue; it
			// is stored in the shared table.
			AmazonBrowseNodeItem item = (AmazonBrowseNodeItem)this.AmazonSubCategoryCheckedListBox.Items[e.Index];
			((AmazonBrowseNodeItem)amazonBrowseNodeTable[item.BrowseNodeNumber]).Extension = (e.NewValue == CheckState.Checked);
			ActivateSaveButton();
		}

		/// <summary>
		/// マウスジェスチャ設定エリア押下時
		/// </summary>
		private void GestureInputPanel_MouseDown(object sender, MouseEventArgs e)
		{
			// Recording starts only when the pressed button matches the selected gesture button;
			// with "使わない" selected nothing is recorded.
			if (GestureLeftRadioButton.Checked && (e.Button == MouseButtons.Left) ||
				(GestureRightRadioButton.Checked && (e.Button == MouseButtons.Right)))
			{
				gesture.Start();
			}
		}

		/// <summary>
		/// マウスジェスチャ設定エリア移動中
		/// </summary>
		private void GestureInputPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (GestureLeftRadioButton.Checked && (e.Button == MouseButtons.Left) ||
				(GestureRightRadioButton.Checked && (e.Button == MouseButtons.Right)))
			{
				// Positions are relative to the gesture panel.
				gesture.Moving(e.Location);
			}
		}

		/// <summary>
		/// マウスジェスチャ設定エリアボタンハナシ時
		/// </summary>
		private void GestureInputPanel_MouseUp(object sender, MouseEventArgs e)
		{
			// A press without recorded movement yields an empty string and assigns nothing.
			String gestureInput = gesture.ToString();
			if (gestureInput.Length == 0)
			{
				return;
			}
			
			// The string goes to the box of whichever action radio is checked; setting the text
			// enables saving through TextChanged.
			if (this.NextGestureRadioButton.Checked && !gestureInput.Equals(NextGestureTextBox))
			{
				NextGestureTextBox.Text = gestureInput;
			}
			if (this.BackGestureRadioButton.Checked && !gestureInput.Equals(BackGestureTextBox))
			{
				BackGestureTextBox.Text = gestureInput;
			}
			if (this.EditGestureRadioButton.Checked && !gestureInput.Equals(EditGestureTextBox))
			{
				EditGestureTextBox.Text = gestureInput;
			}
			if (this.ChangePenModeGestureRadioButton.Checked && !gestureInput.Equals(ChangePenModeGestureTextBox))
			{
				ChangePenModeGestureTextBox.Text = gestureInput;
			}
			// Cleared so the next gesture starts from an empty sequence.
			gesture.Value.Clear();
		}

		/// <summary>
		/// ライセンス入力
		/// </summary>
		private void LicenceButton_Click(object sender, EventArgs e)
		{
			// An accepted key is written to the stored file after a reload, so other unsaved
			// values are not saved along with it; SetConfigData2Form then refills the form, which
			// also discards unapplied edits and disables Save and Apply.
			if ("LICENCE-KEY-PLACEHOLDER".Equals(this.LicenceTextBox.Text))
			{
				BibourokuData.LoadBibourokuXML();
				BibourokuData.LicenceKey = this.LicenceTextBox.Text;
				BibourokuData.SaveBibourokuXML();
				SetConfigData2Form();
				return;
			}
			if ("BIBOUROKU-x-x-x-x-x".Equals(this.LicenceTextBox.Text))
			{
				BibourokuData.LoadBibourokuXML();
				BibourokuData.LicenceKey = this.LicenceTextBox.Text;
				BibourokuData.SaveBibourokuXML();
				SetConfigData2Form();
				return;
			}
			MessageBox.Show("ライセンスキーが間違っています。", "ライセンスキーエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// ライセンス入力フォーム　クリック
		/// </summary>
		private void LicenceTextBox_Click(object sender, EventArgs e)
		{
			// Selects the whole text on click, so typing replaces the prompt text.
			this.LicenceTextBox.SelectAll();
		}
	}
}
