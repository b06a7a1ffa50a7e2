namespace Bibouroku
{
	partial class ConfigForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TabControl ConfigTabControl;
			System.Windows.Forms.Label CautionLabel2;
			ConfigTabControl = new System.Windows.Forms.TabControl();
			this.TopTabPage = new System.Windows.Forms.TabPage();
			this.LicenceGroupBox = new System.Windows.Forms.GroupBox();
			this.AboutLicenceLabel = new System.Windows.Forms.Label();
			this.LicenceMessageLabel = new System.Windows.Forms.Label();
			this.LicenceButton = new System.Windows.Forms.Button();
			this.LicenceTextBox = new System.Windows.Forms.TextBox();
			this.TopLabel6 = new System.Windows.Forms.Label();
			this.TopLabel5 = new System.Windows.Forms.Label();
			this.TopLabel4 = new System.Windows.Forms.Label();
			this.TopLinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.TopLinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.TopLabel3 = new System.Windows.Forms.Label();
			this.TopLabel2 = new System.Windows.Forms.Label();
			this.TopLabel1 = new System.Windows.Forms.Label();
			this.IconPanel = new System.Windows.Forms.Panel();
			this.CautionGroupBox = new System.Windows.Forms.GroupBox();
			this.CautionLabel3 = new System.Windows.Forms.Label();
			this.CautionLinkLabel1 = new System.Windows.Forms.LinkLabel();
			CautionLabel2 = new System.Windows.Forms.Label();
			this.CautionLabel1 = new System.Windows.Forms.Label();
			this.DataTabPage = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.DataTabLabel5 = new System.Windows.Forms.Label();
			this.CommonDataGroupBox = new System.Windows.Forms.GroupBox();
			this.DataTabLabel1 = new System.Windows.Forms.Label();
			this.CommonDataDirTextBox = new System.Windows.Forms.TextBox();
			this.UserDataGroupBox = new System.Windows.Forms.GroupBox();
			this.DataTabLabel4 = new System.Windows.Forms.Label();
			this.DataDirChangeButton = new System.Windows.Forms.Button();
			this.DataCopyCheckBox = new System.Windows.Forms.CheckBox();
			this.BeforeDataDirTextBox = new System.Windows.Forms.TextBox();
			this.DataTabLabel3 = new System.Windows.Forms.Label();
			this.DataTabLabel2 = new System.Windows.Forms.Label();
			this.DataDirTextBox = new System.Windows.Forms.TextBox();
			this.DataDirSelectButton = new System.Windows.Forms.Button();
			this.ConfigTabPage = new System.Windows.Forms.TabPage();
			this.SubConfigTabControl = new System.Windows.Forms.TabControl();
			this.Config1TabPage = new System.Windows.Forms.TabPage();
			this.ModeGroupBox = new System.Windows.Forms.GroupBox();
			this.ImageEffectCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoSaveCheckBox = new System.Windows.Forms.CheckBox();
			this.SoundOnPanel = new System.Windows.Forms.Panel();
			this.SoundOnRadioButton = new System.Windows.Forms.RadioButton();
			this.SoundOffRadioButton = new System.Windows.Forms.RadioButton();
			this.SoundOnLabel = new System.Windows.Forms.Label();
			this.AutoConvInk2TextPanel = new System.Windows.Forms.Panel();
			this.IsNotAutoConvRadioButton = new System.Windows.Forms.RadioButton();
			this.IsAutoConvRadioButton = new System.Windows.Forms.RadioButton();
			this.EditModePanel = new System.Windows.Forms.Panel();
			this.IsNotPenRadioButton = new System.Windows.Forms.RadioButton();
			this.IsPenRadioButton = new System.Windows.Forms.RadioButton();
			this.AutoConvInk2TextLabel = new System.Windows.Forms.Label();
			this.EditModeLabel = new System.Windows.Forms.Label();
			this.BackupGroupBox = new System.Windows.Forms.GroupBox();
			this.BackupCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.BackupCountLabel = new System.Windows.Forms.Label();
			this.BackupLabel = new System.Windows.Forms.Label();
			this.Config2TabPage = new System.Windows.Forms.TabPage();
			this.NoteGroupBox = new System.Windows.Forms.GroupBox();
			this.SearchGroupBox = new System.Windows.Forms.GroupBox();
			this.SearchContentGroupBox = new System.Windows.Forms.GroupBox();
			this.ContentSearchFastRadioButton = new System.Windows.Forms.RadioButton();
			this.ContentSearchNormalRadioButton = new System.Windows.Forms.RadioButton();
			this.ContentSearchNoneRadioButton = new System.Windows.Forms.RadioButton();
			this.SearchTitleGroupBox = new System.Windows.Forms.GroupBox();
			this.TitleSearchFastRadioButton = new System.Windows.Forms.RadioButton();
			this.TitleSearchNormalRadioButton = new System.Windows.Forms.RadioButton();
			this.TitleSearchNoneRadioButton = new System.Windows.Forms.RadioButton();
			this.FontGroupBox = new System.Windows.Forms.GroupBox();
			this.ContentFontSizeComboBox = new System.Windows.Forms.ComboBox();
			this.TitleFontSizeComboBox = new System.Windows.Forms.ComboBox();
			this.ContentFontComboBox = new System.Windows.Forms.ComboBox();
			this.TitleFontComboBox = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.NoteDoubleClickGroupBox = new System.Windows.Forms.GroupBox();
			this.NoteChangeEditModeRadioButton = new System.Windows.Forms.RadioButton();
			this.NoteNoActionRdioButton = new System.Windows.Forms.RadioButton();
			this.NoteChangePenModeRadioButton = new System.Windows.Forms.RadioButton();
			this.NoteOpenLinkRadioButton = new System.Windows.Forms.RadioButton();
			this.Config5TabPage = new System.Windows.Forms.TabPage();
			this.ShoppingGroupBox = new System.Windows.Forms.GroupBox();
			this.ShoppoingCategoryLabel = new System.Windows.Forms.Label();
			this.ShoppingCategoryComboBox = new System.Windows.Forms.ComboBox();
			this.HusenGroupBox = new System.Windows.Forms.GroupBox();
			this.HusenGridSizeCautionLabel = new System.Windows.Forms.Label();
			this.HusenGridSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.HusenDoubleClickGroupBox = new System.Windows.Forms.GroupBox();
			this.HusenChangePenModeRadioButton = new System.Windows.Forms.RadioButton();
			this.HusenOpenLinkRadioButton = new System.Windows.Forms.RadioButton();
			this.HusenOpenNoteRadioButton = new System.Windows.Forms.RadioButton();
			this.HusenNoActionRadioButton = new System.Windows.Forms.RadioButton();
			this.HusenOpacityComboBox = new System.Windows.Forms.ComboBox();
			this.HusenGridSizeLabel = new System.Windows.Forms.Label();
			this.OpacityLabel = new System.Windows.Forms.Label();
			this.Config3TabPage = new System.Windows.Forms.TabPage();
			this.CmGroupBox = new System.Windows.Forms.GroupBox();
			this.CmEnableCheckBox = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.AmazonSubCategoryCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.AmazonCategoryComboBox = new System.Windows.Forms.ComboBox();
			this.CmBetweenNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.CmBetweenUnitLabel = new System.Windows.Forms.Label();
			this.CmBetweenLabel = new System.Windows.Forms.Label();
			this.Config4TabPage = new System.Windows.Forms.TabPage();
			this.GestureGroupBox = new System.Windows.Forms.GroupBox();
			this.GestureActionGroupBox = new System.Windows.Forms.GroupBox();
			this.GestureCommentLabel = new System.Windows.Forms.Label();
			this.ChangePenModeGestureTextBox = new System.Windows.Forms.TextBox();
			this.EditGestureTextBox = new System.Windows.Forms.TextBox();
			this.BackGestureTextBox = new System.Windows.Forms.TextBox();
			this.NextGestureTextBox = new System.Windows.Forms.TextBox();
			this.ChangePenModeGestureRadioButton = new System.Windows.Forms.RadioButton();
			this.EditGestureRadioButton = new System.Windows.Forms.RadioButton();
			this.BackGestureRadioButton = new System.Windows.Forms.RadioButton();
			this.NextGestureRadioButton = new System.Windows.Forms.RadioButton();
			this.GestureButtonGroupBox = new System.Windows.Forms.GroupBox();
			this.GestureNoneRadioButton = new System.Windows.Forms.RadioButton();
			this.GestureRightRadioButton = new System.Windows.Forms.RadioButton();
			this.GestureLeftRadioButton = new System.Windows.Forms.RadioButton();
			this.GestureInputPanel = new System.Windows.Forms.Panel();
			this.SaveButton = new System.Windows.Forms.Button();
			this.InitButton = new System.Windows.Forms.Button();
			this.TekiyouButton = new System.Windows.Forms.Button();
			this.CategoryTabPage = new System.Windows.Forms.TabPage();
			this.SaveCategoryButton = new System.Windows.Forms.Button();
			this.CategoryConfigGroupBox = new System.Windows.Forms.GroupBox();
			this.ContentImageLayoutComboBox = new System.Windows.Forms.ComboBox();
			this.TitleImageLayoutComboBox = new System.Windows.Forms.ComboBox();
			this.BackImageLayoutComboBox = new System.Windows.Forms.ComboBox();
			this.ImportCategoryFileButton = new System.Windows.Forms.Button();
			this.GoNextButton = new System.Windows.Forms.Button();
			this.TitleImageComboBox = new System.Windows.Forms.ComboBox();
			this.GoBackButton = new System.Windows.Forms.Button();
			this.ContentImageComboBox = new System.Windows.Forms.ComboBox();
			this.BackImageComboBox = new System.Windows.Forms.ComboBox();
			this.CategoryColorPictureBox = new System.Windows.Forms.PictureBox();
			this.ColorSelectButton = new System.Windows.Forms.Button();
			this.CategoryNameTextBox = new System.Windows.Forms.TextBox();
			this.ContentImageLabel = new System.Windows.Forms.Label();
			this.TitleImageLabel = new System.Windows.Forms.Label();
			this.BackImageLabel = new System.Windows.Forms.Label();
			this.CategoryColorLabel = new System.Windows.Forms.Label();
			this.CategoryNameLabel = new System.Windows.Forms.Label();
			this.CategoryPreviewGroupBox = new System.Windows.Forms.GroupBox();
			this.CategoryPreviewPanel = new System.Windows.Forms.Panel();
			this.TitlePictureBox = new Microsoft.Ink.InkPicture();
			this.LeftAreaPictureBox = new System.Windows.Forms.PictureBox();
			this.ShowNoteButton = new System.Windows.Forms.Button();
			this.DataDirBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.ExitButton = new System.Windows.Forms.Button();
			this.CategoryColorDialog = new System.Windows.Forms.ColorDialog();
			this.ImageFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.CategoryFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			ConfigTabControl.SuspendLayout();
			this.TopTabPage.SuspendLayout();
			this.LicenceGroupBox.SuspendLayout();
			this.CautionGroupBox.SuspendLayout();
			this.DataTabPage.SuspendLayout();
			this.CommonDataGroupBox.SuspendLayout();
			this.UserDataGroupBox.SuspendLayout();
			this.ConfigTabPage.SuspendLayout();
			this.SubConfigTabControl.SuspendLayout();
			this.Config1TabPage.SuspendLayout();
			this.ModeGroupBox.SuspendLayout();
			this.SoundOnPanel.SuspendLayout();
			this.AutoConvInk2TextPanel.SuspendLayout();
			this.EditModePanel.SuspendLayout();
			this.BackupGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BackupCountNumericUpDown)).BeginInit();
			this.Config2TabPage.SuspendLayout();
			this.NoteGroupBox.SuspendLayout();
			this.SearchGroupBox.SuspendLayout();
			this.SearchContentGroupBox.SuspendLayout();
			this.SearchTitleGroupBox.SuspendLayout();
			this.FontGroupBox.SuspendLayout();
			this.NoteDoubleClickGroupBox.SuspendLayout();
			this.Config5TabPage.SuspendLayout();
			this.ShoppingGroupBox.SuspendLayout();
			this.HusenGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HusenGridSizeNumericUpDown)).BeginInit();
			this.HusenDoubleClickGroupBox.SuspendLayout();
			this.Config3TabPage.SuspendLayout();
			this.CmGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CmBetweenNumericUpDown)).BeginInit();
			this.Config4TabPage.SuspendLayout();
			this.GestureGroupBox.SuspendLayout();
			this.GestureActionGroupBox.SuspendLayout();
			this.GestureButtonGroupBox.SuspendLayout();
			this.CategoryTabPage.SuspendLayout();
			this.CategoryConfigGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CategoryColorPictureBox)).BeginInit();
			this.CategoryPreviewGroupBox.SuspendLayout();
			this.CategoryPreviewPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TitlePictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftAreaPictureBox)).BeginInit();
			this.SuspendLayout();
			//
			// ConfigTabControl
			//
			ConfigTabControl.Controls.Add(this.TopTabPage);
			ConfigTabControl.Controls.Add(this.DataTabPage);
			ConfigTabControl.Controls.Add(this.ConfigTabPage);
			ConfigTabControl.Controls.Add(this.CategoryTabPage);
			ConfigTabControl.Dock = System.Windows.Forms.DockStyle.Top;
			ConfigTabControl.Location = new System.Drawing.Point(0, 0);
			ConfigTabControl.Name = "ConfigTabControl";
			ConfigTabControl.SelectedIndex = 0;
			ConfigTabControl.Size = new System.Drawing.Size(475, 297);
			ConfigTabControl.TabIndex = 2;
			//
			// TopTabPage
			//
			this.TopTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.TopTabPage.Controls.Add(this.LicenceGroupBox);
			this.TopTabPage.Controls.Add(this.TopLabel6);
			this.TopTabPage.Controls.Add(this.TopLabel5);
			this.TopTabPage.Controls.Add(this.TopLabel4);
			this.TopTabPage.Controls.Add(this.TopLinkLabel2);
			this.TopTabPage.Controls.Add(this.TopLinkLabel1);
			this.TopTabPage.Controls.Add(this.TopLabel3);
			this.TopTabPage.Controls.Add(this.TopLabel2);
			this.TopTabPage.Controls.Add(this.TopLabel1);
			this.TopTabPage.Controls.Add(this.IconPanel);
			this.TopTabPage.Controls.Add(this.CautionGroupBox);
			this.TopTabPage.Location = new System.Drawing.Point(4, 22);
			this.TopTabPage.Name = "TopTabPage";
			this.TopTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TopTabPage.Size = new System.Drawing.Size(467, 271);
			this.TopTabPage.TabIndex = 0;
			this.TopTabPage.Text = "始めに";
			this.TopTabPage.UseVisualStyleBackColor = true;
			//
			// LicenceGroupBox
			//
			this.LicenceGroupBox.Controls.Add(this.AboutLicenceLabel);
			this.LicenceGroupBox.Controls.Add(this.LicenceMessageLabel);
			this.LicenceGroupBox.Controls.Add(this.LicenceButton);
			this.LicenceGroupBox.Controls.Add(this.LicenceTextBox);
			this.LicenceGroupBox.Location = new System.Drawing.Point(6, 129);
			this.LicenceGroupBox.Name = "LicenceGroupBox";
			this.LicenceGroupBox.Size = new System.Drawing.Size(453, 63);
			this.LicenceGroupBox.TabIndex = 9;
			this.LicenceGroupBox.TabStop = false;
			this.LicenceGroupBox.Text = "ライセンス情報";
			//
			// AboutLicenceLabel
			//
			this.AboutLicenceLabel.AutoSize = true;
			this.AboutLicenceLabel.ForeColor = System.Drawing.Color.Red;
			this.AboutLicenceLabel.Location = new System.Drawing.Point(41, 45);
			this.AboutLicenceLabel.Name = "AboutLicenceLabel";
			this.AboutLicenceLabel.Size = new System.Drawing.Size(269, 12);
			this.AboutLicenceLabel.TabIndex = 3;
			this.AboutLicenceLabel.Text = "※ライセンスについて詳細はサポートサイトをご覧ください。";
			//
			// LicenceMessageLabel
			//
			this.LicenceMessageLabel.AutoSize = true;
			this.LicenceMessageLabel.Location = new System.Drawing.Point(39, 19);
			this.LicenceMessageLabel.Name = "LicenceMessageLabel";
			this.LicenceMessageLabel.Size = new System.Drawing.Size(70, 12);
			this.LicenceMessageLabel.TabIndex = 0;
			this.LicenceMessageLabel.Text = "ライセンスキー";
			//
			// LicenceButton
			//
			this.LicenceButton.Location = new System.Drawing.Point(320, 14);
			this.LicenceButton.Name = "LicenceButton";
			this.LicenceButton.Size = new System.Drawing.Size(42, 23);
			this.LicenceButton.TabIndex = 2;
			this.LicenceButton.Text = "入力";
			this.LicenceButton.UseVisualStyleBackColor = true;
			this.LicenceButton.Click += new System.EventHandler(this.LicenceButton_Click);
			//
			// LicenceTextBox
			//
			this.LicenceTextBox.Location = new System.Drawing.Point(118, 16);
			this.LicenceTextBox.Name = "LicenceTextBox";
			this.LicenceTextBox.Size = new System.Drawing.Size(196, 19);
			this.LicenceTextBox.TabIndex = 1;
			this.LicenceTextBox.Click += new System.EventHandler(this.LicenceTextBox_Click);
			//
			// TopLabel6
			//
			this.TopLabel6.AutoSize = true;
			this.TopLabel6.Location = new System.Drawing.Point(45, 114);
			this.TopLabel6.Name = "TopLabel6";
			this.TopLabel6.Size = new System.Drawing.Size(265, 12);
			this.TopLabel6.TabIndex = 8;
			this.TopLabel6.Text = "※ご意見等はサポートサイト掲示板までお寄せください。";
			//
			// TopLabel5
			//
			this.TopLabel5.AutoSize = true;
			this.TopLabel5.Location = new System.Drawing.Point(45, 91);
			this.TopLabel5.Name = "TopLabel5";
			this.TopLabel5.Size = new System.Drawing.Size(70, 12);
			this.TopLabel5.TabIndex = 6;
			this.TopLabel5.Text = "サポートサイト";
			//
			// TopLabel4
			//
			this.TopLabel4.AutoSize = true;
			this.TopLabel4.Location = new System.Drawing.Point(45, 73);
			this.TopLabel4.Name = "TopLabel4";
			this.TopLabel4.Size = new System.Drawing.Size(56, 12);
			this.TopLabel4.TabIndex = 4;
			this.TopLabel4.Text = "情報サイト";
			//
			// TopLinkLabel2
			//
			this.TopLinkLabel2.AutoSize = true;
			this.TopLinkLabel2.Location = new System.Drawing.Point(122, 91);
			this.TopLinkLabel2.Name = "TopLinkLabel2";
			this.TopLinkLabel2.Size = new System.Drawing.Size(180, 12);
			this.TopLinkLabel2.TabIndex = 7;
			this.TopLinkLabel2.TabStop = true;
			this.TopLinkLabel2.Text = "http://www.support-site.example/bibouroku/";
			this.TopLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
			//
			// TopLinkLabel1
			//
			this.TopLinkLabel1.AutoSize = true;
			this.TopLinkLabel1.Location = new System.Drawing.Point(122, 73);
			this.TopLinkLabel1.Name = "TopLinkLabel1";
			this.TopLinkLabel1.Size = new System.Drawing.Size(142, 12);
			this.TopLinkLabel1.TabIndex = 5;
			this.TopLinkLabel1.TabStop = true;
			this.TopLinkLabel1.Text = "http://tabletpc.info-site.example/";
			this.TopLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
			//
			// TopLabel3
			//
			this.TopLabel3.AutoSize = true;
			this.TopLabel3.Location = new System.Drawing.Point(45, 37);
			this.TopLabel3.Name = "TopLabel3";
			this.TopLabel3.Size = new System.Drawing.Size(254, 12);
			this.TopLabel3.TabIndex = 3;
			this.TopLabel3.Text = "Copyright (C) 2006 Lantelin, All rights reserved.";
			//
			// TopLabel2
			//
			this.TopLabel2.AutoSize = true;
			this.TopLabel2.Location = new System.Drawing.Point(174, 19);
			this.TopLabel2.Name = "TopLabel2";
			this.TopLabel2.Size = new System.Drawing.Size(110, 12);
			this.TopLabel2.TabIndex = 2;
			this.TopLabel2.Text = "Version TestVersion";
			//
			// TopLabel1
			//
			this.TopLabel1.AutoSize = true;
			this.TopLabel1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TopLabel1.ForeColor = System.Drawing.Color.MediumBlue;
			this.TopLabel1.Location = new System.Drawing.Point(44, 15);
			this.TopLabel1.Name = "TopLabel1";
			this.TopLabel1.Size = new System.Drawing.Size(124, 16);
			this.TopLabel1.TabIndex = 1;
			this.TopLabel1.Text = "太郎君の備忘録";
			//
			// IconPanel
			//
			this.IconPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.IconPanel.Location = new System.Drawing.Point(6, 12);
			this.IconPanel.Name = "IconPanel";
			this.IconPanel.Size = new System.Drawing.Size(32, 32);
			this.IconPanel.TabIndex = 0;
			//
			// CautionGroupBox
			//
			this.CautionGroupBox.Controls.Add(this.CautionLabel3);
			this.CautionGroupBox.Controls.Add(this.CautionLinkLabel1);
			this.CautionGroupBox.Controls.Add(CautionLabel2);
			this.CautionGroupBox.Controls.Add(this.CautionLabel1);
			this.CautionGroupBox.Location = new System.Drawing.Point(6, 198);
			this.CautionGroupBox.Name = "CautionGroupBox";
			this.CautionGroupBox.Size = new System.Drawing.Size(454, 68);
			this.CautionGroupBox.TabIndex = 10;
			this.CautionGroupBox.TabStop = false;
			this.CautionGroupBox.Text = "お知らせ";
			//
			// CautionLabel3
			//
			this.CautionLabel3.AutoSize = true;
			this.CautionLabel3.Location = new System.Drawing.Point(39, 44);
			this.CautionLabel3.Name = "CautionLabel3";
			this.CautionLabel3.Size = new System.Drawing.Size(122, 12);
			this.CautionLabel3.TabIndex = 2;
			this.CautionLabel3.Text = "School Icons CLUBさん";
			//
			// CautionLinkLabel1
			//
			this.CautionLinkLabel1.AutoSize = true;
			this.CautionLinkLabel1.Location = new System.Drawing.Point(168, 44);
			this.CautionLinkLabel1.Name = "CautionLinkLabel1";
			this.CautionLinkLabel1.Size = new System.Drawing.Size(154, 12);
			this.CautionLinkLabel1.TabIndex = 3;
			this.CautionLinkLabel1.TabStop = true;
			this.CautionLinkLabel1.Text = "http://www.schoolicons.com/";
			this.CautionLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
			//
			// CautionLabel2
			//
			CautionLabel2.AutoSize = true;
			CautionLabel2.Location = new System.Drawing.Point(6, 27);
			CautionLabel2.Name = "CautionLabel2";
			CautionLabel2.Size = new System.Drawing.Size(151, 12);
			CautionLabel2.TabIndex = 1;
			CautionLabel2.Text = "作者の皆様に感謝いたします。";
			//
			// CautionLabel1
			//
			this.CautionLabel1.AutoSize = true;
			this.CautionLabel1.Location = new System.Drawing.Point(6, 15);
			this.CautionLabel1.Name = "CautionLabel1";
			this.CautionLabel1.Size = new System.Drawing.Size(328, 12);
			this.CautionLabel1.TabIndex = 0;
			this.CautionLabel1.Text = "このソフトウェアでは以下のサイトの画像素材を使用させて頂きました。";
			//
			// DataTabPage
			//
			this.DataTabPage.Controls.Add(this.label1);
			this.DataTabPage.Controls.Add(this.DataTabLabel5);
			this.DataTabPage.Controls.Add(this.CommonDataGroupBox);
			this.DataTabPage.Controls.Add(this.UserDataGroupBox);
			this.DataTabPage.Location = new System.Drawing.Point(4, 22);
			this.DataTabPage.Name = "DataTabPage";
			this.DataTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DataTabPage.Size = new System.Drawing.Size(467, 271);
			this.DataTabPage.TabIndex = 1;
			this.DataTabPage.Text = "データ";
			this.DataTabPage.UseVisualStyleBackColor = true;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(34, 224);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(179, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "変更した場合は再起動が必要です。";
			//
			// DataTabLabel5
			//
			this.DataTabLabel5.AutoSize = true;
			this.DataTabLabel5.Location = new System.Drawing.Point(34, 210);
			this.DataTabLabel5.Name = "DataTabLabel5";
			this.DataTabLabel5.Size = new System.Drawing.Size(158, 12);
			this.DataTabLabel5.TabIndex = 2;
			this.DataTabLabel5.Text = "データの保存先を変更できます。";
			//
			// CommonDataGroupBox
			//
			this.CommonDataGroupBox.Controls.Add(this.DataTabLabel1);
			this.CommonDataGroupBox.Controls.Add(this.CommonDataDirTextBox);
			this.CommonDataGroupBox.Location = new System.Drawing.Point(10, 6);
			this.CommonDataGroupBox.Name = "CommonDataGroupBox";
			this.CommonDataGroupBox.Size = new System.Drawing.Size(449, 60);
			this.CommonDataGroupBox.TabIndex = 0;
			this.CommonDataGroupBox.TabStop = false;
			this.CommonDataGroupBox.Text = "共通データ保存先";
			//
			// DataTabLabel1
			//
			this.DataTabLabel1.AutoSize = true;
			this.DataTabLabel1.ForeColor = System.Drawing.Color.Red;
			this.DataTabLabel1.Location = new System.Drawing.Point(24, 40);
			this.DataTabLabel1.Name = "DataTabLabel1";
			this.DataTabLabel1.Size = new System.Drawing.Size(281, 12);
			this.DataTabLabel1.TabIndex = 1;
			this.DataTabLabel1.Text = "※全体的な設定を保存するファイルです。変更できません。";
			//
			// CommonDataDirTextBox
			//
			this.CommonDataDirTextBox.Location = new System.Drawing.Point(26, 18);
			this.CommonDataDirTextBox.Name = "CommonDataDirTextBox";
			this.CommonDataDirTextBox.ReadOnly = true;
			this.CommonDataDirTextBox.Size = new System.Drawing.Size(406, 19);
			this.CommonDataDirTextBox.TabIndex = 0;
			//
			// UserDataGroupBox
			//
			this.UserDataGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.UserDataGroupBox.Controls.Add(this.DataTabLabel4);
			this.UserDataGroupBox.Controls.Add(this.DataDirChangeButton);
			this.UserDataGroupBox.Controls.Add(this.DataCopyCheckBox);
			this.UserDataGroupBox.Controls.Add(this.BeforeDataDirTextBox);
			this.UserDataGroupBox.Controls.Add(this.DataTabLabel3);
			this.UserDataGroupBox.Controls.Add(this.DataTabLabel2);
			this.UserDataGroupBox.Controls.Add(this.DataDirTextBox);
			this.UserDataGroupBox.Controls.Add(this.DataDirSelectButton);
			this.UserDataGroupBox.Location = new System.Drawing.Point(10, 72);
			this.UserDataGroupBox.Name = "UserDataGroupBox";
			this.UserDataGroupBox.Size = new System.Drawing.Size(449, 135);
			this.UserDataGroupBox.TabIndex = 1;
			this.UserDataGroupBox.TabStop = false;
			this.UserDataGroupBox.Text = "ユーザーデータ保存先";
			//
			// DataTabLabel4
			//
			this.DataTabLabel4.AutoSize = true;
			this.DataTabLabel4.ForeColor = System.Drawing.Color.Red;
			this.DataTabLabel4.Location = new System.Drawing.Point(24, 116);
			this.DataTabLabel4.Name = "DataTabLabel4";
			this.DataTabLabel4.Size = new System.Drawing.Size(252, 12);
			this.DataTabLabel4.TabIndex = 5;
			this.DataTabLabel4.Text = "※コピー先のフォルダにあるファイルは上書きされます。";
			//
			// DataDirChangeButton
			//
			this.DataDirChangeButton.Enabled = false;
			this.DataDirChangeButton.Location = new System.Drawing.Point(357, 99);
			this.DataDirChangeButton.Name = "DataDirChangeButton";
			this.DataDirChangeButton.Size = new System.Drawing.Size(75, 23);
			this.DataDirChangeButton.TabIndex = 7;
			this.DataDirChangeButton.Text = "変更実行";
			this.DataDirChangeButton.UseVisualStyleBackColor = true;
			this.DataDirChangeButton.Click += new System.EventHandler(this.DataDirChangeButton_Click);
			//
			// DataCopyCheckBox
			//
			this.DataCopyCheckBox.AutoSize = true;
			this.DataCopyCheckBox.Location = new System.Drawing.Point(26, 97);
			this.DataCopyCheckBox.Name = "DataCopyCheckBox";
			this.DataCopyCheckBox.Size = new System.Drawing.Size(129, 16);
			this.DataCopyCheckBox.TabIndex = 4;
			this.DataCopyCheckBox.Text = "元のデータをコピーする";
			this.DataCopyCheckBox.UseVisualStyleBackColor = true;
			//
			// BeforeDataDirTextBox
			//
			this.BeforeDataDirTextBox.Location = new System.Drawing.Point(26, 30);
			this.BeforeDataDirTextBox.Name = "BeforeDataDirTextBox";
			this.BeforeDataDirTextBox.ReadOnly = true;
			this.BeforeDataDirTextBox.Size = new System.Drawing.Size(406, 19);
			this.BeforeDataDirTextBox.TabIndex = 1;
			//
			// DataTabLabel3
			//
			this.DataTabLabel3.AutoSize = true;
			this.DataTabLabel3.Location = new System.Drawing.Point(24, 57);
			this.DataTabLabel3.Name = "DataTabLabel3";
			this.DataTabLabel3.Size = new System.Drawing.Size(90, 12);
			this.DataTabLabel3.TabIndex = 2;
			this.DataTabLabel3.Text = "移動先ディレクトリ";
			//
			// DataTabLabel2
			//
			this.DataTabLabel2.AutoSize = true;
			this.DataTabLabel2.Location = new System.Drawing.Point(24, 15);
			this.DataTabLabel2.Name = "DataTabLabel2";
			this.DataTabLabel2.Size = new System.Drawing.Size(112, 12);
			this.DataTabLabel2.TabIndex = 0;
			this.DataTabLabel2.Text = "現在の保存ディレクトリ";
			//
			// DataDirTextBox
			//
			this.DataDirTextBox.Location = new System.Drawing.Point(26, 72);
			this.DataDirTextBox.MaxLength = 512;
			this.DataDirTextBox.Name = "DataDirTextBox";
			this.DataDirTextBox.Size = new System.Drawing.Size(325, 19);
			this.DataDirTextBox.TabIndex = 3;
			this.DataDirTextBox.TextChanged += new System.EventHandler(this.DataDirTextBox_TextChanged);
			//
			// DataDirSelectButton
			//
			this.DataDirSelectButton.Location = new System.Drawing.Point(357, 70);
			this.DataDirSelectButton.Name = "DataDirSelectButton";
			this.DataDirSelectButton.Size = new System.Drawing.Size(75, 23);
			this.DataDirSelectButton.TabIndex = 6;
			this.DataDirSelectButton.Text = "選択";
			this.DataDirSelectButton.UseVisualStyleBackColor = true;
			this.DataDirSelectButton.Click += new System.EventHandler(this.DataDirSelectButton_Click);
			//
			// ConfigTabPage
			//
			this.ConfigTabPage.Controls.Add(this.SubConfigTabControl);
			this.ConfigTabPage.Controls.Add(this.SaveButton);
			this.ConfigTabPage.Controls.Add(this.InitButton);
			this.ConfigTabPage.Controls.Add(this.TekiyouButton);
			this.ConfigTabPage.Location = new System.Drawing.Point(4, 22);
			this.ConfigTabPage.Name = "ConfigTabPage";
			this.ConfigTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ConfigTabPage.Size = new System.Drawing.Size(467, 271);
			this.ConfigTabPage.TabIndex = 2;
			this.ConfigTabPage.Text = "動作";
			this.ConfigTabPage.UseVisualStyleBackColor = true;
			//
			// SubConfigTabControl
			//
			this.SubConfigTabControl.Controls.Add(this.Config1TabPage);
			this.SubConfigTabControl.Controls.Add(this.Config2TabPage);
			this.SubConfigTabControl.Controls.Add(this.Config5TabPage);
			this.SubConfigTabControl.Controls.Add(this.Config3TabPage);
			this.SubConfigTabControl.Controls.Add(this.Config4TabPage);
			this.SubConfigTabControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.SubConfigTabControl.Location = new System.Drawing.Point(3, 3);
			this.SubConfigTabControl.Name = "SubConfigTabControl";
			this.SubConfigTabControl.SelectedIndex = 0;
			this.SubConfigTabControl.Size = new System.Drawing.Size(461, 234);
			this.SubConfigTabControl.TabIndex = 0;
			//
			// Config1TabPage
			//
			this.Config1TabPage.Controls.Add(this.ModeGroupBox);
			this.Config1TabPage.Controls.Add(this.BackupGroupBox);
			this.Config1TabPage.Location = new System.Drawing.Point(4, 22);
			this.Config1TabPage.Name = "Config1TabPage";
			this.Config1TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Config1TabPage.Size = new System.Drawing.Size(453, 208);
			this.Config1TabPage.TabIndex = 0;
			this.Config1TabPage.Text = "全般";
			this.Config1TabPage.UseVisualStyleBackColor = true;
			//
			// ModeGroupBox
			//
			this.ModeGroupBox.Controls.Add(this.ImageEffectCheckBox);
			this.ModeGroupBox.Controls.Add(this.AutoSaveCheckBox);
			this.ModeGroupBox.Controls.Add(this.SoundOnPanel);
			this.ModeGroupBox.Controls.Add(this.SoundOnLabel);
			this.ModeGroupBox.Controls.Add(this.AutoConvInk2TextPanel);
			this.ModeGroupBox.Controls.Add(this.EditModePanel);
			this.ModeGroupBox.Controls.Add(this.AutoConvInk2TextLabel);
			this.ModeGroupBox.Controls.Add(this.EditModeLabel);
			this.ModeGroupBox.Location = new System.Drawing.Point(3, 79);
			this.ModeGroupBox.Name = "ModeGroupBox";
			this.ModeGroupBox.Size = new System.Drawing.Size(449, 124);
			this.ModeGroupBox.TabIndex = 1;
			this.ModeGroupBox.TabStop = false;
			this.ModeGroupBox.Text = "規定の動作";
			//
			// ImageEffectCheckBox
			//
			this.ImageEffectCheckBox.AutoSize = true;
			this.ImageEffectCheckBox.Location = new System.Drawing.Point(217, 102);
			this.ImageEffectCheckBox.Name = "ImageEffectCheckBox";
			this.ImageEffectCheckBox.Size = new System.Drawing.Size(133, 16);
			this.ImageEffectCheckBox.TabIndex = 7;
			this.ImageEffectCheckBox.Text = "視覚効果を有効にする";
			this.ImageEffectCheckBox.UseVisualStyleBackColor = true;
			this.ImageEffectCheckBox.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// AutoSaveCheckBox
			//
			this.AutoSaveCheckBox.AutoSize = true;
			this.AutoSaveCheckBox.Location = new System.Drawing.Point(26, 102);
			this.AutoSaveCheckBox.Name = "AutoSaveCheckBox";
			this.AutoSaveCheckBox.Size = new System.Drawing.Size(138, 16);
			this.AutoSaveCheckBox.TabIndex = 6;
			this.AutoSaveCheckBox.Text = "メモを自動的に保存する";
			this.AutoSaveCheckBox.UseVisualStyleBackColor = true;
			this.AutoSaveCheckBox.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// SoundOnPanel
			//
			this.SoundOnPanel.Controls.Add(this.SoundOnRadioButton);
			this.SoundOnPanel.Controls.Add(this.SoundOffRadioButton);
			this.SoundOnPanel.Location = new System.Drawing.Point(123, 67);
			this.SoundOnPanel.Name = "SoundOnPanel";
			this.SoundOnPanel.Size = new System.Drawing.Size(212, 23);
			this.SoundOnPanel.TabIndex = 5;
			//
			// SoundOnRadioButton
			//
			this.SoundOnRadioButton.AutoSize = true;
			this.SoundOnRadioButton.Location = new System.Drawing.Point(0, 7);
			this.SoundOnRadioButton.Name = "SoundOnRadioButton";
			this.SoundOnRadioButton.Size = new System.Drawing.Size(41, 16);
			this.SoundOnRadioButton.TabIndex = 0;
			this.SoundOnRadioButton.TabStop = true;
			this.SoundOnRadioButton.Text = "オン";
			this.SoundOnRadioButton.UseVisualStyleBackColor = true;
			this.SoundOnRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// SoundOffRadioButton
			//
			this.SoundOffRadioButton.AutoSize = true;
			this.SoundOffRadioButton.Location = new System.Drawing.Point(94, 7);
			this.SoundOffRadioButton.Name = "SoundOffRadioButton";
			this.SoundOffRadioButton.Size = new System.Drawing.Size(40, 16);
			this.SoundOffRadioButton.TabIndex = 1;
			this.SoundOffRadioButton.TabStop = true;
			this.SoundOffRadioButton.Text = "オフ";
			this.SoundOffRadioButton.UseVisualStyleBackColor = true;
			this.SoundOffRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// SoundOnLabel
			//
			this.SoundOnLabel.AutoSize = true;
			this.SoundOnLabel.Location = new System.Drawing.Point(24, 76);
			this.SoundOnLabel.Name = "SoundOnLabel";
			this.SoundOnLabel.Size = new System.Drawing.Size(41, 12);
			this.SoundOnLabel.TabIndex = 4;
			this.SoundOnLabel.Text = "効果音";
			//
			// AutoConvInk2TextPanel
			//
			this.AutoConvInk2TextPanel.Controls.Add(this.IsNotAutoConvRadioButton);
			this.AutoConvInk2TextPanel.Controls.Add(this.IsAutoConvRadioButton);
			this.AutoConvInk2TextPanel.Location = new System.Drawing.Point(123, 38);
			this.AutoConvInk2TextPanel.Name = "AutoConvInk2TextPanel";
			this.AutoConvInk2TextPanel.Size = new System.Drawing.Size(212, 27);
			this.AutoConvInk2TextPanel.TabIndex = 3;
			//
			// IsNotAutoConvRadioButton
			//
			this.IsNotAutoConvRadioButton.AutoSize = true;
			this.IsNotAutoConvRadioButton.Location = new System.Drawing.Point(94, 5);
			this.IsNotAutoConvRadioButton.Name = "IsNotAutoConvRadioButton";
			this.IsNotAutoConvRadioButton.Size = new System.Drawing.Size(76, 16);
			this.IsNotAutoConvRadioButton.TabIndex = 1;
			this.IsNotAutoConvRadioButton.TabStop = true;
			this.IsNotAutoConvRadioButton.Text = "変換しない";
			this.IsNotAutoConvRadioButton.UseVisualStyleBackColor = true;
			this.IsNotAutoConvRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// IsAutoConvRadioButton
			//
			this.IsAutoConvRadioButton.AutoSize = true;
			this.IsAutoConvRadioButton.Location = new System.Drawing.Point(0, 5);
			this.IsAutoConvRadioButton.Name = "IsAutoConvRadioButton";
			this.IsAutoConvRadioButton.Size = new System.Drawing.Size(90, 16);
			this.IsAutoConvRadioButton.TabIndex = 0;
			this.IsAutoConvRadioButton.TabStop = true;
			this.IsAutoConvRadioButton.Text = "自動変換する";
			this.IsAutoConvRadioButton.UseVisualStyleBackColor = true;
			this.IsAutoConvRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// EditModePanel
			//
			this.EditModePanel.Controls.Add(this.IsNotPenRadioButton);
			this.EditModePanel.Controls.Add(this.IsPenRadioButton);
			this.EditModePanel.Location = new System.Drawing.Point(123, 8);
			this.EditModePanel.Name = "EditModePanel";
			this.EditModePanel.Size = new System.Drawing.Size(212, 25);
			this.EditModePanel.TabIndex = 1;
			//
			// IsNotPenRadioButton
			//
			this.IsNotPenRadioButton.AutoSize = true;
			this.IsNotPenRadioButton.Location = new System.Drawing.Point(94, 8);
			this.IsNotPenRadioButton.Name = "IsNotPenRadioButton";
			this.IsNotPenRadioButton.Size = new System.Drawing.Size(73, 16);
			this.IsNotPenRadioButton.TabIndex = 1;
			this.IsNotPenRadioButton.TabStop = true;
			this.IsNotPenRadioButton.Text = "タイプ入力";
			this.IsNotPenRadioButton.UseVisualStyleBackColor = true;
			this.IsNotPenRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// IsPenRadioButton
			//
			this.IsPenRadioButton.AutoSize = true;
			this.IsPenRadioButton.Location = new System.Drawing.Point(0, 8);
			this.IsPenRadioButton.Name = "IsPenRadioButton";
			this.IsPenRadioButton.Size = new System.Drawing.Size(66, 16);
			this.IsPenRadioButton.TabIndex = 0;
			this.IsPenRadioButton.TabStop = true;
			this.IsPenRadioButton.Text = "ペン入力";
			this.IsPenRadioButton.UseVisualStyleBackColor = true;
			this.IsPenRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// AutoConvInk2TextLabel
			//
			this.AutoConvInk2TextLabel.AutoSize = true;
			this.AutoConvInk2TextLabel.Location = new System.Drawing.Point(24, 45);
			this.AutoConvInk2TextLabel.Name = "AutoConvInk2TextLabel";
			this.AutoConvInk2TextLabel.Size = new System.Drawing.Size(89, 12);
			this.AutoConvInk2TextLabel.TabIndex = 2;
			this.AutoConvInk2TextLabel.Text = "自動テキスト変換";
			//
			// EditModeLabel
			//
			this.EditModeLabel.AutoSize = true;
			this.EditModeLabel.Location = new System.Drawing.Point(24, 18);
			this.EditModeLabel.Name = "EditModeLabel";
			this.EditModeLabel.Size = new System.Drawing.Size(91, 12);
			this.EditModeLabel.TabIndex = 0;
			this.EditModeLabel.Text = "規定の編集モード";
			//
			// BackupGroupBox
			//
			this.BackupGroupBox.Controls.Add(this.BackupCountNumericUpDown);
			this.BackupGroupBox.Controls.Add(this.BackupCountLabel);
			this.BackupGroupBox.Controls.Add(this.BackupLabel);
			this.BackupGroupBox.Location = new System.Drawing.Point(3, 8);
			this.BackupGroupBox.Name = "BackupGroupBox";
			this.BackupGroupBox.Size = new System.Drawing.Size(449, 65);
			this.BackupGroupBox.TabIndex = 0;
			this.BackupGroupBox.TabStop = false;
			this.BackupGroupBox.Text = "バックアップ";
			//
			// BackupCountNumericUpDown
			//
			this.BackupCountNumericUpDown.Location = new System.Drawing.Point(123, 10);
			this.BackupCountNumericUpDown.Maximum = new decimal(new int[] {
									10,
									0,
									0,
									0});
			this.BackupCountNumericUpDown.Name = "BackupCountNumericUpDown";
			this.BackupCountNumericUpDown.Size = new System.Drawing.Size(56, 19);
			this.BackupCountNumericUpDown.TabIndex = 1;
			this.BackupCountNumericUpDown.ValueChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// BackupCountLabel
			//
			this.BackupCountLabel.AutoSize = true;
			this.BackupCountLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BackupCountLabel.ForeColor = System.Drawing.Color.Red;
			this.BackupCountLabel.Location = new System.Drawing.Point(24, 38);
			this.BackupCountLabel.Name = "BackupCountLabel";
			this.BackupCountLabel.Size = new System.Drawing.Size(227, 12);
			this.BackupCountLabel.TabIndex = 2;
			this.BackupCountLabel.Text = "※「０」を入力した場合はバックアップをしません。";
			//
			// BackupLabel
			//
			this.BackupLabel.AutoSize = true;
			this.BackupLabel.Location = new System.Drawing.Point(24, 17);
			this.BackupLabel.Name = "BackupLabel";
			this.BackupLabel.Size = new System.Drawing.Size(84, 12);
			this.BackupLabel.TabIndex = 0;
			this.BackupLabel.Text = "保存する世代数";
			//
			// Config2TabPage
			//
			this.Config2TabPage.Controls.Add(this.NoteGroupBox);
			this.Config2TabPage.Location = new System.Drawing.Point(4, 22);
			this.Config2TabPage.Name = "Config2TabPage";
			this.Config2TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Config2TabPage.Size = new System.Drawing.Size(453, 208);
			this.Config2TabPage.TabIndex = 1;
			this.Config2TabPage.Text = "ノート";
			this.Config2TabPage.UseVisualStyleBackColor = true;
			//
			// NoteGroupBox
			//
			this.NoteGroupBox.Controls.Add(this.SearchGroupBox);
			this.NoteGroupBox.Controls.Add(this.FontGroupBox);
			this.NoteGroupBox.Controls.Add(this.NoteDoubleClickGroupBox);
			this.NoteGroupBox.Location = new System.Drawing.Point(3, 6);
			this.NoteGroupBox.Name = "NoteGroupBox";
			this.NoteGroupBox.Size = new System.Drawing.Size(444, 200);
			this.NoteGroupBox.TabIndex = 0;
			this.NoteGroupBox.TabStop = false;
			this.NoteGroupBox.Text = "ノート設定";
			//
			// SearchGroupBox
			//
			this.SearchGroupBox.Controls.Add(this.SearchContentGroupBox);
			this.SearchGroupBox.Controls.Add(this.SearchTitleGroupBox);
			this.SearchGroupBox.Location = new System.Drawing.Point(6, 66);
			this.SearchGroupBox.Name = "SearchGroupBox";
			this.SearchGroupBox.Size = new System.Drawing.Size(265, 128);
			this.SearchGroupBox.TabIndex = 1;
			this.SearchGroupBox.TabStop = false;
			this.SearchGroupBox.Text = "検索方法";
			//
			// SearchContentGroupBox
			//
			this.SearchContentGroupBox.Controls.Add(this.ContentSearchFastRadioButton);
			this.SearchContentGroupBox.Controls.Add(this.ContentSearchNormalRadioButton);
			this.SearchContentGroupBox.Controls.Add(this.ContentSearchNoneRadioButton);
			this.SearchContentGroupBox.Location = new System.Drawing.Point(6, 62);
			this.SearchContentGroupBox.Name = "SearchContentGroupBox";
			this.SearchContentGroupBox.Size = new System.Drawing.Size(252, 41);
			this.SearchContentGroupBox.TabIndex = 1;
			this.SearchContentGroupBox.TabStop = false;
			this.SearchContentGroupBox.Text = "手書きメモ";
			//
			// ContentSearchFastRadioButton
			//
			this.ContentSearchFastRadioButton.AutoSize = true;
			this.ContentSearchFastRadioButton.Location = new System.Drawing.Point(175, 18);
			this.ContentSearchFastRadioButton.Name = "ContentSearchFastRadioButton";
			this.ContentSearchFastRadioButton.Size = new System.Drawing.Size(71, 16);
			this.ContentSearchFastRadioButton.TabIndex = 2;
			this.ContentSearchFastRadioButton.TabStop = true;
			this.ContentSearchFastRadioButton.Text = "高速検索";
			this.ContentSearchFastRadioButton.UseVisualStyleBackColor = true;
			this.ContentSearchFastRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// ContentSearchNormalRadioButton
			//
			this.ContentSearchNormalRadioButton.AutoSize = true;
			this.ContentSearchNormalRadioButton.Location = new System.Drawing.Point(99, 18);
			this.ContentSearchNormalRadioButton.Name = "ContentSearchNormalRadioButton";
			this.ContentSearchNormalRadioButton.Size = new System.Drawing.Size(71, 16);
			this.ContentSearchNormalRadioButton.TabIndex = 1;
			this.ContentSearchNormalRadioButton.TabStop = true;
			this.ContentSearchNormalRadioButton.Text = "標準検索";
			this.ContentSearchNormalRadioButton.UseVisualStyleBackColor = true;
			this.ContentSearchNormalRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// ContentSearchNoneRadioButton
			//
			this.ContentSearchNoneRadioButton.AutoSize = true;
			this.ContentSearchNoneRadioButton.Location = new System.Drawing.Point(17, 18);
			this.ContentSearchNoneRadioButton.Name = "ContentSearchNoneRadioButton";
			this.ContentSearchNoneRadioButton.Size = new System.Drawing.Size(76, 16);
			this.ContentSearchNoneRadioButton.TabIndex = 0;
			this.ContentSearchNoneRadioButton.TabStop = true;
			this.ContentSearchNoneRadioButton.Text = "検索しない";
			this.ContentSearchNoneRadioButton.UseVisualStyleBackColor = true;
			this.ContentSearchNoneRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// SearchTitleGroupBox
			//
			this.SearchTitleGroupBox.Controls.Add(this.TitleSearchFastRadioButton);
			this.SearchTitleGroupBox.Controls.Add(this.TitleSearchNormalRadioButton);
			this.SearchTitleGroupBox.Controls.Add(this.TitleSearchNoneRadioButton);
			this.SearchTitleGroupBox.Location = new System.Drawing.Point(6, 15);
			this.SearchTitleGroupBox.Name = "SearchTitleGroupBox";
			this.SearchTitleGroupBox.Size = new System.Drawing.Size(252, 40);
			this.SearchTitleGroupBox.TabIndex = 0;
			this.SearchTitleGroupBox.TabStop = false;
			this.SearchTitleGroupBox.Text = "手書きタイトル";
			//
			// TitleSearchFastRadioButton
			//
			this.TitleSearchFastRadioButton.AutoSize = true;
			this.TitleSearchFastRadioButton.Location = new System.Drawing.Point(175, 19);
			this.TitleSearchFastRadioButton.Name = "TitleSearchFastRadioButton";
			this.TitleSearchFastRadioButton.Size = new System.Drawing.Size(71, 16);
			this.TitleSearchFastRadioButton.TabIndex = 2;
			this.TitleSearchFastRadioButton.TabStop = true;
			this.TitleSearchFastRadioButton.Text = "高速検索";
			this.TitleSearchFastRadioButton.UseVisualStyleBackColor = true;
			this.TitleSearchFastRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// TitleSearchNormalRadioButton
			//
			this.TitleSearchNormalRadioButton.AutoSize = true;
			this.TitleSearchNormalRadioButton.Location = new System.Drawing.Point(99, 19);
			this.TitleSearchNormalRadioButton.Name = "TitleSearchNormalRadioButton";
			this.TitleSearchNormalRadioButton.Size = new System.Drawing.Size(71, 16);
			this.TitleSearchNormalRadioButton.TabIndex = 1;
			this.TitleSearchNormalRadioButton.TabStop = true;
			this.TitleSearchNormalRadioButton.Text = "標準検索";
			this.TitleSearchNormalRadioButton.UseVisualStyleBackColor = true;
			this.TitleSearchNormalRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// TitleSearchNoneRadioButton
			//
			this.TitleSearchNoneRadioButton.AutoSize = true;
			this.TitleSearchNoneRadioButton.Location = new System.Drawing.Point(17, 19);
			this.TitleSearchNoneRadioButton.Name = "TitleSearchNoneRadioButton";
			this.TitleSearchNoneRadioButton.Size = new System.Drawing.Size(76, 16);
			this.TitleSearchNoneRadioButton.TabIndex = 0;
			this.TitleSearchNoneRadioButton.TabStop = true;
			this.TitleSearchNoneRadioButton.Text = "検索しない";
			this.TitleSearchNoneRadioButton.UseVisualStyleBackColor = true;
			this.TitleSearchNoneRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// FontGroupBox
			//
			this.FontGroupBox.Controls.Add(this.ContentFontSizeComboBox);
			this.FontGroupBox.Controls.Add(this.TitleFontSizeComboBox);
			this.FontGroupBox.Controls.Add(this.ContentFontComboBox);
			this.FontGroupBox.Controls.Add(this.TitleFontComboBox);
			this.FontGroupBox.Controls.Add(this.label4);
			this.FontGroupBox.Controls.Add(this.label3);
			this.FontGroupBox.Location = new System.Drawing.Point(276, 66);
			this.FontGroupBox.Name = "FontGroupBox";
			this.FontGroupBox.Size = new System.Drawing.Size(162, 128);
			this.FontGroupBox.TabIndex = 2;
			this.FontGroupBox.TabStop = false;
			this.FontGroupBox.Text = "フォントの設定";
			//
			// ContentFontSizeComboBox
			//
			this.ContentFontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ContentFontSizeComboBox.FormattingEnabled = true;
			this.ContentFontSizeComboBox.Location = new System.Drawing.Point(121, 76);
			this.ContentFontSizeComboBox.Name = "ContentFontSizeComboBox";
			this.ContentFontSizeComboBox.Size = new System.Drawing.Size(35, 20);
			this.ContentFontSizeComboBox.TabIndex = 5;
			this.ContentFontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// TitleFontSizeComboBox
			//
			this.TitleFontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TitleFontSizeComboBox.FormattingEnabled = true;
			this.TitleFontSizeComboBox.Location = new System.Drawing.Point(121, 33);
			this.TitleFontSizeComboBox.Name = "TitleFontSizeComboBox";
			this.TitleFontSizeComboBox.Size = new System.Drawing.Size(35, 20);
			this.TitleFontSizeComboBox.TabIndex = 2;
			this.TitleFontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// ContentFontComboBox
			//
			this.ContentFontComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ContentFontComboBox.FormattingEnabled = true;
			this.ContentFontComboBox.Location = new System.Drawing.Point(8, 76);
			this.ContentFontComboBox.Name = "ContentFontComboBox";
			this.ContentFontComboBox.Size = new System.Drawing.Size(109, 20);
			this.ContentFontComboBox.TabIndex = 4;
			this.ContentFontComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// TitleFontComboBox
			//
			this.TitleFontComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TitleFontComboBox.FormattingEnabled = true;
			this.TitleFontComboBox.Location = new System.Drawing.Point(8, 33);
			this.TitleFontComboBox.Name = "TitleFontComboBox";
			this.TitleFontComboBox.Size = new System.Drawing.Size(107, 20);
			this.TitleFontComboBox.TabIndex = 1;
			this.TitleFontComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "メモのフォント";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "表題のフォント";
			//
			// NoteDoubleClickGroupBox
			//
			this.NoteDoubleClickGroupBox.Controls.Add(this.NoteChangeEditModeRadioButton);
			this.NoteDoubleClickGroupBox.Controls.Add(this.NoteNoActionRdioButton);
			this.NoteDoubleClickGroupBox.Controls.Add(this.NoteChangePenModeRadioButton);
			this.NoteDoubleClickGroupBox.Controls.Add(this.NoteOpenLinkRadioButton);
			this.NoteDoubleClickGroupBox.Location = new System.Drawing.Point(6, 15);
			this.NoteDoubleClickGroupBox.Name = "NoteDoubleClickGroupBox";
			this.NoteDoubleClickGroupBox.Size = new System.Drawing.Size(432, 45);
			this.NoteDoubleClickGroupBox.TabIndex = 0;
			this.NoteDoubleClickGroupBox.TabStop = false;
			this.NoteDoubleClickGroupBox.Text = "ダブルクリック時の動作";
			//
			// NoteChangeEditModeRadioButton
			//
			this.NoteChangeEditModeRadioButton.AutoSize = true;
			this.NoteChangeEditModeRadioButton.Location = new System.Drawing.Point(6, 18);
			this.NoteChangeEditModeRadioButton.Name = "NoteChangeEditModeRadioButton";
			this.NoteChangeEditModeRadioButton.Size = new System.Drawing.Size(66, 16);
			this.NoteChangeEditModeRadioButton.TabIndex = 0;
			this.NoteChangeEditModeRadioButton.TabStop = true;
			this.NoteChangeEditModeRadioButton.Text = "編集する";
			this.NoteChangeEditModeRadioButton.UseVisualStyleBackColor = true;
			this.NoteChangeEditModeRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// NoteNoActionRdioButton
			//
			this.NoteNoActionRdioButton.AutoSize = true;
			this.NoteNoActionRdioButton.Location = new System.Drawing.Point(281, 18);
			this.NoteNoActionRdioButton.Name = "NoteNoActionRdioButton";
			this.NoteNoActionRdioButton.Size = new System.Drawing.Size(73, 16);
			this.NoteNoActionRdioButton.TabIndex = 3;
			this.NoteNoActionRdioButton.TabStop = true;
			this.NoteNoActionRdioButton.Text = "何もしない";
			this.NoteNoActionRdioButton.UseVisualStyleBackColor = true;
			this.NoteNoActionRdioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// NoteChangePenModeRadioButton
			//
			this.NoteChangePenModeRadioButton.AutoSize = true;
			this.NoteChangePenModeRadioButton.Location = new System.Drawing.Point(158, 18);
			this.NoteChangePenModeRadioButton.Name = "NoteChangePenModeRadioButton";
			this.NoteChangePenModeRadioButton.Size = new System.Drawing.Size(117, 16);
			this.NoteChangePenModeRadioButton.TabIndex = 2;
			this.NoteChangePenModeRadioButton.TabStop = true;
			this.NoteChangePenModeRadioButton.Text = "ペン/テキスト切換え";
			this.NoteChangePenModeRadioButton.UseVisualStyleBackColor = true;
			this.NoteChangePenModeRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// NoteOpenLinkRadioButton
			//
			this.NoteOpenLinkRadioButton.AutoSize = true;
			this.NoteOpenLinkRadioButton.Location = new System.Drawing.Point(78, 18);
			this.NoteOpenLinkRadioButton.Name = "NoteOpenLinkRadioButton";
			this.NoteOpenLinkRadioButton.Size = new System.Drawing.Size(74, 16);
			this.NoteOpenLinkRadioButton.TabIndex = 1;
			this.NoteOpenLinkRadioButton.TabStop = true;
			this.NoteOpenLinkRadioButton.Text = "リンクを開く";
			this.NoteOpenLinkRadioButton.UseVisualStyleBackColor = true;
			this.NoteOpenLinkRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// Config5TabPage
			//
			this.Config5TabPage.Controls.Add(this.ShoppingGroupBox);
			this.Config5TabPage.Controls.Add(this.HusenGroupBox);
			this.Config5TabPage.Location = new System.Drawing.Point(4, 22);
			this.Config5TabPage.Name = "Config5TabPage";
			this.Config5TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Config5TabPage.Size = new System.Drawing.Size(453, 208);
			this.Config5TabPage.TabIndex = 4;
			this.Config5TabPage.Text = "付箋・物欲帳";
			this.Config5TabPage.UseVisualStyleBackColor = true;
			//
			// ShoppingGroupBox
			//
			this.ShoppingGroupBox.Controls.Add(this.ShoppoingCategoryLabel);
			this.ShoppingGroupBox.Controls.Add(this.ShoppingCategoryComboBox);
			this.ShoppingGroupBox.Location = new System.Drawing.Point(6, 125);
			this.ShoppingGroupBox.Name = "ShoppingGroupBox";
			this.ShoppingGroupBox.Size = new System.Drawing.Size(441, 78);
			this.ShoppingGroupBox.TabIndex = 1;
			this.ShoppingGroupBox.TabStop = false;
			this.ShoppingGroupBox.Text = "物欲帳";
			//
			// ShoppoingCategoryLabel
			//
			this.ShoppoingCategoryLabel.AutoSize = true;
			this.ShoppoingCategoryLabel.Location = new System.Drawing.Point(10, 23);
			this.ShoppoingCategoryLabel.Name = "ShoppoingCategoryLabel";
			this.ShoppoingCategoryLabel.Size = new System.Drawing.Size(87, 12);
			this.ShoppoingCategoryLabel.TabIndex = 0;
			this.ShoppoingCategoryLabel.Text = "物欲帳用の分類";
			//
			// ShoppingCategoryComboBox
			//
			this.ShoppingCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ShoppingCategoryComboBox.FormattingEnabled = true;
			this.ShoppingCategoryComboBox.Location = new System.Drawing.Point(99, 15);
			this.ShoppingCategoryComboBox.Name = "ShoppingCategoryComboBox";
			this.ShoppingCategoryComboBox.Size = new System.Drawing.Size(121, 20);
			this.ShoppingCategoryComboBox.TabIndex = 1;
			this.ShoppingCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenGroupBox
			//
			this.HusenGroupBox.Controls.Add(this.HusenGridSizeCautionLabel);
			this.HusenGroupBox.Controls.Add(this.HusenGridSizeNumericUpDown);
			this.HusenGroupBox.Controls.Add(this.HusenDoubleClickGroupBox);
			this.HusenGroupBox.Controls.Add(this.HusenOpacityComboBox);
			this.HusenGroupBox.Controls.Add(this.HusenGridSizeLabel);
			this.HusenGroupBox.Controls.Add(this.OpacityLabel);
			this.HusenGroupBox.Location = new System.Drawing.Point(6, 6);
			this.HusenGroupBox.Name = "HusenGroupBox";
			this.HusenGroupBox.Size = new System.Drawing.Size(441, 113);
			this.HusenGroupBox.TabIndex = 0;
			this.HusenGroupBox.TabStop = false;
			this.HusenGroupBox.Text = "付箋設定";
			//
			// HusenGridSizeCautionLabel
			//
			this.HusenGridSizeCautionLabel.AutoSize = true;
			this.HusenGridSizeCautionLabel.ForeColor = System.Drawing.Color.Red;
			this.HusenGridSizeCautionLabel.Location = new System.Drawing.Point(236, 91);
			this.HusenGridSizeCautionLabel.Name = "HusenGridSizeCautionLabel";
			this.HusenGridSizeCautionLabel.Size = new System.Drawing.Size(168, 12);
			this.HusenGridSizeCautionLabel.TabIndex = 5;
			this.HusenGridSizeCautionLabel.Text = "※付箋の大きさや移動の単位です";
			//
			// HusenGridSizeNumericUpDown
			//
			this.HusenGridSizeNumericUpDown.Location = new System.Drawing.Point(180, 89);
			this.HusenGridSizeNumericUpDown.Maximum = new decimal(new int[] {
									20,
									0,
									0,
									0});
			this.HusenGridSizeNumericUpDown.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.HusenGridSizeNumericUpDown.Name = "HusenGridSizeNumericUpDown";
			this.HusenGridSizeNumericUpDown.Size = new System.Drawing.Size(48, 19);
			this.HusenGridSizeNumericUpDown.TabIndex = 4;
			this.HusenGridSizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.HusenGridSizeNumericUpDown.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.HusenGridSizeNumericUpDown.ValueChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenDoubleClickGroupBox
			//
			this.HusenDoubleClickGroupBox.Controls.Add(this.HusenChangePenModeRadioButton);
			this.HusenDoubleClickGroupBox.Controls.Add(this.HusenOpenLinkRadioButton);
			this.HusenDoubleClickGroupBox.Controls.Add(this.HusenOpenNoteRadioButton);
			this.HusenDoubleClickGroupBox.Controls.Add(this.HusenNoActionRadioButton);
			this.HusenDoubleClickGroupBox.Location = new System.Drawing.Point(6, 39);
			this.HusenDoubleClickGroupBox.Name = "HusenDoubleClickGroupBox";
			this.HusenDoubleClickGroupBox.Size = new System.Drawing.Size(429, 40);
			this.HusenDoubleClickGroupBox.TabIndex = 2;
			this.HusenDoubleClickGroupBox.TabStop = false;
			this.HusenDoubleClickGroupBox.Text = "ダブルクリック時の動作";
			//
			// HusenChangePenModeRadioButton
			//
			this.HusenChangePenModeRadioButton.AutoSize = true;
			this.HusenChangePenModeRadioButton.Location = new System.Drawing.Point(167, 18);
			this.HusenChangePenModeRadioButton.Name = "HusenChangePenModeRadioButton";
			this.HusenChangePenModeRadioButton.Size = new System.Drawing.Size(117, 16);
			this.HusenChangePenModeRadioButton.TabIndex = 2;
			this.HusenChangePenModeRadioButton.TabStop = true;
			this.HusenChangePenModeRadioButton.Text = "ペン/テキスト切替え";
			this.HusenChangePenModeRadioButton.UseVisualStyleBackColor = true;
			this.HusenChangePenModeRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenOpenLinkRadioButton
			//
			this.HusenOpenLinkRadioButton.AutoSize = true;
			this.HusenOpenLinkRadioButton.Location = new System.Drawing.Point(88, 18);
			this.HusenOpenLinkRadioButton.Name = "HusenOpenLinkRadioButton";
			this.HusenOpenLinkRadioButton.Size = new System.Drawing.Size(74, 16);
			this.HusenOpenLinkRadioButton.TabIndex = 1;
			this.HusenOpenLinkRadioButton.TabStop = true;
			this.HusenOpenLinkRadioButton.Text = "リンクを開く";
			this.HusenOpenLinkRadioButton.UseVisualStyleBackColor = true;
			this.HusenOpenLinkRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenOpenNoteRadioButton
			//
			this.HusenOpenNoteRadioButton.AutoSize = true;
			this.HusenOpenNoteRadioButton.Location = new System.Drawing.Point(6, 18);
			this.HusenOpenNoteRadioButton.Name = "HusenOpenNoteRadioButton";
			this.HusenOpenNoteRadioButton.Size = new System.Drawing.Size(76, 16);
			this.HusenOpenNoteRadioButton.TabIndex = 0;
			this.HusenOpenNoteRadioButton.TabStop = true;
			this.HusenOpenNoteRadioButton.Text = "ノートを開く";
			this.HusenOpenNoteRadioButton.UseVisualStyleBackColor = true;
			this.HusenOpenNoteRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenNoActionRadioButton
			//
			this.HusenNoActionRadioButton.AutoSize = true;
			this.HusenNoActionRadioButton.Location = new System.Drawing.Point(290, 18);
			this.HusenNoActionRadioButton.Name = "HusenNoActionRadioButton";
			this.HusenNoActionRadioButton.Size = new System.Drawing.Size(73, 16);
			this.HusenNoActionRadioButton.TabIndex = 3;
			this.HusenNoActionRadioButton.TabStop = true;
			this.HusenNoActionRadioButton.Text = "何もしない";
			this.HusenNoActionRadioButton.UseVisualStyleBackColor = true;
			this.HusenNoActionRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenOpacityComboBox
			//
			this.HusenOpacityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HusenOpacityComboBox.FormattingEnabled = true;
			this.HusenOpacityComboBox.Location = new System.Drawing.Point(100, 13);
			this.HusenOpacityComboBox.Name = "HusenOpacityComboBox";
			this.HusenOpacityComboBox.Size = new System.Drawing.Size(121, 20);
			this.HusenOpacityComboBox.TabIndex = 1;
			this.HusenOpacityComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// HusenGridSizeLabel
			//
			this.HusenGridSizeLabel.AutoSize = true;
			this.HusenGridSizeLabel.Location = new System.Drawing.Point(10, 91);
			this.HusenGridSizeLabel.Name = "HusenGridSizeLabel";
			this.HusenGridSizeLabel.Size = new System.Drawing.Size(166, 12);
			this.HusenGridSizeLabel.TabIndex = 3;
			this.HusenGridSizeLabel.Text = "付箋の位置とサイズの調整(pixel)";
			//
			// OpacityLabel
			//
			this.OpacityLabel.AutoSize = true;
			this.OpacityLabel.Location = new System.Drawing.Point(10, 21);
			this.OpacityLabel.Name = "OpacityLabel";
			this.OpacityLabel.Size = new System.Drawing.Size(75, 12);
			this.OpacityLabel.TabIndex = 0;
			this.OpacityLabel.Text = "既定の透明度";
			//
			// Config3TabPage
			//
			this.Config3TabPage.Controls.Add(this.CmGroupBox);
			this.Config3TabPage.Location = new System.Drawing.Point(4, 22);
			this.Config3TabPage.Name = "Config3TabPage";
			this.Config3TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Config3TabPage.Size = new System.Drawing.Size(453, 208);
			this.Config3TabPage.TabIndex = 2;
			this.Config3TabPage.Text = "Amazon";
			this.Config3TabPage.UseVisualStyleBackColor = true;
			//
			// CmGroupBox
			//
			this.CmGroupBox.Controls.Add(this.CmEnableCheckBox);
			this.CmGroupBox.Controls.Add(this.label2);
			this.CmGroupBox.Controls.Add(this.AmazonSubCategoryCheckedListBox);
			this.CmGroupBox.Controls.Add(this.AmazonCategoryComboBox);
			this.CmGroupBox.Controls.Add(this.CmBetweenNumericUpDown);
			this.CmGroupBox.Controls.Add(this.CmBetweenUnitLabel);
			this.CmGroupBox.Controls.Add(this.CmBetweenLabel);
			this.CmGroupBox.Location = new System.Drawing.Point(4, 6);
			this.CmGroupBox.Name = "CmGroupBox";
			this.CmGroupBox.Size = new System.Drawing.Size(443, 197);
			this.CmGroupBox.TabIndex = 0;
			this.CmGroupBox.TabStop = false;
			this.CmGroupBox.Text = "amazon広告";
			//
			// CmEnableCheckBox
			//
			this.CmEnableCheckBox.AutoSize = true;
			this.CmEnableCheckBox.Location = new System.Drawing.Point(201, 18);
			this.CmEnableCheckBox.Name = "CmEnableCheckBox";
			this.CmEnableCheckBox.Size = new System.Drawing.Size(167, 16);
			this.CmEnableCheckBox.TabIndex = 7;
			this.CmEnableCheckBox.Text = "左の時間毎に広告を表示する";
			this.CmEnableCheckBox.UseVisualStyleBackColor = true;
			this.CmEnableCheckBox.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "広告のジャンル";
			//
			// AmazonSubCategoryCheckedListBox
			//
			this.AmazonSubCategoryCheckedListBox.CheckOnClick = true;
			this.AmazonSubCategoryCheckedListBox.FormattingEnabled = true;
			this.AmazonSubCategoryCheckedListBox.Location = new System.Drawing.Point(22, 70);
			this.AmazonSubCategoryCheckedListBox.MultiColumn = true;
			this.AmazonSubCategoryCheckedListBox.Name = "AmazonSubCategoryCheckedListBox";
			this.AmazonSubCategoryCheckedListBox.Size = new System.Drawing.Size(415, 116);
			this.AmazonSubCategoryCheckedListBox.TabIndex = 6;
			this.AmazonSubCategoryCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.AmazonSubCategoryCheckedListBox_ItemCheck);
			//
			// AmazonCategoryComboBox
			//
			this.AmazonCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AmazonCategoryComboBox.FormattingEnabled = true;
			this.AmazonCategoryComboBox.Location = new System.Drawing.Point(103, 44);
			this.AmazonCategoryComboBox.Name = "AmazonCategoryComboBox";
			this.AmazonCategoryComboBox.Size = new System.Drawing.Size(151, 20);
			this.AmazonCategoryComboBox.TabIndex = 5;
			this.AmazonCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.AmazonCategoryComboBox_SelectedIndexChanged);
			//
			// CmBetweenNumericUpDown
			//
			this.CmBetweenNumericUpDown.Increment = new decimal(new int[] {
									10,
									0,
									0,
									0});
			this.CmBetweenNumericUpDown.Location = new System.Drawing.Point(103, 19);
			this.CmBetweenNumericUpDown.Maximum = new decimal(new int[] {
									300,
									0,
									0,
									0});
			this.CmBetweenNumericUpDown.Minimum = new decimal(new int[] {
									10,
									0,
									0,
									0});
			this.CmBetweenNumericUpDown.Name = "CmBetweenNumericUpDown";
			this.CmBetweenNumericUpDown.Size = new System.Drawing.Size(49, 19);
			this.CmBetweenNumericUpDown.TabIndex = 1;
			this.CmBetweenNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CmBetweenNumericUpDown.Value = new decimal(new int[] {
									10,
									0,
									0,
									0});
			this.CmBetweenNumericUpDown.ValueChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// CmBetweenUnitLabel
			//
			this.CmBetweenUnitLabel.AutoSize = true;
			this.CmBetweenUnitLabel.Location = new System.Drawing.Point(158, 22);
			this.CmBetweenUnitLabel.Name = "CmBetweenUnitLabel";
			this.CmBetweenUnitLabel.Size = new System.Drawing.Size(17, 12);
			this.CmBetweenUnitLabel.TabIndex = 2;
			this.CmBetweenUnitLabel.Text = "分";
			//
			// CmBetweenLabel
			//
			this.CmBetweenLabel.AutoSize = true;
			this.CmBetweenLabel.Location = new System.Drawing.Point(20, 22);
			this.CmBetweenLabel.Name = "CmBetweenLabel";
			this.CmBetweenLabel.Size = new System.Drawing.Size(77, 12);
			this.CmBetweenLabel.TabIndex = 0;
			this.CmBetweenLabel.Text = "広告表示間隔";
			//
			// Config4TabPage
			//
			this.Config4TabPage.Controls.Add(this.GestureGroupBox);
			this.Config4TabPage.Location = new System.Drawing.Point(4, 22);
			this.Config4TabPage.Name = "Config4TabPage";
			this.Config4TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Config4TabPage.Size = new System.Drawing.Size(453, 208);
			this.Config4TabPage.TabIndex = 3;
			this.Config4TabPage.Text = "マウスジェスチャ";
			this.Config4TabPage.UseVisualStyleBackColor = true;
			//
			// GestureGroupBox
			//
			this.GestureGroupBox.Controls.Add(this.GestureActionGroupBox);
			this.GestureGroupBox.Controls.Add(this.GestureButtonGroupBox);
			this.GestureGroupBox.Controls.Add(this.GestureInputPanel);
			this.GestureGroupBox.Location = new System.Drawing.Point(6, 6);
			this.GestureGroupBox.Name = "GestureGroupBox";
			this.GestureGroupBox.Size = new System.Drawing.Size(441, 197);
			this.GestureGroupBox.TabIndex = 0;
			this.GestureGroupBox.TabStop = false;
			this.GestureGroupBox.Text = "ジェスチャ";
			//
			// GestureActionGroupBox
			//
			this.GestureActionGroupBox.Controls.Add(this.GestureCommentLabel);
			this.GestureActionGroupBox.Controls.Add(this.ChangePenModeGestureTextBox);
			this.GestureActionGroupBox.Controls.Add(this.EditGestureTextBox);
			this.GestureActionGroupBox.Controls.Add(this.BackGestureTextBox);
			this.GestureActionGroupBox.Controls.Add(this.NextGestureTextBox);
			this.GestureActionGroupBox.Controls.Add(this.ChangePenModeGestureRadioButton);
			this.GestureActionGroupBox.Controls.Add(this.EditGestureRadioButton);
			this.GestureActionGroupBox.Controls.Add(this.BackGestureRadioButton);
			this.GestureActionGroupBox.Controls.Add(this.NextGestureRadioButton);
			this.GestureActionGroupBox.Location = new System.Drawing.Point(7, 62);
			this.GestureActionGroupBox.Name = "GestureActionGroupBox";
			this.GestureActionGroupBox.Size = new System.Drawing.Size(259, 129);
			this.GestureActionGroupBox.TabIndex = 2;
			this.GestureActionGroupBox.TabStop = false;
			this.GestureActionGroupBox.Text = "動作";
			//
			// GestureCommentLabel
			//
			this.GestureCommentLabel.AutoSize = true;
			this.GestureCommentLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GestureCommentLabel.ForeColor = System.Drawing.Color.Red;
			this.GestureCommentLabel.Location = new System.Drawing.Point(1, 111);
			this.GestureCommentLabel.Name = "GestureCommentLabel";
			this.GestureCommentLabel.Size = new System.Drawing.Size(254, 12);
			this.GestureCommentLabel.TabIndex = 8;
			this.GestureCommentLabel.Text = "※動作を選択後、右のボックスでジェスチャしてください";
			//
			// ChangePenModeGestureTextBox
			//
			this.ChangePenModeGestureTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ChangePenModeGestureTextBox.Location = new System.Drawing.Point(125, 84);
			this.ChangePenModeGestureTextBox.Name = "ChangePenModeGestureTextBox";
			this.ChangePenModeGestureTextBox.ReadOnly = true;
			this.ChangePenModeGestureTextBox.Size = new System.Drawing.Size(100, 19);
			this.ChangePenModeGestureTextBox.TabIndex = 7;
			this.ChangePenModeGestureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ChangePenModeGestureTextBox.TextChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// EditGestureTextBox
			//
			this.EditGestureTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.EditGestureTextBox.Location = new System.Drawing.Point(125, 61);
			this.EditGestureTextBox.Name = "EditGestureTextBox";
			this.EditGestureTextBox.ReadOnly = true;
			this.EditGestureTextBox.Size = new System.Drawing.Size(100, 19);
			this.EditGestureTextBox.TabIndex = 6;
			this.EditGestureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EditGestureTextBox.TextChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// BackGestureTextBox
			//
			this.BackGestureTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.BackGestureTextBox.Location = new System.Drawing.Point(125, 38);
			this.BackGestureTextBox.Name = "BackGestureTextBox";
			this.BackGestureTextBox.ReadOnly = true;
			this.BackGestureTextBox.Size = new System.Drawing.Size(100, 19);
			this.BackGestureTextBox.TabIndex = 5;
			this.BackGestureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BackGestureTextBox.TextChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// NextGestureTextBox
			//
			this.NextGestureTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.NextGestureTextBox.Location = new System.Drawing.Point(125, 15);
			this.NextGestureTextBox.Name = "NextGestureTextBox";
			this.NextGestureTextBox.ReadOnly = true;
			this.NextGestureTextBox.Size = new System.Drawing.Size(100, 19);
			this.NextGestureTextBox.TabIndex = 4;
			this.NextGestureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NextGestureTextBox.TextChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// ChangePenModeGestureRadioButton
			//
			this.ChangePenModeGestureRadioButton.AutoSize = true;
			this.ChangePenModeGestureRadioButton.Location = new System.Drawing.Point(5, 88);
			this.ChangePenModeGestureRadioButton.Name = "ChangePenModeGestureRadioButton";
			this.ChangePenModeGestureRadioButton.Size = new System.Drawing.Size(117, 16);
			this.ChangePenModeGestureRadioButton.TabIndex = 3;
			this.ChangePenModeGestureRadioButton.TabStop = true;
			this.ChangePenModeGestureRadioButton.Text = "ペン/テキスト切替え";
			this.ChangePenModeGestureRadioButton.UseVisualStyleBackColor = true;
			//
			// EditGestureRadioButton
			//
			this.EditGestureRadioButton.AutoSize = true;
			this.EditGestureRadioButton.Location = new System.Drawing.Point(5, 65);
			this.EditGestureRadioButton.Name = "EditGestureRadioButton";
			this.EditGestureRadioButton.Size = new System.Drawing.Size(103, 16);
			this.EditGestureRadioButton.TabIndex = 2;
			this.EditGestureRadioButton.TabStop = true;
			this.EditGestureRadioButton.Text = "編集モードにする";
			this.EditGestureRadioButton.UseVisualStyleBackColor = true;
			//
			// BackGestureRadioButton
			//
			this.BackGestureRadioButton.AutoSize = true;
			this.BackGestureRadioButton.Location = new System.Drawing.Point(5, 42);
			this.BackGestureRadioButton.Name = "BackGestureRadioButton";
			this.BackGestureRadioButton.Size = new System.Drawing.Size(89, 16);
			this.BackGestureRadioButton.TabIndex = 1;
			this.BackGestureRadioButton.TabStop = true;
			this.BackGestureRadioButton.Text = "前ページ移動";
			this.BackGestureRadioButton.UseVisualStyleBackColor = true;
			//
			// NextGestureRadioButton
			//
			this.NextGestureRadioButton.AutoSize = true;
			this.NextGestureRadioButton.Location = new System.Drawing.Point(5, 19);
			this.NextGestureRadioButton.Name = "NextGestureRadioButton";
			this.NextGestureRadioButton.Size = new System.Drawing.Size(89, 16);
			this.NextGestureRadioButton.TabIndex = 0;
			this.NextGestureRadioButton.TabStop = true;
			this.NextGestureRadioButton.Text = "次ページ移動";
			this.NextGestureRadioButton.UseVisualStyleBackColor = true;
			//
			// GestureButtonGroupBox
			//
			this.GestureButtonGroupBox.Controls.Add(this.GestureNoneRadioButton);
			this.GestureButtonGroupBox.Controls.Add(this.GestureRightRadioButton);
			this.GestureButtonGroupBox.Controls.Add(this.GestureLeftRadioButton);
			this.GestureButtonGroupBox.Location = new System.Drawing.Point(6, 14);
			this.GestureButtonGroupBox.Name = "GestureButtonGroupBox";
			this.GestureButtonGroupBox.Size = new System.Drawing.Size(260, 41);
			this.GestureButtonGroupBox.TabIndex = 1;
			this.GestureButtonGroupBox.TabStop = false;
			this.GestureButtonGroupBox.Text = "ジェスチャに使うマウスボタン";
			//
			// GestureNoneRadioButton
			//
			this.GestureNoneRadioButton.AutoSize = true;
			this.GestureNoneRadioButton.Location = new System.Drawing.Point(189, 18);
			this.GestureNoneRadioButton.Name = "GestureNoneRadioButton";
			this.GestureNoneRadioButton.Size = new System.Drawing.Size(65, 16);
			this.GestureNoneRadioButton.TabIndex = 2;
			this.GestureNoneRadioButton.TabStop = true;
			this.GestureNoneRadioButton.Text = "使わない";
			this.GestureNoneRadioButton.UseVisualStyleBackColor = true;
			this.GestureNoneRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// GestureRightRadioButton
			//
			this.GestureRightRadioButton.AutoSize = true;
			this.GestureRightRadioButton.Location = new System.Drawing.Point(97, 18);
			this.GestureRightRadioButton.Name = "GestureRightRadioButton";
			this.GestureRightRadioButton.Size = new System.Drawing.Size(62, 16);
			this.GestureRightRadioButton.TabIndex = 1;
			this.GestureRightRadioButton.TabStop = true;
			this.GestureRightRadioButton.Text = "右ボタン";
			this.GestureRightRadioButton.UseVisualStyleBackColor = true;
			this.GestureRightRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// GestureLeftRadioButton
			//
			this.GestureLeftRadioButton.AutoSize = true;
			this.GestureLeftRadioButton.Location = new System.Drawing.Point(6, 18);
			this.GestureLeftRadioButton.Name = "GestureLeftRadioButton";
			this.GestureLeftRadioButton.Size = new System.Drawing.Size(62, 16);
			this.GestureLeftRadioButton.TabIndex = 0;
			this.GestureLeftRadioButton.TabStop = true;
			this.GestureLeftRadioButton.Text = "左ボタン";
			this.GestureLeftRadioButton.UseVisualStyleBackColor = true;
			this.GestureLeftRadioButton.CheckedChanged += new System.EventHandler(this.ActivateSaveButton);
			//
			// GestureInputPanel
			//
			this.GestureInputPanel.BackColor = System.Drawing.Color.LightYellow;
			this.GestureInputPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GestureInputPanel.Location = new System.Drawing.Point(272, 18);
			this.GestureInputPanel.Name = "GestureInputPanel";
			this.GestureInputPanel.Size = new System.Drawing.Size(163, 173);
			this.GestureInputPanel.TabIndex = 0;
			this.GestureInputPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GestureInputPanel_MouseDown);
			this.GestureInputPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GestureInputPanel_MouseMove);
			this.GestureInputPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GestureInputPanel_MouseUp);
			//
			// SaveButton
			//
			this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SaveButton.Enabled = false;
			this.SaveButton.Location = new System.Drawing.Point(389, 243);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(75, 23);
			this.SaveButton.TabIndex = 3;
			this.SaveButton.Text = "保存";
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			//
			// InitButton
			//
			this.InitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InitButton.Location = new System.Drawing.Point(6, 243);
			this.InitButton.Name = "InitButton";
			this.InitButton.Size = new System.Drawing.Size(119, 23);
			this.InitButton.TabIndex = 1;
			this.InitButton.Text = "初期設定値に戻す";
			this.InitButton.UseVisualStyleBackColor = true;
			this.InitButton.Click += new System.EventHandler(this.InitButton_Click);
			//
			// TekiyouButton
			//
			this.TekiyouButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TekiyouButton.Enabled = false;
			this.TekiyouButton.Location = new System.Drawing.Point(311, 243);
			this.TekiyouButton.Name = "TekiyouButton";
			this.TekiyouButton.Size = new System.Drawing.Size(75, 23);
			this.TekiyouButton.TabIndex = 2;
			this.TekiyouButton.Text = "適用";
			this.TekiyouButton.UseVisualStyleBackColor = true;
			this.TekiyouButton.Click += new System.EventHandler(this.TekiyouButton_Click);
			//
			// CategoryTabPage
			//
			this.CategoryTabPage.Controls.Add(this.SaveCategoryButton);
			this.CategoryTabPage.Controls.Add(this.CategoryConfigGroupBox);
			this.CategoryTabPage.Controls.Add(this.CategoryPreviewGroupBox);
			this.CategoryTabPage.Location = new System.Drawing.Point(4, 22);
			this.CategoryTabPage.Name = "CategoryTabPage";
			this.CategoryTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CategoryTabPage.Size = new System.Drawing.Size(467, 271);
			this.CategoryTabPage.TabIndex = 3;
			this.CategoryTabPage.Text = "分類";
			this.CategoryTabPage.UseVisualStyleBackColor = true;
			//
			// SaveCategoryButton
			//
			this.SaveCategoryButton.Enabled = false;
			this.SaveCategoryButton.Location = new System.Drawing.Point(389, 243);
			this.SaveCategoryButton.Name = "SaveCategoryButton";
			this.SaveCategoryButton.Size = new System.Drawing.Size(75, 23);
			this.SaveCategoryButton.TabIndex = 2;
			this.SaveCategoryButton.Text = "保存";
			this.SaveCategoryButton.UseVisualStyleBackColor = true;
			this.SaveCategoryButton.Click += new System.EventHandler(this.SaveCategoryButton_Click);
			//
			// CategoryConfigGroupBox
			//
			this.CategoryConfigGroupBox.Controls.Add(this.ContentImageLayoutComboBox);
			this.CategoryConfigGroupBox.Controls.Add(this.TitleImageLayoutComboBox);
			this.CategoryConfigGroupBox.Controls.Add(this.BackImageLayoutComboBox);
			this.CategoryConfigGroupBox.Controls.Add(this.ImportCategoryFileButton);
			this.CategoryConfigGroupBox.Controls.Add(this.GoNextButton);
			this.CategoryConfigGroupBox.Controls.Add(this.TitleImageComboBox);
			this.CategoryConfigGroupBox.Controls.Add(this.GoBackButton);
			this.CategoryConfigGroupBox.Controls.Add(this.ContentImageComboBox);
			this.CategoryConfigGroupBox.Controls.Add(this.BackImageComboBox);
			this.CategoryConfigGroupBox.Controls.Add(this.CategoryColorPictureBox);
			this.CategoryConfigGroupBox.Controls.Add(this.ColorSelectButton);
			this.CategoryConfigGroupBox.Controls.Add(this.CategoryNameTextBox);
			this.CategoryConfigGroupBox.Controls.Add(this.ContentImageLabel);
			this.CategoryConfigGroupBox.Controls.Add(this.TitleImageLabel);
			this.CategoryConfigGroupBox.Controls.Add(this.BackImageLabel);
			this.CategoryConfigGroupBox.Controls.Add(this.CategoryColorLabel);
			this.CategoryConfigGroupBox.Controls.Add(this.CategoryNameLabel);
			this.CategoryConfigGroupBox.Location = new System.Drawing.Point(6, 6);
			this.CategoryConfigGroupBox.Name = "CategoryConfigGroupBox";
			this.CategoryConfigGroupBox.Size = new System.Drawing.Size(228, 260);
			this.CategoryConfigGroupBox.TabIndex = 0;
			this.CategoryConfigGroupBox.TabStop = false;
			this.CategoryConfigGroupBox.Text = "設定";
			//
			// ContentImageLayoutComboBox
			//
			this.ContentImageLayoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ContentImageLayoutComboBox.FormattingEnabled = true;
			this.ContentImageLayoutComboBox.Location = new System.Drawing.Point(97, 211);
			this.ContentImageLayoutComboBox.Name = "ContentImageLayoutComboBox";
			this.ContentImageLayoutComboBox.Size = new System.Drawing.Size(125, 20);
			this.ContentImageLayoutComboBox.TabIndex = 18;
			this.ContentImageLayoutComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryImageLayoutComboBox_SelectedIndexChanged);
			//
			// TitleImageLayoutComboBox
			//
			this.TitleImageLayoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TitleImageLayoutComboBox.FormattingEnabled = true;
			this.TitleImageLayoutComboBox.Location = new System.Drawing.Point(97, 165);
			this.TitleImageLayoutComboBox.Name = "TitleImageLayoutComboBox";
			this.TitleImageLayoutComboBox.Size = new System.Drawing.Size(125, 20);
			this.TitleImageLayoutComboBox.TabIndex = 17;
			this.TitleImageLayoutComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryImageLayoutComboBox_SelectedIndexChanged);
			//
			// BackImageLayoutComboBox
			//
			this.BackImageLayoutComboBox.DisplayMember = "1";
			this.BackImageLayoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BackImageLayoutComboBox.FormattingEnabled = true;
			this.BackImageLayoutComboBox.Location = new System.Drawing.Point(97, 115);
			this.BackImageLayoutComboBox.Name = "BackImageLayoutComboBox";
			this.BackImageLayoutComboBox.Size = new System.Drawing.Size(125, 20);
			this.BackImageLayoutComboBox.TabIndex = 16;
			this.BackImageLayoutComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryImageLayoutComboBox_SelectedIndexChanged);
			//
			// ImportCategoryFileButton
			//
			this.ImportCategoryFileButton.Location = new System.Drawing.Point(8, 233);
			this.ImportCategoryFileButton.Name = "ImportCategoryFileButton";
			this.ImportCategoryFileButton.Size = new System.Drawing.Size(214, 23);
			this.ImportCategoryFileButton.TabIndex = 15;
			this.ImportCategoryFileButton.Text = "設定ファイルからインポートする";
			this.ImportCategoryFileButton.UseVisualStyleBackColor = true;
			this.ImportCategoryFileButton.Click += new System.EventHandler(this.ImportCategoryFileButton_Click);
			//
			// GoNextButton
			//
			this.GoNextButton.Image = global::Bibouroku.Properties.Resources.icon_next;
			this.GoNextButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GoNextButton.Location = new System.Drawing.Point(122, 14);
			this.GoNextButton.Name = "GoNextButton";
			this.GoNextButton.Size = new System.Drawing.Size(100, 23);
			this.GoNextButton.TabIndex = 1;
			this.GoNextButton.Text = "次へ";
			this.GoNextButton.UseVisualStyleBackColor = true;
			this.GoNextButton.Click += new System.EventHandler(this.GoNextButton_Click);
			//
			// TitleImageComboBox
			//
			this.TitleImageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TitleImageComboBox.FormattingEnabled = true;
			this.TitleImageComboBox.Location = new System.Drawing.Point(97, 144);
			this.TitleImageComboBox.Name = "TitleImageComboBox";
			this.TitleImageComboBox.Size = new System.Drawing.Size(125, 20);
			this.TitleImageComboBox.TabIndex = 9;
			this.TitleImageComboBox.SelectedIndexChanged += new System.EventHandler(this.TitleImageComboBox_SelectedIndexChanged);
			//
			// GoBackButton
			//
			this.GoBackButton.Image = global::Bibouroku.Properties.Resources.icon_back;
			this.GoBackButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.GoBackButton.Location = new System.Drawing.Point(8, 14);
			this.GoBackButton.Name = "GoBackButton";
			this.GoBackButton.Size = new System.Drawing.Size(100, 23);
			this.GoBackButton.TabIndex = 0;
			this.GoBackButton.Text = "前へ";
			this.GoBackButton.UseVisualStyleBackColor = true;
			this.GoBackButton.Click += new System.EventHandler(this.GoBackButton_Click);
			//
			// ContentImageComboBox
			//
			this.ContentImageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ContentImageComboBox.FormattingEnabled = true;
			this.ContentImageComboBox.Location = new System.Drawing.Point(97, 190);
			this.ContentImageComboBox.Name = "ContentImageComboBox";
			this.ContentImageComboBox.Size = new System.Drawing.Size(125, 20);
			this.ContentImageComboBox.TabIndex = 11;
			this.ContentImageComboBox.SelectedIndexChanged += new System.EventHandler(this.ContentImageComboBox_SelectedIndexChanged);
			//
			// BackImageComboBox
			//
			this.BackImageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BackImageComboBox.FormattingEnabled = true;
			this.BackImageComboBox.Location = new System.Drawing.Point(97, 94);
			this.BackImageComboBox.Name = "BackImageComboBox";
			this.BackImageComboBox.Size = new System.Drawing.Size(125, 20);
			this.BackImageComboBox.TabIndex = 7;
			this.BackImageComboBox.SelectedIndexChanged += new System.EventHandler(this.BackImageComboBox_SelectedIndexChanged);
			//
			// CategoryColorPictureBox
			//
			this.CategoryColorPictureBox.Location = new System.Drawing.Point(97, 66);
			this.CategoryColorPictureBox.Name = "CategoryColorPictureBox";
			this.CategoryColorPictureBox.Size = new System.Drawing.Size(77, 23);
			this.CategoryColorPictureBox.TabIndex = 6;
			this.CategoryColorPictureBox.TabStop = false;
			//
			// ColorSelectButton
			//
			this.ColorSelectButton.Location = new System.Drawing.Point(180, 66);
			this.ColorSelectButton.Name = "ColorSelectButton";
			this.ColorSelectButton.Size = new System.Drawing.Size(42, 23);
			this.ColorSelectButton.TabIndex = 5;
			this.ColorSelectButton.Text = "選択";
			this.ColorSelectButton.UseVisualStyleBackColor = true;
			this.ColorSelectButton.Click += new System.EventHandler(this.ColorSelectButton_Click);
			//
			// CategoryNameTextBox
			//
			this.CategoryNameTextBox.Location = new System.Drawing.Point(97, 42);
			this.CategoryNameTextBox.Name = "CategoryNameTextBox";
			this.CategoryNameTextBox.Size = new System.Drawing.Size(125, 19);
			this.CategoryNameTextBox.TabIndex = 3;
			this.CategoryNameTextBox.TextChanged += new System.EventHandler(this.CategoryNameTextBox_TextChanged);
			//
			// ContentImageLabel
			//
			this.ContentImageLabel.AutoSize = true;
			this.ContentImageLabel.Location = new System.Drawing.Point(6, 198);
			this.ContentImageLabel.Name = "ContentImageLabel";
			this.ContentImageLabel.Size = new System.Drawing.Size(65, 12);
			this.ContentImageLabel.TabIndex = 10;
			this.ContentImageLabel.Text = "ノートの模様";
			//
			// TitleImageLabel
			//
			this.TitleImageLabel.AutoSize = true;
			this.TitleImageLabel.Location = new System.Drawing.Point(6, 152);
			this.TitleImageLabel.Name = "TitleImageLabel";
			this.TitleImageLabel.Size = new System.Drawing.Size(93, 12);
			this.TitleImageLabel.TabIndex = 8;
			this.TitleImageLabel.Text = "表題/付箋の模様";
			//
			// BackImageLabel
			//
			this.BackImageLabel.AutoSize = true;
			this.BackImageLabel.Location = new System.Drawing.Point(6, 102);
			this.BackImageLabel.Name = "BackImageLabel";
			this.BackImageLabel.Size = new System.Drawing.Size(72, 12);
			this.BackImageLabel.TabIndex = 6;
			this.BackImageLabel.Text = "綴じ代の模様";
			//
			// CategoryColorLabel
			//
			this.CategoryColorLabel.AutoSize = true;
			this.CategoryColorLabel.Location = new System.Drawing.Point(6, 77);
			this.CategoryColorLabel.Name = "CategoryColorLabel";
			this.CategoryColorLabel.Size = new System.Drawing.Size(41, 12);
			this.CategoryColorLabel.TabIndex = 4;
			this.CategoryColorLabel.Text = "背景色";
			//
			// CategoryNameLabel
			//
			this.CategoryNameLabel.AutoSize = true;
			this.CategoryNameLabel.Location = new System.Drawing.Point(6, 49);
			this.CategoryNameLabel.Name = "CategoryNameLabel";
			this.CategoryNameLabel.Size = new System.Drawing.Size(41, 12);
			this.CategoryNameLabel.TabIndex = 2;
			this.CategoryNameLabel.Text = "分類名";
			//
			// CategoryPreviewGroupBox
			//
			this.CategoryPreviewGroupBox.Controls.Add(this.CategoryPreviewPanel);
			this.CategoryPreviewGroupBox.Location = new System.Drawing.Point(240, 6);
			this.CategoryPreviewGroupBox.Name = "CategoryPreviewGroupBox";
			this.CategoryPreviewGroupBox.Size = new System.Drawing.Size(219, 231);
			this.CategoryPreviewGroupBox.TabIndex = 1;
			this.CategoryPreviewGroupBox.TabStop = false;
			this.CategoryPreviewGroupBox.Text = "プレビュー";
			//
			// CategoryPreviewPanel
			//
			this.CategoryPreviewPanel.Controls.Add(this.TitlePictureBox);
			this.CategoryPreviewPanel.Controls.Add(this.LeftAreaPictureBox);
			this.CategoryPreviewPanel.Location = new System.Drawing.Point(6, 18);
			this.CategoryPreviewPanel.Name = "CategoryPreviewPanel";
			this.CategoryPreviewPanel.Size = new System.Drawing.Size(207, 207);
			this.CategoryPreviewPanel.TabIndex = 0;
			//
			// TitlePictureBox
			//
			this.TitlePictureBox.BackColor = System.Drawing.Color.Transparent;
			this.TitlePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TitlePictureBox.InkEnabled = false;
			this.TitlePictureBox.Location = new System.Drawing.Point(37, 14);
			this.TitlePictureBox.MarginX = -2147483648;
			this.TitlePictureBox.MarginY = -2147483648;
			this.TitlePictureBox.Name = "TitlePictureBox";
			this.TitlePictureBox.Size = new System.Drawing.Size(152, 47);
			this.TitlePictureBox.TabIndex = 3;
			//
			// LeftAreaPictureBox
			//
			this.LeftAreaPictureBox.Location = new System.Drawing.Point(0, 0);
			this.LeftAreaPictureBox.Name = "LeftAreaPictureBox";
			this.LeftAreaPictureBox.Size = new System.Drawing.Size(21, 207);
			this.LeftAreaPictureBox.TabIndex = 3;
			this.LeftAreaPictureBox.TabStop = false;
			//
			// ShowNoteButton
			//
			this.ShowNoteButton.Location = new System.Drawing.Point(315, 303);
			this.ShowNoteButton.Name = "ShowNoteButton";
			this.ShowNoteButton.Size = new System.Drawing.Size(75, 23);
			this.ShowNoteButton.TabIndex = 0;
			this.ShowNoteButton.Text = "備忘録表示";
			this.ShowNoteButton.UseVisualStyleBackColor = true;
			this.ShowNoteButton.Click += new System.EventHandler(this.ShowNoteButton_Click);
			//
			// ExitButton
			//
			this.ExitButton.Location = new System.Drawing.Point(393, 303);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(75, 23);
			this.ExitButton.TabIndex = 1;
			this.ExitButton.Text = "閉じる";
			this.ExitButton.UseVisualStyleBackColor = true;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			//
			// ImageFileOpenFileDialog
			//
			this.ImageFileOpenFileDialog.Filter = "画像ファイル|*.bmp;*.gif;*.png;*.jpg;*.jpeg";
			this.ImageFileOpenFileDialog.Title = "画像ファイル選択";
			//
			// CategoryFileOpenFileDialog
			//
			this.CategoryFileOpenFileDialog.DefaultExt = "xml";
			this.CategoryFileOpenFileDialog.FileName = "CategoryInfo.xml";
			this.CategoryFileOpenFileDialog.Filter = "分類設定ファイル|*.xml";
			this.CategoryFileOpenFileDialog.InitialDirectory = ".\\";
			this.CategoryFileOpenFileDialog.Title = "分類設定ファイルの選択";
			//
			// ConfigForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// 拡大した中身（下の二つのボタン）が収まる大きさにする（Mono は縦の大きさを中身ほど広げない）
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(475, 329);
			this.ControlBox = false;
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(ConfigTabControl);
			this.Controls.Add(this.ShowNoteButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = global::Bibouroku.Properties.Resources.Bibouroku;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "太郎君の備忘録 -設定-";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigForm_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
			this.Load += new System.EventHandler(this.ConfigForm_Load);
			ConfigTabControl.ResumeLayout(false);
			this.TopTabPage.ResumeLayout(false);
			this.TopTabPage.PerformLayout();
			this.LicenceGroupBox.ResumeLayout(false);
			this.LicenceGroupBox.PerformLayout();
			this.CautionGroupBox.ResumeLayout(false);
			this.CautionGroupBox.PerformLayout();
			this.DataTabPage.ResumeLayout(false);
			this.DataTabPage.PerformLayout();
			this.CommonDataGroupBox.ResumeLayout(false);
			this.CommonDataGroupBox.PerformLayout();
			this.UserDataGroupBox.ResumeLayout(false);
			this.UserDataGroupBox.PerformLayout();
			this.ConfigTabPage.ResumeLayout(false);
			this.SubConfigTabControl.ResumeLayout(false);
			this.Config1TabPage.ResumeLayout(false);
			this.ModeGroupBox.ResumeLayout(false);
			this.ModeGroupBox.PerformLayout();
			this.SoundOnPanel.ResumeLayout(false);
			this.SoundOnPanel.PerformLayout();
			this.AutoConvInk2TextPanel.ResumeLayout(false);
			this.AutoConvInk2TextPanel.PerformLayout();
			this.EditModePanel.ResumeLayout(false);
			this.EditModePanel.PerformLayout();
			this.BackupGroupBox.ResumeLayout(false);
			this.BackupGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BackupCountNumericUpDown)).EndInit();
			this.Config2TabPage.ResumeLayout(false);
			this.NoteGroupBox.ResumeLayout(false);
			this.SearchGroupBox.ResumeLayout(false);
			this.SearchContentGroupBox.ResumeLayout(false);
			this.SearchContentGroupBox.PerformLayout();
			this.SearchTitleGroupBox.ResumeLayout(false);
			this.SearchTitleGroupBox.PerformLayout();
			this.FontGroupBox.ResumeLayout(false);
			this.FontGroupBox.PerformLayout();
			this.NoteDoubleClickGroupBox.ResumeLayout(false);
			this.NoteDoubleClickGroupBox.PerformLayout();
			this.Config5TabPage.ResumeLayout(false);
			this.ShoppingGroupBox.ResumeLayout(false);
			this.ShoppingGroupBox.PerformLayout();
			this.HusenGroupBox.ResumeLayout(false);
			this.HusenGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.HusenGridSizeNumericUpDown)).EndInit();
			this.HusenDoubleClickGroupBox.ResumeLayout(false);
			this.HusenDoubleClickGroupBox.PerformLayout();
			this.Config3TabPage.ResumeLayout(false);
			this.CmGroupBox.ResumeLayout(false);
			this.CmGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CmBetweenNumericUpDown)).EndInit();
			this.Config4TabPage.ResumeLayout(false);
			this.GestureGroupBox.ResumeLayout(false);
			this.GestureActionGroupBox.ResumeLayout(false);
			this.GestureActionGroupBox.PerformLayout();
			this.GestureButtonGroupBox.ResumeLayout(false);
			this.GestureButtonGroupBox.PerformLayout();
			this.CategoryTabPage.ResumeLayout(false);
			this.CategoryConfigGroupBox.ResumeLayout(false);
			this.CategoryConfigGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CategoryColorPictureBox)).EndInit();
			this.CategoryPreviewGroupBox.ResumeLayout(false);
			this.CategoryPreviewPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TitlePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftAreaPictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button ShowNoteButton;
		private System.Windows.Forms.TabPage TopTabPage;
		private System.Windows.Forms.Label TopLabel1;
		private System.Windows.Forms.Label TopLabel2;
		private System.Windows.Forms.LinkLabel TopLinkLabel1;
		private System.Windows.Forms.Label TopLabel3;
		private System.Windows.Forms.Label TopLabel4;
		private System.Windows.Forms.TabPage DataTabPage;
		private System.Windows.Forms.Button InitButton;
		private System.Windows.Forms.Button TekiyouButton;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Label BackupLabel;
		private System.Windows.Forms.FolderBrowserDialog DataDirBrowserDialog;
		private System.Windows.Forms.TextBox DataDirTextBox;
		private System.Windows.Forms.Button DataDirSelectButton;
		private System.Windows.Forms.Button ExitButton;
		private System.Windows.Forms.GroupBox BackupGroupBox;
		private System.Windows.Forms.Panel IconPanel;
		private System.Windows.Forms.GroupBox UserDataGroupBox;
		private System.Windows.Forms.Label BackupCountLabel;
		private System.Windows.Forms.Label TopLabel5;
		private System.Windows.Forms.Label TopLabel6;
		private System.Windows.Forms.LinkLabel TopLinkLabel2;
		private System.Windows.Forms.GroupBox ModeGroupBox;
		private System.Windows.Forms.Label AutoConvInk2TextLabel;
		private System.Windows.Forms.Label EditModeLabel;
		private System.Windows.Forms.Panel EditModePanel;
		private System.Windows.Forms.Panel AutoConvInk2TextPanel;
		private System.Windows.Forms.RadioButton IsNotAutoConvRadioButton;
		private System.Windows.Forms.RadioButton IsAutoConvRadioButton;
		private System.Windows.Forms.RadioButton IsNotPenRadioButton;
		private System.Windows.Forms.RadioButton IsPenRadioButton;
		private System.Windows.Forms.NumericUpDown BackupCountNumericUpDown;
		private System.Windows.Forms.TabPage ConfigTabPage;
		private System.Windows.Forms.TabPage CategoryTabPage;
		private System.Windows.Forms.GroupBox CommonDataGroupBox;
		private System.Windows.Forms.TextBox CommonDataDirTextBox;
		private System.Windows.Forms.Label DataTabLabel1;
		private System.Windows.Forms.Label DataTabLabel3;
		private System.Windows.Forms.Label DataTabLabel2;
		private System.Windows.Forms.TextBox BeforeDataDirTextBox;
		private System.Windows.Forms.CheckBox DataCopyCheckBox;
		private System.Windows.Forms.Label DataTabLabel4;
		private System.Windows.Forms.Button DataDirChangeButton;
		private System.Windows.Forms.Label DataTabLabel5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox CategoryPreviewGroupBox;
		private System.Windows.Forms.Label CategoryNameLabel;
		private System.Windows.Forms.GroupBox CategoryConfigGroupBox;
		private System.Windows.Forms.Label ContentImageLabel;
		private System.Windows.Forms.Label TitleImageLabel;
		private System.Windows.Forms.Label BackImageLabel;
		private System.Windows.Forms.Label CategoryColorLabel;
		private System.Windows.Forms.TextBox CategoryNameTextBox;
		private System.Windows.Forms.Button GoNextButton;
		private System.Windows.Forms.Button GoBackButton;
		private System.Windows.Forms.PictureBox CategoryColorPictureBox;
		private System.Windows.Forms.Button ColorSelectButton;
		private System.Windows.Forms.Panel CategoryPreviewPanel;
		private System.Windows.Forms.ComboBox BackImageComboBox;
		private System.Windows.Forms.ComboBox TitleImageComboBox;
		private System.Windows.Forms.ComboBox ContentImageComboBox;
		private System.Windows.Forms.TabControl SubConfigTabControl;
		private System.Windows.Forms.TabPage Config1TabPage;
		private System.Windows.Forms.TabPage Config2TabPage;
		private System.Windows.Forms.Button SaveCategoryButton;
		private System.Windows.Forms.ColorDialog CategoryColorDialog;
		private System.Windows.Forms.OpenFileDialog ImageFileOpenFileDialog;
		private System.Windows.Forms.GroupBox HusenGroupBox;
		private System.Windows.Forms.Label OpacityLabel;
		private System.Windows.Forms.ComboBox HusenOpacityComboBox;
		private System.Windows.Forms.RadioButton SoundOnRadioButton;
		private System.Windows.Forms.Panel SoundOnPanel;
		private System.Windows.Forms.RadioButton SoundOffRadioButton;
		private System.Windows.Forms.Label SoundOnLabel;
		private System.Windows.Forms.CheckBox ImageEffectCheckBox;
		private System.Windows.Forms.CheckBox AutoSaveCheckBox;
		private System.Windows.Forms.GroupBox CautionGroupBox;
		private System.Windows.Forms.Label CautionLabel1;
		private System.Windows.Forms.Label CautionLabel3;
		private System.Windows.Forms.LinkLabel CautionLinkLabel1;
		private System.Windows.Forms.TabPage Config3TabPage;
		private System.Windows.Forms.GroupBox CmGroupBox;
		private System.Windows.Forms.Label CmBetweenLabel;
		private System.Windows.Forms.Label CmBetweenUnitLabel;
		private System.Windows.Forms.NumericUpDown CmBetweenNumericUpDown;
		private System.Windows.Forms.ComboBox AmazonCategoryComboBox;
		private System.Windows.Forms.CheckedListBox AmazonSubCategoryCheckedListBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox FontGroupBox;
		private System.Windows.Forms.ComboBox ContentFontSizeComboBox;
		private System.Windows.Forms.ComboBox TitleFontSizeComboBox;
		private System.Windows.Forms.ComboBox ContentFontComboBox;
		private System.Windows.Forms.ComboBox TitleFontComboBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private Microsoft.Ink.InkPicture TitlePictureBox;
		private System.Windows.Forms.TabPage Config4TabPage;
		private System.Windows.Forms.GroupBox GestureGroupBox;
		private System.Windows.Forms.GroupBox GestureButtonGroupBox;
		private System.Windows.Forms.RadioButton GestureNoneRadioButton;
		private System.Windows.Forms.RadioButton GestureRightRadioButton;
		private System.Windows.Forms.RadioButton GestureLeftRadioButton;
		private System.Windows.Forms.Panel GestureInputPanel;
		private System.Windows.Forms.GroupBox GestureActionGroupBox;
		private System.Windows.Forms.TextBox ChangePenModeGestureTextBox;
		private System.Windows.Forms.TextBox EditGestureTextBox;
		private System.Windows.Forms.TextBox BackGestureTextBox;
		private System.Windows.Forms.TextBox NextGestureTextBox;
		private System.Windows.Forms.RadioButton ChangePenModeGestureRadioButton;
		private System.Windows.Forms.RadioButton EditGestureRadioButton;
		private System.Windows.Forms.RadioButton BackGestureRadioButton;
		private System.Windows.Forms.RadioButton NextGestureRadioButton;
		private System.Windows.Forms.GroupBox HusenDoubleClickGroupBox;
		private System.Windows.Forms.RadioButton HusenChangePenModeRadioButton;
		private System.Windows.Forms.RadioButton HusenOpenLinkRadioButton;
		private System.Windows.Forms.RadioButton HusenOpenNoteRadioButton;
		private System.Windows.Forms.RadioButton HusenNoActionRadioButton;
		private System.Windows.Forms.GroupBox NoteGroupBox;
		private System.Windows.Forms.GroupBox NoteDoubleClickGroupBox;
		private System.Windows.Forms.RadioButton NoteNoActionRdioButton;
		private System.Windows.Forms.RadioButton NoteChangePenModeRadioButton;
		private System.Windows.Forms.RadioButton NoteOpenLinkRadioButton;
		private System.Windows.Forms.RadioButton NoteChangeEditModeRadioButton;
		private System.Windows.Forms.TabPage Config5TabPage;
		private System.Windows.Forms.ComboBox ShoppingCategoryComboBox;
		private System.Windows.Forms.Label ShoppoingCategoryLabel;
		private System.Windows.Forms.NumericUpDown HusenGridSizeNumericUpDown;
		private System.Windows.Forms.Label HusenGridSizeLabel;
		private System.Windows.Forms.GroupBox SearchGroupBox;
		private System.Windows.Forms.GroupBox SearchContentGroupBox;
		private System.Windows.Forms.RadioButton ContentSearchFastRadioButton;
		private System.Windows.Forms.RadioButton ContentSearchNormalRadioButton;
		private System.Windows.Forms.RadioButton ContentSearchNoneRadioButton;
		private System.Windows.Forms.GroupBox SearchTitleGroupBox;
		private System.Windows.Forms.RadioButton TitleSearchFastRadioButton;
		private System.Windows.Forms.RadioButton TitleSearchNormalRadioButton;
		private System.Windows.Forms.RadioButton TitleSearchNoneRadioButton;
		private System.Windows.Forms.GroupBox ShoppingGroupBox;
		private System.Windows.Forms.Label GestureCommentLabel;
		private System.Windows.Forms.GroupBox LicenceGroupBox;
		private System.Windows.Forms.Label LicenceMessageLabel;
		private System.Windows.Forms.Button LicenceButton;
		private System.Windows.Forms.TextBox LicenceTextBox;
		private System.Windows.Forms.CheckBox CmEnableCheckBox;
		private System.Windows.Forms.Label AboutLicenceLabel;
		private System.Windows.Forms.PictureBox LeftAreaPictureBox;
		private System.Windows.Forms.Label HusenGridSizeCautionLabel;
		private System.Windows.Forms.Button ImportCategoryFileButton;
		private System.Windows.Forms.OpenFileDialog CategoryFileOpenFileDialog;
		private System.Windows.Forms.ComboBox BackImageLayoutComboBox;
		private System.Windows.Forms.ComboBox TitleImageLayoutComboBox;
		private System.Windows.Forms.ComboBox ContentImageLayoutComboBox;
	}
}
