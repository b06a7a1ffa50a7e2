/*
 * Implements the main note window, which shows one page at a time from a BindingSource over the
 * pages held in the shared BibourokuData.NoteData. A page can be viewed or edited, and it can be
 * shown as ink (pen mode) or as rich text (type mode). Navigation, tab, search and bookmark
 * handlers all end in MovePage, which may ask whether to save edits, then picks the pen mode and
 * calls RewriteNote to load the page into the controls. RewriteCategoryData paints the category
 * look and the typed view image, setToolBarIcon decides which tools are shown, and FitInkPicture
 * scales ink and image. The fields penMode, editMode, selectTab, nowPage and imageMemo are shared
 * by all of these steps, so each mode change must set the field before the redraw helpers read it.
 * SavePageData copies the controls back into nowPage and writes the page and the note data to XML.
 */
using System.Windows.Forms;
using Microsoft.Ink;
using System.Collections.Generic;
using System.Drawing;
using System;

namespace Bibouroku
{
	/// <summary>
	/// 備忘録メイン画面クラス
	/// </summary>
	public class NoteForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container that owns the two context menus and the binding navigator created with it, so
		/// Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip NoteToolStrip;
		private System.Windows.Forms.ToolStripSplitButton PenSelectToolStripSplitButton;
		private System.Windows.Forms.ToolStripMenuItem FutojiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ChuujiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HosojiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem KeikouToolStripMenuItem;
		private System.Windows.Forms.ToolStripSplitButton ColorSelectToolStripSplitButton;
		private System.Windows.Forms.ToolStripMenuItem KuroPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AoPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AkaPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MidoriPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem KiiroPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PinkPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem KimidoriPenToolStripMenuItem;
        /// <summary>
        /// Background colours of the two text boxes in edit mode. They also mark which box has
        /// focus, because FontSelectToolStripButton_Click and applyFont choose their target by
        /// comparing BackColor with TEXT_BOX_EDIT_COLOR.
        /// </summary>
        private System.Drawing.Color TEXT_BOX_EDIT_COLOR = Color.LightYellow;
        private System.Drawing.Color TEXT_BOX_UNEDIT_COLOR = Color.WhiteSmoke;
        private System.Windows.Forms.ColorDialog PenColorDialog;
		private System.Windows.Forms.ToolStripMenuItem OriginalColorPenToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton ShowHusenToolStripButton;
		private System.Windows.Forms.ToolStripButton EditModeToolStripButton;
		private System.Windows.Forms.ToolStripButton InputMethodToolStripButton;
		private System.Windows.Forms.ToolStripSplitButton EraseToolStripSplitButton;
		private System.Windows.Forms.ToolStripMenuItem StrokeEraseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MiddleEraseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SmallEraseToolStripMenuItem;
		private System.Windows.Forms.Label CategoryLabel;
		private System.Windows.Forms.ContextMenuStrip CategorySelectContextMenuStrip;
		private System.Windows.Forms.ToolStripButton ToTextToolStripButton;
		private System.Windows.Forms.ToolStripMenuItem NavyPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer NoteToolStripContainer;
        private System.Windows.Forms.Panel PenModePanel;
        private Microsoft.Ink.InkPicture NoteTitleInkPicture;
        private Microsoft.Ink.InkEdit NoteTitleRichTextBox;
        private Microsoft.Ink.InkPicture NoteContentInkPicture;
        private System.Windows.Forms.Panel TypeModePanel;
        private Microsoft.Ink.InkEdit NoteContentRichTextBox;
        private System.Windows.Forms.Button ChangeCategoryButton0;
        private System.Windows.Forms.BindingNavigator NoteBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.Panel TabButtonAreaPanel;
        private System.Windows.Forms.Panel NoteLeftAreaPanel;
        private System.Windows.Forms.Panel CenterPanel;
        private System.Windows.Forms.Button ChangeCategoryButton4;
        private System.Windows.Forms.Button ChangeCategoryButton3;
        private System.Windows.Forms.Button ChangeCategoryButton2;
        private System.Windows.Forms.Button ChangeCategoryButton1;
        private System.Windows.Forms.Button ChangeCategoryButton5;
        private System.Windows.Forms.ToolStripButton WinStyleToolStripButton;
        private System.Windows.Forms.ContextMenuStrip NoteContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ClipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PageInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpacityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TopMostToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton FontSelectToolStripButton;
        private System.Windows.Forms.FontDialog NoteFontDialog;
        private System.Windows.Forms.ToolStripButton ClipToolStripButton;
        private System.Windows.Forms.ToolStripButton CalenderToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator EditToolStripSeparator;
        private System.Windows.Forms.Label NoPageMessageLabel;
        private System.Windows.Forms.ToolStripButton PageInfoToolStripButton;
        private System.Windows.Forms.ToolStripButton BookmarkToolStripButton;
        private System.Windows.Forms.ToolStripButton NextBookmarkToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem BookmarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalenderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NextBookmarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeletePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NextPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowHusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InputMethodToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ToolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BasicToolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NavigateToolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox SearchToolStripTextBox;
        private System.Windows.Forms.ToolStripButton SearchToolStripButton;
        private System.Windows.Forms.ToolStripButton SelectToolStripButton;
        private System.Windows.Forms.ToolStripButton FitToolStripButton;
        private System.Windows.Forms.ToolStripButton ShowTitleToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem FitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowTitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteImageToolStripMenuItem;
        private System.Windows.Forms.PictureBox NoteTypeViewPictureBox;
        private System.Windows.Forms.SplitContainer TypeInputModeSplitContainer;
        private System.Windows.Forms.Label TypeTitleInputLabel;
        private System.Windows.Forms.Label TypeContentInputLabel;
		/// <summary>
		/// Disposes the designer container only when called from Dispose(), then lets the base form
		/// release its own handles.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem BigEraseToolStripMenuItem;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteForm));
            this.NoteToolStrip = new System.Windows.Forms.ToolStrip();
            this.EditModeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.InputMethodToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ShowTitleToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.PenSelectToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.FutojiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChuujiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HosojiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KeikouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EraseToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.StrokeEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            BigEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmallEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FontSelectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ColorSelectToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.NavyPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AoPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AkaPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MidoriPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KiiroPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PinkPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KimidoriPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KuroPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OriginalColorPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToTextToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ShowHusenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.BookmarkToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ClipToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CalenderToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PageInfoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.WinStyleToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PenColorDialog = new System.Windows.Forms.ColorDialog();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.CategorySelectContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NoteToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.CenterPanel = new System.Windows.Forms.Panel();
            this.NoPageMessageLabel = new System.Windows.Forms.Label();
            this.TypeInputModeSplitContainer = new System.Windows.Forms.SplitContainer();
            this.TypeTitleInputLabel = new System.Windows.Forms.Label();
            this.NoteTitleRichTextBox = new Microsoft.Ink.InkEdit();
            this.NoteContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CalenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AddPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.NextPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NextBookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BasicToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NavigateToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PageInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TypeContentInputLabel = new System.Windows.Forms.Label();
            this.NoteContentRichTextBox = new Microsoft.Ink.InkEdit();
            this.PenModePanel = new System.Windows.Forms.Panel();
            this.NoteTitleInkPicture = new Microsoft.Ink.InkPicture();
            this.NoteContentInkPicture = new Microsoft.Ink.InkPicture();
            this.TypeModePanel = new System.Windows.Forms.Panel();
            this.NoteTypeViewPictureBox = new System.Windows.Forms.PictureBox();
            this.TabButtonAreaPanel = new System.Windows.Forms.Panel();
            this.ChangeCategoryButton5 = new System.Windows.Forms.Button();
            this.ChangeCategoryButton4 = new System.Windows.Forms.Button();
            this.ChangeCategoryButton3 = new System.Windows.Forms.Button();
            this.ChangeCategoryButton2 = new System.Windows.Forms.Button();
            this.ChangeCategoryButton1 = new System.Windows.Forms.Button();
            this.ChangeCategoryButton0 = new System.Windows.Forms.Button();
            this.NoteLeftAreaPanel = new System.Windows.Forms.Panel();
            this.NoteBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.NextBookmarkToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SearchToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.SearchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.NoteFontDialog = new System.Windows.Forms.FontDialog();
            this.NoteToolStrip.SuspendLayout();
            this.NoteToolStripContainer.ContentPanel.SuspendLayout();
            this.NoteToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.NoteToolStripContainer.SuspendLayout();
            this.CenterPanel.SuspendLayout();
            this.TypeInputModeSplitContainer.Panel1.SuspendLayout();
            this.TypeInputModeSplitContainer.Panel2.SuspendLayout();
            this.TypeInputModeSplitContainer.SuspendLayout();
            this.NoteContextMenuStrip.SuspendLayout();
            this.PenModePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTitleInkPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteContentInkPicture)).BeginInit();
            this.TypeModePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeViewPictureBox)).BeginInit();
            this.TabButtonAreaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteBindingNavigator)).BeginInit();
            this.NoteBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // NoteToolStrip
            // 
            this.NoteToolStrip.AllowDrop = true;
            this.NoteToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.NoteToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditModeToolStripButton,
            this.InputMethodToolStripButton,
            this.ShowTitleToolStripButton,
            this.FitToolStripButton,
            this.ToolStripSeparator,
            this.PenSelectToolStripSplitButton,
            this.EraseToolStripSplitButton,
            this.SelectToolStripButton,
            this.FontSelectToolStripButton,
            this.ColorSelectToolStripSplitButton,
            this.ToTextToolStripButton,
            this.EditToolStripSeparator,
            this.ShowHusenToolStripButton,
            this.BookmarkToolStripButton,
            this.ClipToolStripButton,
            this.CalenderToolStripButton,
            this.PageInfoToolStripButton,
            this.WinStyleToolStripButton});
            this.NoteToolStrip.Location = new System.Drawing.Point(3, 0);
            this.NoteToolStrip.Name = "NoteToolStrip";
            this.NoteToolStrip.Size = new System.Drawing.Size(369, 25);
            this.NoteToolStrip.TabIndex = 0;
            this.NoteToolStrip.Text = "NoteToolStrip";
            // 
            // EditModeToolStripButton
            // 
            this.EditModeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditModeToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_edit;
            this.EditModeToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EditModeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditModeToolStripButton.Name = "EditModeToolStripButton";
            this.EditModeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditModeToolStripButton.Text = "閲覧";
            this.EditModeToolStripButton.Click += new System.EventHandler(this.EditModeToolStripButton_Click);
            // 
            // InputMethodToolStripButton
            // 
            this.InputMethodToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InputMethodToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("InputMethodToolStripButton.Image")));
            this.InputMethodToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InputMethodToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InputMethodToolStripButton.Name = "InputMethodToolStripButton";
            this.InputMethodToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.InputMethodToolStripButton.Text = "ペン入力";
            this.InputMethodToolStripButton.Click += new System.EventHandler(this.InputMethodToolStripButton_Click);
            // 
            // ShowTitleToolStripButton
            // 
            this.ShowTitleToolStripButton.Checked = true;
            this.ShowTitleToolStripButton.CheckOnClick = true;
            this.ShowTitleToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowTitleToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowTitleToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_title;
            this.ShowTitleToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowTitleToolStripButton.Name = "ShowTitleToolStripButton";
            this.ShowTitleToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ShowTitleToolStripButton.Text = "表題表示";
            this.ShowTitleToolStripButton.Visible = false;
            this.ShowTitleToolStripButton.Click += new System.EventHandler(this.ShowTitle_Click);
            // 
            // FitToolStripButton
            // 
            this.FitToolStripButton.CheckOnClick = true;
            this.FitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FitToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_fit;
            this.FitToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FitToolStripButton.Name = "FitToolStripButton";
            this.FitToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FitToolStripButton.Text = "全体表示";
            this.FitToolStripButton.ToolTipText = "全体表示";
            this.FitToolStripButton.Click += new System.EventHandler(this.FitInkPicture_Click);
            // 
            // ToolStripSeparator
            // 
            this.ToolStripSeparator.Name = "ToolStripSeparator";
            this.ToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // PenSelectToolStripSplitButton
            // 
            this.PenSelectToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PenSelectToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FutojiToolStripMenuItem,
            this.ChuujiToolStripMenuItem,
            this.HosojiToolStripMenuItem,
            this.KeikouToolStripMenuItem});
            this.PenSelectToolStripSplitButton.Image = global::Bibouroku.Properties.Resources.icon_pen1;
            this.PenSelectToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PenSelectToolStripSplitButton.Name = "PenSelectToolStripSplitButton";
            this.PenSelectToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.PenSelectToolStripSplitButton.Text = "ペン選択";
            this.PenSelectToolStripSplitButton.ButtonClick += new System.EventHandler(this.PenSelectToolStripSplitButton_ButtonClick);
            // 
            // FutojiToolStripMenuItem
            // 
            this.FutojiToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen3;
            this.FutojiToolStripMenuItem.Name = "FutojiToolStripMenuItem";
            this.FutojiToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.FutojiToolStripMenuItem.Text = "太字";
            this.FutojiToolStripMenuItem.Click += new System.EventHandler(this.FutojiToolStripMenuItem_Click);
            // 
            // ChuujiToolStripMenuItem
            // 
            this.ChuujiToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen2;
            this.ChuujiToolStripMenuItem.Name = "ChuujiToolStripMenuItem";
            this.ChuujiToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ChuujiToolStripMenuItem.Text = "中字";
            this.ChuujiToolStripMenuItem.Click += new System.EventHandler(this.ChuujiToolStripMenuItem_Click);
            // 
            // HosojiToolStripMenuItem
            // 
            this.HosojiToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen1;
            this.HosojiToolStripMenuItem.Name = "HosojiToolStripMenuItem";
            this.HosojiToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.HosojiToolStripMenuItem.Text = "細字";
            this.HosojiToolStripMenuItem.Click += new System.EventHandler(this.HosojiToolStripMenuItem_Click);
            // 
            // KeikouToolStripMenuItem
            // 
            this.KeikouToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen4;
            this.KeikouToolStripMenuItem.Name = "KeikouToolStripMenuItem";
            this.KeikouToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.KeikouToolStripMenuItem.Text = "蛍光ペン";
            this.KeikouToolStripMenuItem.Click += new System.EventHandler(this.KeikouToolStripMenuItem_Click);
            // 
            // EraseToolStripSplitButton
            // 
            this.EraseToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EraseToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StrokeEraseToolStripMenuItem,
            BigEraseToolStripMenuItem,
            this.MiddleEraseToolStripMenuItem,
            this.SmallEraseToolStripMenuItem});
            this.EraseToolStripSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("EraseToolStripSplitButton.Image")));
            this.EraseToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EraseToolStripSplitButton.Name = "EraseToolStripSplitButton";
            this.EraseToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.EraseToolStripSplitButton.Text = "消しゴム";
            this.EraseToolStripSplitButton.ButtonClick += new System.EventHandler(this.EraseToolStripSplitButton_ButtonClick);
            // 
            // StrokeEraseToolStripMenuItem
            // 
            this.StrokeEraseToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen;
            this.StrokeEraseToolStripMenuItem.Name = "StrokeEraseToolStripMenuItem";
            this.StrokeEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.StrokeEraseToolStripMenuItem.Text = "ひと筆";
            this.StrokeEraseToolStripMenuItem.Click += new System.EventHandler(this.StrokeEraseToolStripMenuItem_Click);
            // 
            // BigEraseToolStripMenuItem
            // 
            BigEraseToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen3;
            BigEraseToolStripMenuItem.Name = "BigEraseToolStripMenuItem";
            BigEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            BigEraseToolStripMenuItem.Text = "太";
            BigEraseToolStripMenuItem.Click += new System.EventHandler(this.BigEraseToolStripMenuItem_Click);
            // 
            // MiddleEraseToolStripMenuItem
            // 
            this.MiddleEraseToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen2;
            this.MiddleEraseToolStripMenuItem.Name = "MiddleEraseToolStripMenuItem";
            this.MiddleEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.MiddleEraseToolStripMenuItem.Text = "中";
            this.MiddleEraseToolStripMenuItem.Click += new System.EventHandler(this.MiddleEraseToolStripMenuItem_Click);
            // 
            // SmallEraseToolStripMenuItem
            // 
            this.SmallEraseToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pen1;
            this.SmallEraseToolStripMenuItem.Name = "SmallEraseToolStripMenuItem";
            this.SmallEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.SmallEraseToolStripMenuItem.Text = "細";
            this.SmallEraseToolStripMenuItem.Click += new System.EventHandler(this.SmallEraseToolStripMenuItem_Click);
            // 
            // SelectToolStripButton
            // 
            this.SelectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_select;
            this.SelectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectToolStripButton.Name = "SelectToolStripButton";
            this.SelectToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectToolStripButton.Text = "選択";
            this.SelectToolStripButton.Click += new System.EventHandler(this.SelectToolStripButton_Click);
            // 
            // FontSelectToolStripButton
            // 
            this.FontSelectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FontSelectToolStripButton.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FontSelectToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_font;
            this.FontSelectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FontSelectToolStripButton.Name = "FontSelectToolStripButton";
            this.FontSelectToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FontSelectToolStripButton.Text = "A";
            this.FontSelectToolStripButton.ToolTipText = "フォント選択";
            this.FontSelectToolStripButton.Click += new System.EventHandler(this.FontSelectToolStripButton_Click);
            // 
            // ColorSelectToolStripSplitButton
            // 
            this.ColorSelectToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ColorSelectToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavyPenToolStripMenuItem,
            this.AoPenToolStripMenuItem,
            this.AkaPenToolStripMenuItem,
            this.MidoriPenToolStripMenuItem,
            this.KiiroPenToolStripMenuItem,
            this.PinkPenToolStripMenuItem,
            this.KimidoriPenToolStripMenuItem,
            this.KuroPenToolStripMenuItem,
            this.OriginalColorPenToolStripMenuItem});
            this.ColorSelectToolStripSplitButton.ForeColor = System.Drawing.Color.Navy;
            this.ColorSelectToolStripSplitButton.Image = global::Bibouroku.Properties.Resources.icon_color1;
            this.ColorSelectToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ColorSelectToolStripSplitButton.Name = "ColorSelectToolStripSplitButton";
            this.ColorSelectToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.ColorSelectToolStripSplitButton.Text = "色選択";
            this.ColorSelectToolStripSplitButton.ButtonClick += new System.EventHandler(this.ColorSelectToolStripSplitButton_ButtonClick);
            // 
            // NavyPenToolStripMenuItem
            // 
            this.NavyPenToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.NavyPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color1;
            this.NavyPenToolStripMenuItem.Name = "NavyPenToolStripMenuItem";
            this.NavyPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NavyPenToolStripMenuItem.Text = "標準";
            this.NavyPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // AoPenToolStripMenuItem
            // 
            this.AoPenToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
            this.AoPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color2;
            this.AoPenToolStripMenuItem.Name = "AoPenToolStripMenuItem";
            this.AoPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.AoPenToolStripMenuItem.Text = "青";
            this.AoPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // AkaPenToolStripMenuItem
            // 
            this.AkaPenToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.AkaPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color3;
            this.AkaPenToolStripMenuItem.Name = "AkaPenToolStripMenuItem";
            this.AkaPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.AkaPenToolStripMenuItem.Text = "赤";
            this.AkaPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // MidoriPenToolStripMenuItem
            // 
            this.MidoriPenToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
            this.MidoriPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color4;
            this.MidoriPenToolStripMenuItem.Name = "MidoriPenToolStripMenuItem";
            this.MidoriPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.MidoriPenToolStripMenuItem.Text = "緑";
            this.MidoriPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // KiiroPenToolStripMenuItem
            // 
            this.KiiroPenToolStripMenuItem.ForeColor = System.Drawing.Color.Yellow;
            this.KiiroPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color5;
            this.KiiroPenToolStripMenuItem.Name = "KiiroPenToolStripMenuItem";
            this.KiiroPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.KiiroPenToolStripMenuItem.Text = "黄";
            this.KiiroPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // PinkPenToolStripMenuItem
            // 
            this.PinkPenToolStripMenuItem.ForeColor = System.Drawing.Color.Pink;
            this.PinkPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color6;
            this.PinkPenToolStripMenuItem.Name = "PinkPenToolStripMenuItem";
            this.PinkPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PinkPenToolStripMenuItem.Text = "ピンク";
            this.PinkPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // KimidoriPenToolStripMenuItem
            // 
            this.KimidoriPenToolStripMenuItem.ForeColor = System.Drawing.Color.GreenYellow;
            this.KimidoriPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color7;
            this.KimidoriPenToolStripMenuItem.Name = "KimidoriPenToolStripMenuItem";
            this.KimidoriPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.KimidoriPenToolStripMenuItem.Text = "黄緑";
            this.KimidoriPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // KuroPenToolStripMenuItem
            // 
            this.KuroPenToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.KuroPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_color8;
            this.KuroPenToolStripMenuItem.Name = "KuroPenToolStripMenuItem";
            this.KuroPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.KuroPenToolStripMenuItem.Text = "黒";
            this.KuroPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // OriginalColorPenToolStripMenuItem
            // 
            this.OriginalColorPenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_colors;
            this.OriginalColorPenToolStripMenuItem.Name = "OriginalColorPenToolStripMenuItem";
            this.OriginalColorPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.OriginalColorPenToolStripMenuItem.Text = "色の選択...";
            this.OriginalColorPenToolStripMenuItem.Click += new System.EventHandler(this.OriginalColorPenToolStripMenuItem_Click);
            // 
            // ToTextToolStripButton
            // 
            this.ToTextToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToTextToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ToTextToolStripButton.Image")));
            this.ToTextToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToTextToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToTextToolStripButton.Name = "ToTextToolStripButton";
            this.ToTextToolStripButton.Size = new System.Drawing.Size(36, 22);
            this.ToTextToolStripButton.Text = "変換";
            this.ToTextToolStripButton.Click += new System.EventHandler(this.ToTextToolStripButton_Click);
            // 
            // EditToolStripSeparator
            // 
            this.EditToolStripSeparator.Name = "EditToolStripSeparator";
            this.EditToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // ShowHusenToolStripButton
            // 
            this.ShowHusenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowHusenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ShowHusenToolStripButton.Image")));
            this.ShowHusenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowHusenToolStripButton.Name = "ShowHusenToolStripButton";
            this.ShowHusenToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ShowHusenToolStripButton.Text = "付箋表示";
            this.ShowHusenToolStripButton.Click += new System.EventHandler(this.ShowHusenToolStripButton_Click);
            // 
            // BookmarkToolStripButton
            // 
            this.BookmarkToolStripButton.CheckOnClick = true;
            this.BookmarkToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BookmarkToolStripButton.Image = global::Bibouroku.Properties.Resources.bookmark;
            this.BookmarkToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BookmarkToolStripButton.Name = "BookmarkToolStripButton";
            this.BookmarkToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.BookmarkToolStripButton.Text = "しおり";
            this.BookmarkToolStripButton.Click += new System.EventHandler(this.BookmarkButton_Click);
            // 
            // ClipToolStripButton
            // 
            this.ClipToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClipToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_clip;
            this.ClipToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClipToolStripButton.Name = "ClipToolStripButton";
            this.ClipToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ClipToolStripButton.Text = "toolStripButton1";
            this.ClipToolStripButton.ToolTipText = "関連ファイルを開く";
            this.ClipToolStripButton.Click += new System.EventHandler(this.OpenLinkFile_Click);
            // 
            // CalenderToolStripButton
            // 
            this.CalenderToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CalenderToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_calender;
            this.CalenderToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CalenderToolStripButton.Name = "CalenderToolStripButton";
            this.CalenderToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.CalenderToolStripButton.Text = "toolStripButton1";
            this.CalenderToolStripButton.ToolTipText = "予定日";
            this.CalenderToolStripButton.Click += new System.EventHandler(this.CalenderToolStripButton_Click);
            // 
            // PageInfoToolStripButton
            // 
            this.PageInfoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PageInfoToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_info;
            this.PageInfoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageInfoToolStripButton.Name = "PageInfoToolStripButton";
            this.PageInfoToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.PageInfoToolStripButton.Text = "ページ情報";
            this.PageInfoToolStripButton.Click += new System.EventHandler(this.PageInfo_Click);
            // 
            // WinStyleToolStripButton
            // 
            this.WinStyleToolStripButton.CheckOnClick = true;
            this.WinStyleToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinStyleToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_WinFront;
            this.WinStyleToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinStyleToolStripButton.Name = "WinStyleToolStripButton";
            this.WinStyleToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.WinStyleToolStripButton.Text = "常に前面表示";
            this.WinStyleToolStripButton.Click += new System.EventHandler(this.TopMostButton_Click);
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CategoryLabel.BackColor = System.Drawing.Color.Transparent;
            this.CategoryLabel.ContextMenuStrip = this.CategorySelectContextMenuStrip;
            this.CategoryLabel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CategoryLabel.ForeColor = System.Drawing.Color.Gray;
            this.CategoryLabel.Location = new System.Drawing.Point(183, 301);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(132, 15);
            this.CategoryLabel.TabIndex = 1;
            this.CategoryLabel.Text = "分類";
            this.CategoryLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // CategorySelectContextMenuStrip
            // 
            this.CategorySelectContextMenuStrip.Name = "CategorySelectContextMenuStrip";
            this.CategorySelectContextMenuStrip.ShowImageMargin = false;
            this.CategorySelectContextMenuStrip.Size = new System.Drawing.Size(36, 4);
            // 
            // NoteToolStripContainer
            // 
            // 
            // NoteToolStripContainer.BottomToolStripPanel
            // 
            this.NoteToolStripContainer.BottomToolStripPanelVisible = false;
            // 
            // NoteToolStripContainer.ContentPanel
            // 
            this.NoteToolStripContainer.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.NoteToolStripContainer.ContentPanel.Controls.Add(this.CenterPanel);
            this.NoteToolStripContainer.ContentPanel.Controls.Add(this.TabButtonAreaPanel);
            this.NoteToolStripContainer.ContentPanel.Controls.Add(this.NoteLeftAreaPanel);
            this.NoteToolStripContainer.ContentPanel.Size = new System.Drawing.Size(372, 316);
            this.NoteToolStripContainer.ContentPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.NoteToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // NoteToolStripContainer.LeftToolStripPanel
            // 
            this.NoteToolStripContainer.LeftToolStripPanelVisible = false;
            this.NoteToolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.NoteToolStripContainer.Name = "NoteToolStripContainer";
            // 
            // NoteToolStripContainer.RightToolStripPanel
            // 
            this.NoteToolStripContainer.RightToolStripPanelVisible = false;
            this.NoteToolStripContainer.Size = new System.Drawing.Size(372, 366);
            this.NoteToolStripContainer.TabIndex = 15;
            this.NoteToolStripContainer.Text = "toolStripContainer1";
            // 
            // NoteToolStripContainer.TopToolStripPanel
            // 
            this.NoteToolStripContainer.TopToolStripPanel.Controls.Add(this.NoteToolStrip);
            this.NoteToolStripContainer.TopToolStripPanel.Controls.Add(this.NoteBindingNavigator);
            // 
            // CenterPanel
            // 
            this.CenterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CenterPanel.BackColor = System.Drawing.Color.White;
            this.CenterPanel.Controls.Add(this.NoPageMessageLabel);
            this.CenterPanel.Controls.Add(this.CategoryLabel);
            this.CenterPanel.Controls.Add(this.TypeInputModeSplitContainer);
            this.CenterPanel.Controls.Add(this.PenModePanel);
            this.CenterPanel.Controls.Add(this.TypeModePanel);
            this.CenterPanel.Location = new System.Drawing.Point(32, 0);
            this.CenterPanel.Name = "CenterPanel";
            this.CenterPanel.Size = new System.Drawing.Size(318, 316);
            this.CenterPanel.TabIndex = 16;
            this.CenterPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            // 
            // NoPageMessageLabel
            // 
            this.NoPageMessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoPageMessageLabel.AutoSize = true;
            this.NoPageMessageLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NoPageMessageLabel.Location = new System.Drawing.Point(113, 152);
            this.NoPageMessageLabel.Name = "NoPageMessageLabel";
            this.NoPageMessageLabel.Size = new System.Drawing.Size(100, 12);
            this.NoPageMessageLabel.TabIndex = 3;
            this.NoPageMessageLabel.Text = "(ページがありません)";
            this.NoPageMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoPageMessageLabel.Visible = false;
            // 
            // TypeInputModeSplitContainer
            // 
            this.TypeInputModeSplitContainer.BackColor = System.Drawing.Color.Transparent;
            this.TypeInputModeSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeInputModeSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.TypeInputModeSplitContainer.Name = "TypeInputModeSplitContainer";
            this.TypeInputModeSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // TypeInputModeSplitContainer.Panel1
            // 
            this.TypeInputModeSplitContainer.Panel1.Controls.Add(this.TypeTitleInputLabel);
            this.TypeInputModeSplitContainer.Panel1.Controls.Add(this.NoteTitleRichTextBox);
            // 
            // TypeInputModeSplitContainer.Panel2
            // 
            this.TypeInputModeSplitContainer.Panel2.Controls.Add(this.TypeContentInputLabel);
            this.TypeInputModeSplitContainer.Panel2.Controls.Add(this.NoteContentRichTextBox);
            this.TypeInputModeSplitContainer.Size = new System.Drawing.Size(318, 316);
            this.TypeInputModeSplitContainer.SplitterDistance = 82;
            this.TypeInputModeSplitContainer.TabIndex = 4;
            // 
            // TypeTitleInputLabel
            // 
            this.TypeTitleInputLabel.AutoSize = true;
            this.TypeTitleInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeTitleInputLabel.ForeColor = System.Drawing.Color.Gray;
            this.TypeTitleInputLabel.Location = new System.Drawing.Point(6, 8);
            this.TypeTitleInputLabel.Name = "TypeTitleInputLabel";
            this.TypeTitleInputLabel.Size = new System.Drawing.Size(29, 12);
            this.TypeTitleInputLabel.TabIndex = 1;
            this.TypeTitleInputLabel.Text = "表題";
            // 
            // NoteTitleRichTextBox
            // 
            this.NoteTitleRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteTitleRichTextBox.BackColor = System.Drawing.Color.White;
            this.NoteTitleRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoteTitleRichTextBox.ContextMenuStrip = this.NoteContextMenuStrip;
            this.NoteTitleRichTextBox.HideSelection = false;
            this.NoteTitleRichTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.NoteTitleRichTextBox.Location = new System.Drawing.Point(6, 23);
            this.NoteTitleRichTextBox.Name = "NoteTitleRichTextBox";
            this.NoteTitleRichTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NoteTitleRichTextBox.Size = new System.Drawing.Size(304, 60);
            this.NoteTitleRichTextBox.TabIndex = 0;
            this.NoteTitleRichTextBox.Text = "";
            this.NoteTitleRichTextBox.WordWrap = false;
            this.NoteTitleRichTextBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.NoteTitleRichTextBox.Enter += new System.EventHandler(this.NoteRichTextBox_Enter);
            // 
            // NoteContextMenuStrip
            // 
            this.NoteContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowHusenToolStripMenuItem,
            this.InputMethodToolStripMenuItem,
            this.ShowTitleToolStripMenuItem,
            this.FitToolStripMenuItem,
            this.toolStripSeparator2,
            this.CalenderToolStripMenuItem,
            this.ClipToolStripMenuItem,
            this.BookmarkToolStripMenuItem,
            this.DeleteImageToolStripMenuItem,
            this.toolStripSeparator1,
            this.AddPageToolStripMenuItem,
            this.DeletePageToolStripMenuItem,
            this.toolStripSeparator3,
            this.NextPageToolStripMenuItem,
            this.BackPageToolStripMenuItem,
            this.NextBookmarkToolStripMenuItem,
            this.toolStripSeparator4,
            this.ToolBarToolStripMenuItem,
            this.OpacityToolStripMenuItem,
            this.TopMostToolStripMenuItem,
            this.PageInfoToolStripMenuItem});
            this.NoteContextMenuStrip.Name = "NoteContextMenuStrip";
            this.NoteContextMenuStrip.Size = new System.Drawing.Size(185, 402);
            this.NoteContextMenuStrip.Opened += new System.EventHandler(this.NoteContextMenuStrip_Opened);
            // 
            // ShowHusenToolStripMenuItem
            // 
            this.ShowHusenToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_pin;
            this.ShowHusenToolStripMenuItem.Name = "ShowHusenToolStripMenuItem";
            this.ShowHusenToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ShowHusenToolStripMenuItem.Text = "付箋表示";
            this.ShowHusenToolStripMenuItem.Click += new System.EventHandler(this.ShowHusenToolStripButton_Click);
            // 
            // InputMethodToolStripMenuItem
            // 
            this.InputMethodToolStripMenuItem.Name = "InputMethodToolStripMenuItem";
            this.InputMethodToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.InputMethodToolStripMenuItem.Text = "モード変更";
            this.InputMethodToolStripMenuItem.Click += new System.EventHandler(this.InputMethodToolStripButton_Click);
            // 
            // ShowTitleToolStripMenuItem
            // 
            this.ShowTitleToolStripMenuItem.Checked = true;
            this.ShowTitleToolStripMenuItem.CheckOnClick = true;
            this.ShowTitleToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowTitleToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_title;
            this.ShowTitleToolStripMenuItem.Name = "ShowTitleToolStripMenuItem";
            this.ShowTitleToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ShowTitleToolStripMenuItem.Text = "表題表示";
            this.ShowTitleToolStripMenuItem.Visible = false;
            this.ShowTitleToolStripMenuItem.Click += new System.EventHandler(this.ShowTitle_Click);
            // 
            // FitToolStripMenuItem
            // 
            this.FitToolStripMenuItem.CheckOnClick = true;
            this.FitToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_fit;
            this.FitToolStripMenuItem.Name = "FitToolStripMenuItem";
            this.FitToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.FitToolStripMenuItem.Text = "全体表示";
            this.FitToolStripMenuItem.Click += new System.EventHandler(this.FitInkPicture_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // CalenderToolStripMenuItem
            // 
            this.CalenderToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_calender;
            this.CalenderToolStripMenuItem.Name = "CalenderToolStripMenuItem";
            this.CalenderToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.CalenderToolStripMenuItem.Text = "予定日";
            this.CalenderToolStripMenuItem.Click += new System.EventHandler(this.CalenderToolStripButton_Click);
            // 
            // ClipToolStripMenuItem
            // 
            this.ClipToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_clip;
            this.ClipToolStripMenuItem.Name = "ClipToolStripMenuItem";
            this.ClipToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ClipToolStripMenuItem.Text = "関連ファイルを開く";
            this.ClipToolStripMenuItem.Click += new System.EventHandler(this.OpenLinkFile_Click);
            // 
            // BookmarkToolStripMenuItem
            // 
            this.BookmarkToolStripMenuItem.CheckOnClick = true;
            this.BookmarkToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.bookmark;
            this.BookmarkToolStripMenuItem.Name = "BookmarkToolStripMenuItem";
            this.BookmarkToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.BookmarkToolStripMenuItem.Text = "しおり";
            this.BookmarkToolStripMenuItem.Click += new System.EventHandler(this.BookmarkButton_Click);
            // 
            // DeleteImageToolStripMenuItem
            // 
            this.DeleteImageToolStripMenuItem.Name = "DeleteImageToolStripMenuItem";
            this.DeleteImageToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.DeleteImageToolStripMenuItem.Text = "画像の削除";
            this.DeleteImageToolStripMenuItem.Click += new System.EventHandler(this.DeleteImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // AddPageToolStripMenuItem
            // 
            this.AddPageToolStripMenuItem.Name = "AddPageToolStripMenuItem";
            this.AddPageToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.AddPageToolStripMenuItem.Text = "新規追加";
            this.AddPageToolStripMenuItem.Click += new System.EventHandler(this.AddNewPage_Click);
            // 
            // DeletePageToolStripMenuItem
            // 
            this.DeletePageToolStripMenuItem.Name = "DeletePageToolStripMenuItem";
            this.DeletePageToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.DeletePageToolStripMenuItem.Text = "削除";
            this.DeletePageToolStripMenuItem.Click += new System.EventHandler(this.DeletePageToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // NextPageToolStripMenuItem
            // 
            this.NextPageToolStripMenuItem.Name = "NextPageToolStripMenuItem";
            this.NextPageToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.NextPageToolStripMenuItem.Text = "次のページ";
            this.NextPageToolStripMenuItem.Click += new System.EventHandler(this.NextPageToolStripMenuItem_Click);
            // 
            // BackPageToolStripMenuItem
            // 
            this.BackPageToolStripMenuItem.Name = "BackPageToolStripMenuItem";
            this.BackPageToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.BackPageToolStripMenuItem.Text = "前のページ";
            this.BackPageToolStripMenuItem.Click += new System.EventHandler(this.BackPageToolStripMenuItem_Click);
            // 
            // NextBookmarkToolStripMenuItem
            // 
            this.NextBookmarkToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.searchBookmark;
            this.NextBookmarkToolStripMenuItem.Name = "NextBookmarkToolStripMenuItem";
            this.NextBookmarkToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.NextBookmarkToolStripMenuItem.Text = "次のしおり";
            this.NextBookmarkToolStripMenuItem.Click += new System.EventHandler(this.NextBookmarkToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(181, 6);
            // 
            // ToolBarToolStripMenuItem
            // 
            this.ToolBarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BasicToolBarToolStripMenuItem,
            this.NavigateToolBarToolStripMenuItem});
            this.ToolBarToolStripMenuItem.Name = "ToolBarToolStripMenuItem";
            this.ToolBarToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ToolBarToolStripMenuItem.Text = "ツールバー表示";
            // 
            // BasicToolBarToolStripMenuItem
            // 
            this.BasicToolBarToolStripMenuItem.Name = "BasicToolBarToolStripMenuItem";
            this.BasicToolBarToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.BasicToolBarToolStripMenuItem.Text = "標準ツールバー";
            this.BasicToolBarToolStripMenuItem.Click += new System.EventHandler(this.BasicToolBarToolStripMenuItem_Click);
            // 
            // NavigateToolBarToolStripMenuItem
            // 
            this.NavigateToolBarToolStripMenuItem.Name = "NavigateToolBarToolStripMenuItem";
            this.NavigateToolBarToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.NavigateToolBarToolStripMenuItem.Text = "ナビゲートツールバー";
            this.NavigateToolBarToolStripMenuItem.Click += new System.EventHandler(this.NavigateToolBarToolStripMenuItem_Click);
            // 
            // OpacityToolStripMenuItem
            // 
            this.OpacityToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_WinTransparent;
            this.OpacityToolStripMenuItem.Name = "OpacityToolStripMenuItem";
            this.OpacityToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.OpacityToolStripMenuItem.Text = "透明度";
            // 
            // TopMostToolStripMenuItem
            // 
            this.TopMostToolStripMenuItem.CheckOnClick = true;
            this.TopMostToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_WinFront;
            this.TopMostToolStripMenuItem.Name = "TopMostToolStripMenuItem";
            this.TopMostToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.TopMostToolStripMenuItem.Text = "常に前面に表示する";
            this.TopMostToolStripMenuItem.Click += new System.EventHandler(this.TopMostButton_Click);
            // 
            // PageInfoToolStripMenuItem
            // 
            this.PageInfoToolStripMenuItem.Image = global::Bibouroku.Properties.Resources.icon_info;
            this.PageInfoToolStripMenuItem.Name = "PageInfoToolStripMenuItem";
            this.PageInfoToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.PageInfoToolStripMenuItem.Text = "ページ情報表示";
            this.PageInfoToolStripMenuItem.Click += new System.EventHandler(this.PageInfo_Click);
            // 
            // TypeContentInputLabel
            // 
            this.TypeContentInputLabel.AutoSize = true;
            this.TypeContentInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeContentInputLabel.ForeColor = System.Drawing.Color.Gray;
            this.TypeContentInputLabel.Location = new System.Drawing.Point(6, 0);
            this.TypeContentInputLabel.Name = "TypeContentInputLabel";
            this.TypeContentInputLabel.Size = new System.Drawing.Size(29, 12);
            this.TypeContentInputLabel.TabIndex = 2;
            this.TypeContentInputLabel.Text = "本文";
            // 
            // NoteContentRichTextBox
            // 
            this.NoteContentRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteContentRichTextBox.AutoWordSelection = true;
            this.NoteContentRichTextBox.BackColor = System.Drawing.Color.White;
            this.NoteContentRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoteContentRichTextBox.ContextMenuStrip = this.NoteContextMenuStrip;
            this.NoteContentRichTextBox.DetectUrls = false;
            this.NoteContentRichTextBox.HideSelection = false;
            this.NoteContentRichTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.NoteContentRichTextBox.Location = new System.Drawing.Point(6, 15);
            this.NoteContentRichTextBox.Name = "NoteContentRichTextBox";
            this.NoteContentRichTextBox.Size = new System.Drawing.Size(304, 197);
            this.NoteContentRichTextBox.TabIndex = 1;
            this.NoteContentRichTextBox.Text = "";
            this.NoteContentRichTextBox.WordWrap = false;
            this.NoteContentRichTextBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.NoteContentRichTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseUp);
            this.NoteContentRichTextBox.Enter += new System.EventHandler(this.NoteRichTextBox_Enter);
            this.NoteContentRichTextBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseMove);
            this.NoteContentRichTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseDown);
            // 
            // PenModePanel
            // 
            this.PenModePanel.BackColor = System.Drawing.Color.Transparent;
            this.PenModePanel.Controls.Add(this.NoteTitleInkPicture);
            this.PenModePanel.Controls.Add(this.NoteContentInkPicture);
            this.PenModePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PenModePanel.Location = new System.Drawing.Point(0, 0);
            this.PenModePanel.Name = "PenModePanel";
            this.PenModePanel.Size = new System.Drawing.Size(318, 316);
            this.PenModePanel.TabIndex = 0;
            this.PenModePanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            // 
            // NoteTitleInkPicture
            // 
            this.NoteTitleInkPicture.BackColor = System.Drawing.Color.Transparent;
            this.NoteTitleInkPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NoteTitleInkPicture.Location = new System.Drawing.Point(6, 8);
            this.NoteTitleInkPicture.MarginX = -2147483648;
            this.NoteTitleInkPicture.MarginY = -2147483648;
            this.NoteTitleInkPicture.Name = "NoteTitleInkPicture";
            this.NoteTitleInkPicture.Size = new System.Drawing.Size(306, 64);
            this.NoteTitleInkPicture.TabIndex = 0;
            this.NoteTitleInkPicture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.NoteTitleInkPicture.SelectionMoved += new Microsoft.Ink.InkOverlaySelectionMovedEventHandler(this.InkPicture_SelectionMoved);
            this.NoteTitleInkPicture.NewInAirPackets += new Microsoft.Ink.InkCollectorNewInAirPacketsEventHandler(this.NoteTitleInkPicture_NewInAirPackets);
            // 
            // NoteContentInkPicture
            // 
            this.NoteContentInkPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteContentInkPicture.BackColor = System.Drawing.Color.Transparent;
            this.NoteContentInkPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.NoteContentInkPicture.Location = new System.Drawing.Point(6, 72);
            this.NoteContentInkPicture.MarginX = -2147483648;
            this.NoteContentInkPicture.MarginY = -2147483648;
            this.NoteContentInkPicture.Name = "NoteContentInkPicture";
            this.NoteContentInkPicture.Size = new System.Drawing.Size(307, 226);
            this.NoteContentInkPicture.TabIndex = 2;
            this.NoteContentInkPicture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.NoteContentInkPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseUp);
            this.NoteContentInkPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseMove);
            this.NoteContentInkPicture.SelectionMoved += new Microsoft.Ink.InkOverlaySelectionMovedEventHandler(this.InkPicture_SelectionMoved);
            this.NoteContentInkPicture.NewInAirPackets += new Microsoft.Ink.InkCollectorNewInAirPacketsEventHandler(this.NoteContentInkPicture_NewInAirPackets);
            this.NoteContentInkPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseDown);
            // 
            // TypeModePanel
            // 
            this.TypeModePanel.BackColor = System.Drawing.Color.Transparent;
            this.TypeModePanel.Controls.Add(this.NoteTypeViewPictureBox);
            this.TypeModePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeModePanel.Location = new System.Drawing.Point(0, 0);
            this.TypeModePanel.Name = "TypeModePanel";
            this.TypeModePanel.Size = new System.Drawing.Size(318, 316);
            this.TypeModePanel.TabIndex = 3;
            this.TypeModePanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            // 
            // NoteTypeViewPictureBox
            // 
            this.NoteTypeViewPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteTypeViewPictureBox.Location = new System.Drawing.Point(6, 8);
            this.NoteTypeViewPictureBox.Name = "NoteTypeViewPictureBox";
            this.NoteTypeViewPictureBox.Size = new System.Drawing.Size(307, 290);
            this.NoteTypeViewPictureBox.TabIndex = 2;
            this.NoteTypeViewPictureBox.TabStop = false;
            this.NoteTypeViewPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseDown);
            this.NoteTypeViewPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseMove);
            this.NoteTypeViewPictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.NoteTypeViewPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NoteContentInkPicture_MouseUp);
            // 
            // TabButtonAreaPanel
            // 
            this.TabButtonAreaPanel.Controls.Add(this.ChangeCategoryButton5);
            this.TabButtonAreaPanel.Controls.Add(this.ChangeCategoryButton4);
            this.TabButtonAreaPanel.Controls.Add(this.ChangeCategoryButton3);
            this.TabButtonAreaPanel.Controls.Add(this.ChangeCategoryButton2);
            this.TabButtonAreaPanel.Controls.Add(this.ChangeCategoryButton1);
            this.TabButtonAreaPanel.Controls.Add(this.ChangeCategoryButton0);
            this.TabButtonAreaPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabButtonAreaPanel.Location = new System.Drawing.Point(348, 0);
            this.TabButtonAreaPanel.Name = "TabButtonAreaPanel";
            this.TabButtonAreaPanel.Size = new System.Drawing.Size(24, 316);
            this.TabButtonAreaPanel.TabIndex = 0;
            this.TabButtonAreaPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            // 
            // ChangeCategoryButton5
            // 
            this.ChangeCategoryButton5.Location = new System.Drawing.Point(0, 232);
            this.ChangeCategoryButton5.Name = "ChangeCategoryButton5";
            this.ChangeCategoryButton5.Size = new System.Drawing.Size(24, 47);
            this.ChangeCategoryButton5.TabIndex = 5;
            this.ChangeCategoryButton5.Text = "5";
            this.ChangeCategoryButton5.UseVisualStyleBackColor = true;
            this.ChangeCategoryButton5.Click += new System.EventHandler(this.ChangeCategoryButton_Click);
            // 
            // ChangeCategoryButton4
            // 
            this.ChangeCategoryButton4.Location = new System.Drawing.Point(0, 186);
            this.ChangeCategoryButton4.Name = "ChangeCategoryButton4";
            this.ChangeCategoryButton4.Size = new System.Drawing.Size(24, 47);
            this.ChangeCategoryButton4.TabIndex = 4;
            this.ChangeCategoryButton4.Text = "4";
            this.ChangeCategoryButton4.UseVisualStyleBackColor = true;
            this.ChangeCategoryButton4.Click += new System.EventHandler(this.ChangeCategoryButton_Click);
            // 
            // ChangeCategoryButton3
            // 
            this.ChangeCategoryButton3.Location = new System.Drawing.Point(0, 140);
            this.ChangeCategoryButton3.Name = "ChangeCategoryButton3";
            this.ChangeCategoryButton3.Size = new System.Drawing.Size(24, 47);
            this.ChangeCategoryButton3.TabIndex = 3;
            this.ChangeCategoryButton3.Text = "3";
            this.ChangeCategoryButton3.UseVisualStyleBackColor = true;
            this.ChangeCategoryButton3.Click += new System.EventHandler(this.ChangeCategoryButton_Click);
            // 
            // ChangeCategoryButton2
            // 
            this.ChangeCategoryButton2.Location = new System.Drawing.Point(0, 94);
            this.ChangeCategoryButton2.Name = "ChangeCategoryButton2";
            this.ChangeCategoryButton2.Size = new System.Drawing.Size(24, 47);
            this.ChangeCategoryButton2.TabIndex = 2;
            this.ChangeCategoryButton2.Text = "2";
            this.ChangeCategoryButton2.UseVisualStyleBackColor = true;
            this.ChangeCategoryButton2.Click += new System.EventHandler(this.ChangeCategoryButton_Click);
            // 
            // ChangeCategoryButton1
            // 
            this.ChangeCategoryButton1.Location = new System.Drawing.Point(0, 47);
            this.ChangeCategoryButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ChangeCategoryButton1.Name = "ChangeCategoryButton1";
            this.ChangeCategoryButton1.Size = new System.Drawing.Size(24, 48);
            this.ChangeCategoryButton1.TabIndex = 1;
            this.ChangeCategoryButton1.Text = "1";
            this.ChangeCategoryButton1.UseVisualStyleBackColor = true;
            this.ChangeCategoryButton1.Click += new System.EventHandler(this.ChangeCategoryButton_Click);
            // 
            // ChangeCategoryButton0
            // 
            this.ChangeCategoryButton0.Location = new System.Drawing.Point(0, 0);
            this.ChangeCategoryButton0.Name = "ChangeCategoryButton0";
            this.ChangeCategoryButton0.Size = new System.Drawing.Size(24, 48);
            this.ChangeCategoryButton0.TabIndex = 0;
            this.ChangeCategoryButton0.Text = "全て";
            this.ChangeCategoryButton0.UseVisualStyleBackColor = true;
            this.ChangeCategoryButton0.Click += new System.EventHandler(this.ChangeCategoryButton_Click);
            // 
            // NoteLeftAreaPanel
            // 
            this.NoteLeftAreaPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.NoteLeftAreaPanel.Location = new System.Drawing.Point(0, 0);
            this.NoteLeftAreaPanel.Name = "NoteLeftAreaPanel";
            this.NoteLeftAreaPanel.Size = new System.Drawing.Size(32, 316);
            this.NoteLeftAreaPanel.TabIndex = 0;
            this.NoteLeftAreaPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            // 
            // NoteBindingNavigator
            // 
            this.NoteBindingNavigator.AddNewItem = null;
            this.NoteBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.NoteBindingNavigator.DeleteItem = null;
            this.NoteBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.NoteBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.NextBookmarkToolStripButton,
            this.toolStripSeparator5,
            this.SearchToolStripTextBox,
            this.SearchToolStripButton,
            this.toolStripSeparator6,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.NoteBindingNavigator.Location = new System.Drawing.Point(3, 25);
            this.NoteBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.NoteBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.NoteBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.NoteBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.NoteBindingNavigator.Name = "NoteBindingNavigator";
            this.NoteBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.NoteBindingNavigator.Size = new System.Drawing.Size(338, 25);
            this.NoteBindingNavigator.TabIndex = 1;
            this.NoteBindingNavigator.Text = "bindingNavigator";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(38, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
            this.bindingNavigatorMoveFirstItem.Click += new System.EventHandler(this.MovePageButton_Click);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
            this.bindingNavigatorMovePreviousItem.Click += new System.EventHandler(this.MovePageButton_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(20, 12);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            this.bindingNavigatorPositionItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bindingNavigatorPositionItem_KeyUp);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "次に移動";
            this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.MovePageButton_Click);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "最後に移動";
            this.bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.MovePageButton_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // NextBookmarkToolStripButton
            // 
            this.NextBookmarkToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextBookmarkToolStripButton.Image = global::Bibouroku.Properties.Resources.searchBookmark;
            this.NextBookmarkToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextBookmarkToolStripButton.Name = "NextBookmarkToolStripButton";
            this.NextBookmarkToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.NextBookmarkToolStripButton.Text = "次のしおり";
            this.NextBookmarkToolStripButton.Click += new System.EventHandler(this.NextBookmarkToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // SearchToolStripTextBox
            // 
            this.SearchToolStripTextBox.Name = "SearchToolStripTextBox";
            this.SearchToolStripTextBox.Size = new System.Drawing.Size(50, 25);
            // 設計した幅を保つ（Mono は欄の幅を文字の幅にする。空なら0、長い文字なら広げる）
            this.SearchToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(this.SearchToolStripTextBox.Width, 0);
            this.SearchToolStripTextBox.TextBox.MaximumSize = this.SearchToolStripTextBox.TextBox.MinimumSize;
            this.SearchToolStripTextBox.ToolTipText = "キーワード";
            this.SearchToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchToolStripTextBox_KeyDown);
            // 
            // SearchToolStripButton
            // 
            this.SearchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SearchToolStripButton.Image = global::Bibouroku.Properties.Resources.icon_read;
            this.SearchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchToolStripButton.Name = "SearchToolStripButton";
            this.SearchToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SearchToolStripButton.Text = "検索";
            this.SearchToolStripButton.Click += new System.EventHandler(this.SearchToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新規追加";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.AddNewPage_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "削除";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.DeletePageToolStripButton_Click);
            // 
            // NoteFontDialog
            // 
            this.NoteFontDialog.AllowVerticalFonts = false;
            this.NoteFontDialog.ScriptsOnly = true;
            this.NoteFontDialog.ShowApply = true;
            this.NoteFontDialog.ShowColor = true;
            this.NoteFontDialog.Apply += new System.EventHandler(this.NoteFontDialog_Apply);
            // 
            // NoteForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 366);
            this.ContextMenuStrip = this.NoteContextMenuStrip;
            this.Controls.Add(this.NoteToolStripContainer);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NoteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "太郎君の備忘録";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NoteForm_FormClosed);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NoteForm_MouseDoubleClick);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.NoteForm_DragDrop);
            this.SizeChanged += new System.EventHandler(this.NoteForm_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoteForm_FormClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.NoteForm_DragEnter);
            this.Load += new System.EventHandler(this.NoteForm_Load);
            this.NoteToolStrip.ResumeLayout(false);
            this.NoteToolStrip.PerformLayout();
            this.NoteToolStripContainer.ContentPanel.ResumeLayout(false);
            this.NoteToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.NoteToolStripContainer.TopToolStripPanel.PerformLayout();
            this.NoteToolStripContainer.ResumeLayout(false);
            this.NoteToolStripContainer.PerformLayout();
            this.CenterPanel.ResumeLayout(false);
            this.CenterPanel.PerformLayout();
            this.TypeInputModeSplitContainer.Panel1.ResumeLayout(false);
            this.TypeInputModeSplitContainer.Panel1.PerformLayout();
            this.TypeInputModeSplitContainer.Panel2.ResumeLayout(false);
            this.TypeInputModeSplitContainer.Panel2.PerformLayout();
            this.TypeInputModeSplitContainer.ResumeLayout(false);
            this.NoteContextMenuStrip.ResumeLayout(false);
            this.PenModePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoteTitleInkPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteContentInkPicture)).EndInit();
            this.TypeModePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeViewPictureBox)).EndInit();
            this.TabButtonAreaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoteBindingNavigator)).EndInit();
            this.NoteBindingNavigator.ResumeLayout(false);
            this.NoteBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Both references come from the shared BibourokuData, so category names, page lists and
		/// window settings changed here are seen by the rest of the program.
		/// </summary>
		private CategoryList categoryList = BibourokuData.CategoryList;        
        private NoteData noteData = BibourokuData.NoteData;
        /// <summary>
        /// Last tablet cursor id seen hovering over each InkPicture. The ids start at 2, so the
        /// first in-air packet from a cursor with id 2 changes nothing, while id 3 switches that
        /// picture to erasing and any other new id switches it back to inking.
        /// </summary>
        private int NoteTitleInkPictureCursorId = 2;
        private int NoteContentInkPictureCursorId = 2;
        /// <summary>
        /// True when pages are shown as ink and false when they are shown as rich text. Only
        /// ChangePenMode writes this field, and setToolBarIcon, RewriteCategoryData and
        /// FitInkPicture read it.
        /// </summary>
        private bool penMode = false;
        /// <summary>
        /// True while the page is being edited. Only ChangeEditMode writes it, and most handlers
        /// check it to choose between saving, linking files or running mouse gestures.
        /// </summary>
        private bool editMode = false;
		/// <summary>
		/// Selected category tab: 0 is the "all" tab and 1 to 5 are category ids. It decides which
		/// page list is rebound after a delete or add, and which tab button is shown in bold.
		/// </summary>
		private int selectTab = 0;
		/// <summary>
		/// Unscaled image of the page on screen. RewriteNote fills it with a clone of the page
		/// image, a file drop replaces it, and SavePageData copies it back into the page.
		/// FitInkPicture never disposes it, only the scaled copies it makes from it.
		/// </summary>
		private Image imageMemo;
        /// <summary>
        /// Collects the points of a view-mode mouse gesture between MouseDown and MouseUp on the
        /// content area.
        /// </summary>
        private MouseGesture gesture = new MouseGesture();
        /// <summary>
        /// Page currently on screen. When the list is empty it is a new PageData that is never
        /// added to the note, so category and toolbar code always has a page to read.
        /// </summary>
        private PageData nowPage = new PageData();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NoteForm()
		{
			// Builds the controls, sets both ink pictures to the same starting pen and eraser, and
			// applies the saved window settings. It then binds the navigator to all pages and
			// shows the current page, or a placeholder page in category 1 when there are none.
			// Mode changes run before RewriteNote because RewriteNote and the helpers it calls
			// read penMode and editMode.
			InitializeComponent();

			//InkPictureコントロールごとに初期設定を行う

			//表題InkPicture
            NoteTitleInkPicture.DefaultDrawingAttributes.Color = System.Drawing.Color.Navy;    //インク色：紺
            NoteTitleInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;                 //筆記具：丸ペン
            NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;                       //編集モード：インク
			// These defaults match the Hosoji (fine) menu item, which is why the pen button below
			// starts with that item's icon.
			NoteTitleInkPicture.DefaultDrawingAttributes.Width = 10;                         //ペン幅：10
            NoteTitleInkPicture.EraserMode = InkOverlayEraserMode.StrokeErase;               //消しゴムモード：ひとふでずつ
			// Erasing starts stroke by stroke, so the eraser split button erases whole strokes
			// until an eraser size is picked from its menu.
			NoteTitleInkPicture.EraserWidth = 250;                                           //消しゴム幅：250
			
			//ページ内容InkPicture
            NoteContentInkPicture.DefaultDrawingAttributes.Color = System.Drawing.Color.Navy;    //インク色：紺
            NoteContentInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;                 //筆記具：丸ペン
            NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;                       //編集モード：インク
			NoteContentInkPicture.DefaultDrawingAttributes.Width = 10;                         //ペン幅：10
			NoteContentInkPicture.DefaultDrawingAttributes.Transparency = 0;                   //透過率：0（不透過）
            NoteContentInkPicture.EraserMode = InkOverlayEraserMode.StrokeErase;               //消しゴムモード：ひとふでずつ
			NoteContentInkPicture.EraserWidth = 250;                                           //消しゴム幅：250

            //最前面表示・透明度の初期設定
            ChangeTopMostMode(noteData.TopMost);
            // ChangeTopMostMode both applies and saves the flag, so creating the form writes the
            // note XML once.
            this.Opacity = noteData.Opacity;
			
			//ペンメニューの初期設定
			PenSelectToolStripSplitButton.Image = this.HosojiToolStripMenuItem.Image;
			
			//文字色設定の初期設定
			ColorSelectToolStripSplitButton.Image = this.NavyPenToolStripMenuItem.Image;
			
			//テキストボックスに初期フォントの設定
			Font noteTitleFont = new Font(BibourokuData.DefNoteTitleFontFamily, (float)Convert.ToDouble(BibourokuData.DefNoteTitleFontSize));
			NoteTitleRichTextBox.Font = noteTitleFont;
            NoteTitleRichTextBox.ImeMode = ImeMode.On;
			NoteTitleRichTextBox.ForeColor = System.Drawing.Color.Navy;
			Font noteContentFont = new Font(BibourokuData.DefNoteContentFontFamily, (float)Convert.ToDouble(BibourokuData.DefNoteContentFontSize));
			NoteContentRichTextBox.Font = noteContentFont;
			NoteContentRichTextBox.ImeMode = ImeMode.On;
			NoteContentRichTextBox.ForeColor = System.Drawing.Color.Navy;
			
			//カテゴリメニューを作成
			CreateCategoryMenu();
			
			//全ページのブックデータのリストを表示する
            NoteBindingNavigator.BindingSource = noteData.GetAllPageData();
			// The navigator starts on the "all" tab, so selectTab must agree with the list just
			// bound.
			selectTab = 0;

            // 1ページもなかったらダミーページを表示
            if (NoteBindingNavigator.BindingSource.Count == 0)
            {
                // Placeholder page for an empty note: it has category 1 so RewriteCategoryData has
                // a category to paint, and it is not added to any list.
                nowPage = new PageData();
                nowPage.CategoryId = 1;
            }
            else
            {
                nowPage = noteData.getCurrentPage();
            }

            // Pen mode is taken from the page before the edit mode is applied. Both calls run
            // setToolBarIcon and RewriteCategoryData, and RewriteNote then loads the page under
            // those modes.
            ChangePenMode(nowPage.PenMode);     
            ChangeEditMode(BibourokuData.DefEditMode);
			RewriteNote(nowPage);
			
			//備忘録ツールバーアイコンの状態を設定する
			setToolBarIcon();

            //透明度メニューを追加する
            for (int i = 0; i < DefaultConfig.OPACITY_LIST.Length; ++i)
            {
                ToolStripMenuItem ts = new ToolStripMenuItem();
                // Menu text is the transparency in percent, worked out as (1 − opacity) × 100. For
                // example, an entry of 0.5 gives "50%". OpacityToolStripMenuItem_Click parses this
                // text back, and NoteContextMenuStrip_Opened compares against it.
                ts.Text = ((1-DefaultConfig.OPACITY_LIST[i])*100) + "%";
                // All opacity items share one handler, which reads the chosen value from the
                // item's own text.
                ts.Click += OpacityToolStripMenuItem_Click;
                OpacityToolStripMenuItem.DropDownItems.Add(ts);
            }
		}

        /// <summary>
        /// Marks the note window as open for the rest of the program (NoteForm_FormClosed clears
        /// the flag) and lays out the two top tool strips.
        /// </summary>
        private void NoteForm_Load(object sender, EventArgs e)
        {
            BibourokuData.IsNoteOpen = true;
            // Mono はツールバーの行を最初のレイアウトで幅から決めるので、ナビゲーターを行いっぱいにして標準ツールバーと別の行に並べておく
            NoteBindingNavigator.Stretch = true;
            // This layout must run while Stretch is still true, or the navigator and the standard
            // tool strip can end up on the same row.
            NoteToolStripContainer.TopToolStripPanel.PerformLayout();
            NoteBindingNavigator.Stretch = false;
            // 幅もここで戻す（幅と位置が一度に変わると Mono は画面上のナビゲーターを元の位置に残す）
            NoteBindingNavigator.Width = NoteBindingNavigator.PreferredSize.Width;

            //描画スタイルの設定
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Redraw on resize and paint through a double buffer to reduce flicker when the ink
            // pictures and category backgrounds are repainted.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

		/// <summary>
		/// ナビゲーターのページ移動ボタンが押されたときの処理
		/// </summary>
		private void MovePageButton_Click(object sender, EventArgs e)
		{
			// The navigator has already moved its BindingSource position by the time this runs, so
			// MovePage only has to show the page at the new position.
			MovePage();
		}
		
		/// <summary>
		/// Lets the user type a 1-based page number and press Enter to jump to it. For example, "3"
		/// with five pages moves to position 2, while "0", "9" or "abc" keep the current position.
		/// </summary>
		private void bindingNavigatorPositionItem_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				//入力された位置を反映する（一覧にない位置や数字でなければそのまま）
				int position;
				// The number is converted from 1-based to 0-based only after the range check, so a
				// bad entry never moves the list.
				if (int.TryParse(bindingNavigatorPositionItem.Text, out position) && position > 0 && position <= NoteBindingNavigator.BindingSource.Count)
					NoteBindingNavigator.BindingSource.Position = position - 1;
				// MovePage runs even when the number was rejected, so the current page is
				// reloaded, and any unsaved edits go through the save prompt.
				MovePage();
				//入力欄には現在の位置を表示し直す
				bindingNavigatorPositionItem.Text = (NoteBindingNavigator.BindingSource.Position + 1).ToString();
			}
		}

		/// <summary>
		/// ペンモードを太字に変更する
		/// </summary>
		private void FutojiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//表題InkPictureのペンモードを変更
			NoteTitleInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;                                               //筆記具：丸ペン
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;                                                     //編集モード：インク
			// Thick pen: width 100, ten times the fine pen.
			NoteTitleInkPicture.DefaultDrawingAttributes.Width = 100;   //ペン幅：100
			NoteTitleInkPicture.DefaultDrawingAttributes.Transparency = 0;                                                  //透過率：0（不透過）
	
			//ページ内容InkPictureのペンモードを変更
			NoteContentInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;                                             //筆記具：丸ペン
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;                                                   //編集モード：インク
			NoteContentInkPicture.DefaultDrawingAttributes.Width = 100; //ペン幅：100
			NoteContentInkPicture.DefaultDrawingAttributes.Transparency = 0;                                                //透過率：0（不透過）
			
			//ペンメニューで選択しているアイコンを変更
			PenSelectToolStripSplitButton.Image = FutojiToolStripMenuItem.Image;
			
			//選択されたストロークの属性をInkPictureの属性に変更する
			TabletPCLib.ChangeStrokesAttributes(NoteTitleInkPicture.Selection, NoteTitleInkPicture.DefaultDrawingAttributes);
			// The new default pen is also applied to any selected strokes, so picking a pen while
			// strokes are selected restyles them. This must happen before the selection is cleared
			// below, or there would be nothing to restyle.
			TabletPCLib.ChangeStrokesAttributes(NoteContentInkPicture.Selection, NoteContentInkPicture.DefaultDrawingAttributes);
			
			//ストロークの選択幅変更のために選択を再設定する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			// Assigning an empty Strokes collection clears the selection so its box is not drawn
			// at the old stroke size. The Count check skips this when nothing is selected.
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
			
			//InkPictureを再描画
			NoteTitleInkPicture.Refresh();
			// Both pictures are refreshed, because the defaults and selections of both were
			// changed.
			NoteContentInkPicture.Refresh();
		}
		
		/// <summary>
		/// ペンモードを中字に変更する
		/// </summary>
		private void ChuujiToolStripMenuItem_Click(object sender, EventArgs e)
		{
            //表題InkPictureのペンモードを変更
            NoteTitleInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;            //筆記具：丸ペン
            NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;                  //編集モード：インク
            // Medium pen: width 50, between the fine pen (10) and the thick pen (100).
            NoteTitleInkPicture.DefaultDrawingAttributes.Width = 50;          //ペン幅：50
            NoteTitleInkPicture.DefaultDrawingAttributes.Transparency = 0;              //透過率：0（不透過）
	
			//ページ内容InkPictureのペンモードを変更
            NoteContentInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;            //筆記具：丸ペン
            NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;                  //編集モード：インク
            NoteContentInkPicture.DefaultDrawingAttributes.Width = 50;          //ペン幅：50
            NoteContentInkPicture.DefaultDrawingAttributes.Transparency = 0;                //透過率：0（不透過）
			
			//ペンメニューで選択しているアイコンを変更
			PenSelectToolStripSplitButton.Image = ChuujiToolStripMenuItem.Image;
			
			//選択されたストロークの属性をInkPictureの属性に変更する
			TabletPCLib.ChangeStrokesAttributes(NoteTitleInkPicture.Selection, NoteTitleInkPicture.DefaultDrawingAttributes);
			TabletPCLib.ChangeStrokesAttributes(NoteContentInkPicture.Selection, NoteContentInkPicture.DefaultDrawingAttributes);
			
			//ストロークの選択幅変更のために選択を再設定する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
			
			//InkPictureを再描画
			NoteTitleInkPicture.Refresh();	
			NoteContentInkPicture.Refresh();
		}
		
		/// <summary>
		/// ペンモードを細字に変更する
		/// </summary>
		private void HosojiToolStripMenuItem_Click(object sender, EventArgs e)
		{
            //表題InkPictureのペンモードを変更
            NoteTitleInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;            //筆記具：丸ペン
            NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;                  //編集モード：インク
            // Fine pen: width 10, the same value the constructor sets.
            NoteTitleInkPicture.DefaultDrawingAttributes.Width = 10;          //ペン幅：10
            NoteTitleInkPicture.DefaultDrawingAttributes.Transparency = 0;              //透過率：0（不透過）
	
			//ページ内容InkPictureのペンモードを変更
            NoteContentInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;            //筆記具：丸ペン
            NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;                  //編集モード：インク
            NoteContentInkPicture.DefaultDrawingAttributes.Width = 10;          //ペン幅：10
            NoteContentInkPicture.DefaultDrawingAttributes.Transparency = 0;                //透過率：0（不透過）
			
			//ペンメニューで選択しているアイコンを変更
			PenSelectToolStripSplitButton.Image = HosojiToolStripMenuItem.Image;
			
			//選択されたストロークの属性をInkPictureの属性に変更する
			TabletPCLib.ChangeStrokesAttributes(NoteTitleInkPicture.Selection, NoteTitleInkPicture.DefaultDrawingAttributes);
			TabletPCLib.ChangeStrokesAttributes(NoteContentInkPicture.Selection, NoteContentInkPicture.DefaultDrawingAttributes);
			
			//ストロークの選択幅変更のために選択を再設定する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
			
			//InkPictureを再描画
			NoteTitleInkPicture.Refresh();
			NoteContentInkPicture.Refresh();
		}
		
		/// <summary>
		/// ペンモードを蛍光ペンに変更する
		/// </summary>
		private void KeikouToolStripMenuItem_Click(object sender, EventArgs e)
		{
            //表題InkPictureのペンモードを変更
            NoteTitleInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Rectangle;       //筆記具：角ペン
            // Highlighter: a rectangular tip uses both Height and Width, so both are set to 500.
            NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;                  //編集モード：インク
            NoteTitleInkPicture.DefaultDrawingAttributes.Height = 500;                    //ペンの高さ：500
            NoteTitleInkPicture.DefaultDrawingAttributes.Width = 500;                     //ペン幅：500
            // Transparency runs from 0 (opaque) to 255, so 127 draws the highlighter about half
            // see-through over the strokes beneath.
            NoteTitleInkPicture.DefaultDrawingAttributes.Transparency = 127;            //透過率：127（半透過）
	
			//ページ内容InkPictureのペンモードを変更
            NoteContentInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Rectangle;       //筆記具：角ペン
            NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;                  //編集モード：インク
            NoteContentInkPicture.DefaultDrawingAttributes.Height = 500;                    //ペンの高さ：500
            NoteContentInkPicture.DefaultDrawingAttributes.Width = 500;                     //ペン幅：500
            NoteContentInkPicture.DefaultDrawingAttributes.Transparency = 127;             //透過率：127（半透過）
			
			//ペンメニューで選択しているアイコンを変更
			PenSelectToolStripSplitButton.Image = KeikouToolStripMenuItem.Image;

			//選択されたストロークの属性をInkPictureの属性に変更する
			TabletPCLib.ChangeStrokesAttributes(NoteTitleInkPicture.Selection, NoteTitleInkPicture.DefaultDrawingAttributes);
			TabletPCLib.ChangeStrokesAttributes(NoteContentInkPicture.Selection, NoteContentInkPicture.DefaultDrawingAttributes);
			
			//ストロークの選択幅変更のために選択を再設定する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
			
			//InkPictureを再描画
			NoteTitleInkPicture.Refresh();
			NoteContentInkPicture.Refresh();
		}
		
		/// <summary>
		/// ペンモード変更するツールバーボタンをクリックした時の処理
		/// </summary>
		private void PenSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
		{
			//編集モードをインクに変更
            NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;
            // Clicking the pen button itself keeps the last chosen pen settings and only returns
            // both pictures from erase or select mode to inking.
            NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;

			//選択されたストロークの属性をInkPictureの属性に変更する
			TabletPCLib.ChangeStrokesAttributes(NoteTitleInkPicture.Selection, NoteTitleInkPicture.DefaultDrawingAttributes);
			// As in the pen menu handlers, the current defaults are applied to any selected
			// strokes before the selection is cleared.
			TabletPCLib.ChangeStrokesAttributes(NoteContentInkPicture.Selection, NoteContentInkPicture.DefaultDrawingAttributes);
			
			//ストロークの選択幅変更のために選択を再設定する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
			
			//InkPictureを再描画
			NoteTitleInkPicture.Refresh();
			NoteContentInkPicture.Refresh();
		}

		/// <summary>
		/// InkPictureペンモードの色を変更する
		/// </summary>
		private void ChangeColor(System.Drawing.Color color)
		{
			//ペンでの入力モードなら、インクの色を変更する
			if(penMode)
			{
				//表題InkPictureのペンの色を変更
				NoteTitleInkPicture.DefaultDrawingAttributes.Color = color;
				
				//ページ内容InkPictureのペンの色を変更
				NoteContentInkPicture.DefaultDrawingAttributes.Color = color;
				
				//選択されたストロークのインクの色も変更する
				TabletPCLib.ChangeStrokesColor(NoteTitleInkPicture.Selection, color);
				// Selected strokes in pen mode take the new colour as well as the pen defaults.
				TabletPCLib.ChangeStrokesColor(NoteContentInkPicture.Selection, color);
				
				//ストロークの選択幅変更のために選択を再設定する
				if (NoteTitleInkPicture.Selection.Count > 0)
					NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
				if (NoteContentInkPicture.Selection.Count > 0)
					NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
				
				//InkPictureを再描画
				NoteTitleInkPicture.Refresh();
				NoteContentInkPicture.Refresh();
			}
			//文字入力モードなら、入力文字列の色を変更する
			else
			{
				// In type mode the colour goes to the selected text of both boxes and to the
				// InkEdit drawing attributes, so ink written into the text boxes uses it too.
				NoteTitleRichTextBox.SelectionColor = color;
				NoteContentRichTextBox.SelectionColor = color;
                NoteTitleRichTextBox.DrawingAttributes.Color = color;
                NoteContentRichTextBox.DrawingAttributes.Color = color;
			}
		}
		
		/// <summary>
		/// 色選択メニューのボタンクリック時の処理
		/// </summary>
		private void ColorSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
		{
			//クリックした時点で設定されているインクの色を設定する
			ChangeColor(((ToolStripSplitButton)sender).ForeColor);
		}

		/// <summary>
		/// ペンの色を変更する為のクリック時の処理
		/// </summary>
		private void ColorPenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//それぞれのメニュー項目で設定されているインクの色を設定する
			ChangeColor(((ToolStripMenuItem)sender).ForeColor);
			
			//ボタンの色を変更する
			ColorSelectToolStripSplitButton.Image = ((ToolStripMenuItem)sender).Image;
			// The split button keeps the last chosen colour in its ForeColor, which
			// ColorSelectToolStripSplitButton_ButtonClick reads back to apply the same colour
			// again.
			ColorSelectToolStripSplitButton.ForeColor = ((ToolStripMenuItem)sender).ForeColor;
		}

		/// <summary>
		/// ペンの色を変更する為の、色選択ダイアログ操作時の処理
		/// </summary>
		private void OriginalColorPenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//色設定ダイアログ時の処理
			if(PenColorDialog.ShowDialog() == DialogResult.OK)
			{
				//ダイアログで設定されたインクの色を設定する
				ChangeColor(PenColorDialog.Color);
				
				//ボタンの色を変更する
				ColorSelectToolStripSplitButton.Image = ((ToolStripMenuItem)sender).Image;
				// A dialog colour has no menu item of its own, so the button shows the "choose
				// colour" item's icon and keeps the custom colour in ForeColor.
				ColorSelectToolStripSplitButton.ForeColor = PenColorDialog.Color;
			}
		}

		/// <summary>
		/// フォント選択ボタンが押されたときの処理
		/// </summary>
		private void FontSelectToolStripButton_Click(object sender, EventArgs e)
		{
            // Fills the dialog with the font and colour of the selection in whichever box has the
            // edit background, meaning the focused box in edit mode. If neither box has it (view
            // mode), the dialog opens with its previous values and applyFont changes nothing.
            if (NoteTitleRichTextBox.BackColor == TEXT_BOX_EDIT_COLOR)
            {
                NoteFontDialog.Font = NoteTitleRichTextBox.SelectionFont;
                NoteFontDialog.Color = NoteTitleRichTextBox.SelectionColor;
            }
            // The content check runs second, so if both boxes ever had the edit colour, the
            // content box would decide what the dialog shows.
            if (NoteContentRichTextBox.BackColor == TEXT_BOX_EDIT_COLOR)
            {
                NoteFontDialog.Font = NoteContentRichTextBox.SelectionFont;
                NoteFontDialog.Color = NoteContentRichTextBox.SelectionColor;
            }

			//フォントダイアログの処理
			if(NoteFontDialog.ShowDialog() != DialogResult.Cancel)
			{
                // フォント・色の適用
                applyFont();
            }
        }

        /// <summary>
        /// ダイアログで「適用」が押されたときの処理
        /// </summary>
        private void NoteFontDialog_Apply(object sender, EventArgs e)
        {
            // フォント・色の適用
            applyFont();
        }

        /// <summary>
        /// フォント・色の適用
        /// </summary>
        private void applyFont()
        {
            // Only the box with the edit background receives the font and colour. This relies on
            // NoteRichTextBox_Enter and setToolBarIcon giving that colour to at most one box at a
            // time.
            if (NoteTitleRichTextBox.BackColor == TEXT_BOX_EDIT_COLOR)
            {
                NoteTitleRichTextBox.SelectionFont = NoteFontDialog.Font;
                NoteTitleRichTextBox.SelectionColor = NoteFontDialog.Color;
            }
            if (NoteContentRichTextBox.BackColor == TEXT_BOX_EDIT_COLOR)
            {
                NoteContentRichTextBox.SelectionFont = NoteFontDialog.Font;
                NoteContentRichTextBox.SelectionColor = NoteFontDialog.Color;
            }

        }

		/// <summary>
		/// 付箋表示ボタンが押されたときの処理
		/// </summary>
		private void ShowHusenToolStripButton_Click(object sender, EventArgs e)
		{
			//付箋が既に登録されていれば開く
			if(BibourokuData.HusenList.ContainsHusen(BibourokuData.NoteData.getCurrentPage().Key))
			{
				//付箋情報を取得
				HusenData hData = BibourokuData.HusenList.GetHusen(BibourokuData.NoteData.getCurrentPage().Key);
				// A sticky note for this page already exists: it is opened and its window
				// information saved, without making a second note for the same page key.
				hData.OpenHusen();
				hData.SaveHusenInfo();
			}
			//付箋がなければ新規作成して表示する
			else
			{
                // A new sticky note is keyed by the current page and takes the current input mode.
                // In type mode it also takes the page's typed title size.
                HusenData husenData = new HusenData(BibourokuData.NoteData.getCurrentPage().Key);
                husenData.PenMode = penMode;
                if (!penMode)
                {
                    husenData.HusenSize = nowPage.TypeTitleSize;
                }
                // The note is added to the shared list before it is opened, so ContainsHusen finds
                // it on the next click and SavePageData can refresh it after an edit.
                BibourokuData.HusenList.AddHusen(husenData);
                husenData.OpenHusen();
                husenData.SaveHusenInfo();

			}
		}

		/// <summary>
		/// しおりボタンが押されたときの処理
		/// </summary>
		private void BookmarkButton_Click(object sender, EventArgs e)
		{
			nowPage.Bookmark = !nowPage.Bookmark;     //現在のページのしおりをトグル
			// Both controls use CheckOnClick. Setting Checked from the page value afterwards keeps
			// them in step with the bookmark whichever of the two was clicked.
			BookmarkToolStripButton.Checked = nowPage.Bookmark;
			BookmarkToolStripMenuItem.Checked = nowPage.Bookmark;
			// The bookmark is saved on its own, without SavePageData, so this works in view mode
			// and leaves the text and ink untouched.
			nowPage.SaveXML();              //ページのXMLを保存する
			this.Activate();                    //最前面に持ってくる
		}

		/// <summary>
		/// ページ情報ボタンが押されたときの処理
		/// </summary>
		private void PageInfo_Click(object sender, EventArgs e)
		{
            // Opens the information window for nowPage. For an empty list that is the placeholder
            // page, but setToolBarIcon hides this button when there are no pages.
            CommonFunction.OpenPageInfo(this, nowPage);
		}

		/// <summary>
		/// 最前面表示ボタンが押されたときの処理
		/// </summary>
		private void TopMostButton_Click(object sender, EventArgs e)
		{
			//最前面表示のフラグを反転
			ChangeTopMostMode(!noteData.TopMost);
        }

		/// <summary>
		/// 編集モード変更ボタンを押したときの処理
		/// </summary>
		private void EditModeToolStripButton_Click(object sender, EventArgs e)
		{
			//編集モードにいる場合は閲覧モードに移行する
			if(editMode)
			{
				// Leaving edit mode through this button always saves without asking. SavePageData
				// reads the controls, so it must run before ChangeEditMode redraws them.
				SavePageData();
				ChangeEditMode(false);
			}
			//閲覧モードなら編集モードに移行する
			else
			{
				// Entering edit mode saves nothing, because the page on screen already matches its
				// stored data.
				ChangeEditMode(true);
			}
		}

		/// <summary>
		/// 入力モード変更ボタンを押したときの処理
		/// </summary>
		private void InputMethodToolStripButton_Click(object sender, EventArgs e)
		{
			//ペンモードならタイプ入力モードに変更する
			if (penMode)
			{
				// ChangePenMode also records the new mode on the current page and saves that page
				// when in view mode.
				ChangePenMode(false);
			}
			//タイプ入力モードならペンモードに変更する
			else
			{
				// The redraw below uses the category of noteData's current page, so the panels,
				// background and typed view image reflect the new mode.
				ChangePenMode(true);
			}
			
			//現在のページの分類表示を更新して変更を反映する
			RewriteCategoryData(noteData.getCurrentPage().CategoryId);
		}
		
		/// <summary>
		/// 消しゴムモードを１画単位に変更する
		/// </summary>
		private void StrokeEraseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//表題InkPictureのペンモードを変更
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Delete;            //編集モード：消しゴムモード
			// Stroke erase removes a whole stroke on contact, so no eraser width is set here.
			NoteTitleInkPicture.EraserMode = InkOverlayEraserMode.StrokeErase;         //消しゴム１画モード
			
			//ページ内容InkPictureのペンモードを変更
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Delete;          //編集モード：消しゴムモード
			NoteContentInkPicture.EraserMode = InkOverlayEraserMode.StrokeErase;       //消しゴム１画モード
			
			//選択モードを再実行で選択を解除する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			// Any selection is cleared so that erasing does not start with a selection box still
			// shown.
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
		}

		/// <summary>
		/// 消しゴムモードを点単位の「大」に変更する
		/// </summary>
		private void BigEraseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//表題InkPictureのペンモードを変更
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Delete;            //編集モード：消しゴムモード
			// Point erase removes only the parts of strokes under the eraser, whose size is given
			// by EraserWidth.
			NoteTitleInkPicture.EraserMode = InkOverlayEraserMode.PointErase;          //消しゴム点単位
			// Large eraser: 500, twice the medium size of 250 and ten times the small size of 50.
			NoteTitleInkPicture.EraserWidth = 500;                                   //消しゴムの大きさ
			
			//ページ内容InkPictureのペンモードを変更
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Delete;          //編集モード：消しゴムモード
			NoteContentInkPicture.EraserMode = InkOverlayEraserMode.PointErase;        //消しゴム点単位
			NoteContentInkPicture.EraserWidth = 500;                                 //消しゴムの大きさ
			
			//選択モードを再実行で選択を解除する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
		}
		
		/// <summary>
		/// 消しゴムモードを点単位の「中」に変更する
		/// </summary>
		private void MiddleEraseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//表題InkPictureのペンモードを変更
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Delete;            //編集モード：消しゴムモード
			NoteTitleInkPicture.EraserMode = InkOverlayEraserMode.PointErase;          //消しゴム点単位
			// Medium eraser: 250, the same width the constructor sets.
			NoteTitleInkPicture.EraserWidth = 250;                                  //消しゴムの大きさ
			
			//ページ内容InkPictureのペンモードを変更
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Delete;          //編集モード：消しゴムモード
			NoteContentInkPicture.EraserMode = InkOverlayEraserMode.PointErase;        //消しゴム点単位
			NoteContentInkPicture.EraserWidth = 250;                                //消しゴムの大きさ
			
			//選択モードを再実行で選択を解除する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
		}
		
		/// <summary>
		/// 消しゴムモードを点単位の「小」に変更する
		/// </summary>
		private void SmallEraseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//表題InkPictureのペンモードを変更
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Delete;            //編集モード：消しゴムモード
			NoteTitleInkPicture.EraserMode = InkOverlayEraserMode.PointErase;          //消しゴム点単位
			// Small eraser: 50.
			NoteTitleInkPicture.EraserWidth = 50;                                   //消しゴムの大きさ
			
			//ページ内容InkPictureのペンモードを変更
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Delete;          //編集モード：消しゴムモード
			NoteContentInkPicture.EraserMode = InkOverlayEraserMode.PointErase;        //消しゴム点単位
			NoteContentInkPicture.EraserWidth = 50;                                 //消しゴムの大きさ
			
			//選択モードを再実行で選択を解除する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
		}
		
		/// <summary>
		/// 消しゴムのツールバーボタンをクリックした時の処理
		/// </summary>
		private void EraseToolStripSplitButton_ButtonClick(object sender, EventArgs e)
		{
			//表題InkPictureのペンモードを変更
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Delete;            //編集モード：消しゴムモード
			
			//ページ内容InkPictureのペンモードを変更
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Delete;          //編集モード：消しゴムモード
			
			//選択モードを再実行で選択を解除する
			if (NoteTitleInkPicture.Selection.Count > 0)
				NoteTitleInkPicture.Selection = NoteTitleInkPicture.Ink.CreateStrokes();
			// Clicking the eraser button itself keeps whatever EraserMode and EraserWidth were
			// last set, which is stroke erase at width 250 until a menu item is chosen.
			if (NoteContentInkPicture.Selection.Count > 0)
				NoteContentInkPicture.Selection = NoteContentInkPicture.Ink.CreateStrokes();
		}
		
		/// <summary>
		/// ペン入力モードを選択モードに変更するボタンのクリック時の処理
		/// </summary>
		private void SelectToolStripButton_Click(object sender, EventArgs e)
		{
			//表題InkPictureの編集モードを選択モードに変更
			NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Select;
			
			//ページ内容InkPictureの編集モードを選択モードに変更
			NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Select;
		}

		/// <summary>
		/// ページ削除ボタンが押されたときの処理
		/// </summary>
		private void DeletePageToolStripButton_Click(object sender, EventArgs e)
		{
			//ページが0個なら何もしない
			if(NoteBindingNavigator.BindingSource.Count < 1)
				return;
			
			//ページ削除して良い？ダイアログ
			DialogResult result = MessageBox.Show("このページを破り捨てていいですか？", "ページの削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			// Cancel or closing the box keeps the page. Only OK goes on to delete it.
			if(result.Equals(DialogResult.Cancel))
				return;
			
			//効果音を鳴らす
			CommonFunction.PlaySound(Properties.Resources.yaburu);
			
			//ページを削除する
			noteData.deletePage(noteData.getCurrentPage().Key);
			
			//先ほど選択していた分類からページの一覧を表示する
			if(selectTab == 0)
				NoteBindingNavigator.BindingSource = noteData.GetAllPageData();
			else
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(selectTab);
				
			//1つもページがなければダミーページを表示する
			if(NoteBindingNavigator.BindingSource.Count < 1)
			{
                // Deleting the last page of the list leaves a placeholder page in the selected
                // category, or in category 1 on the "all" tab.
                nowPage = new PageData();
                // For example, deleting the only page of tab 3 gives a placeholder page in
                // category 3.
                nowPage.CategoryId = (selectTab == 0 ? 1 : selectTab);
            }
			else
			{
				// Otherwise the input mode follows the page that is now current.
				ChangePenMode(noteData.getCurrentPage().PenMode);
			}

			// After a delete the window always returns to view mode, whatever mode it was in
			// before.
			ChangeEditMode(false);
			RewriteNote(noteData.getCurrentPage());
		}

		/// <summary>
		/// ページ追加ボタンが押されたときの処理
		/// </summary>
		private void AddNewPage_Click(object sender, EventArgs e)
		{
			//追加する前に編集モードで保存をするかどうか確認する
			if(editMode && !pageSaveDialog())
				return;
			
			//新規ページを追加する
			NoteBindingNavigator.BindingSource.AddNew();
			//追加したページを現在のページにする（Mono の BindingSource は位置を移さない）
			NoteBindingNavigator.BindingSource.Position = NoteBindingNavigator.BindingSource.Count - 1;
			// AddNewPage returns false when registering the page fails, and then the window stays
			// in view mode. On success the new, already saved page opens for editing.
			if(AddNewPage())
				ChangeEditMode(true);
        }

        /// <summary>
        /// 変換ボタンのクリックしたときの処理
        /// </summary>
        private void ToTextToolStripButton_Click(object sender, EventArgs e)
        {
            //インクをMicrosoft標準の手書き認識を使って文字列に変換する
            InkToText();
			
			//ペン入力からタイプ入力に変更する
			ChangePenMode(false);
			//現在のページの分類表示を更新して変更を反映する
			RewriteCategoryData(noteData.getCurrentPage().CategoryId);
        }
        
        /// <summary>
        /// 次のしおりボタンのクリック時の処理
        /// </summary>
        private void NextBookmarkToolStripButton_Click(object sender, EventArgs e)
        {
			//カーソルを砂時計にする
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			
			//まずは「現在位置」+1から最後のページまで検索
			int ctCount = NoteBindingNavigator.BindingSource.Count;	//ページ総数
			// Search runs from the page after the current one and wraps round to the start, but
			// never tests the current page. For example, with five pages at position 3 the order
			// is 4, 0, 1, 2. With no pages both loops are empty and the message is shown.
			int ctPos = NoteBindingNavigator.BindingSource.Position;	//現在位置
			for(int i=ctPos+1; i<ctCount; i++)
			{
				//しおりがついているか判定し、trueならページに移動
				PageData pd = (PageData)NoteBindingNavigator.BindingSource[i];
				if(pd.Bookmark == true)
				{
					// Setting Position moves the navigator, and MovePage then loads the page,
					// asking first about any unsaved edits.
					NoteBindingNavigator.BindingSource.Position = i;
					MovePage();
					// The cursor is restored on each return path, since WaitCursor was set for the
					// whole search.
					Cursor = DefaultCursor;	//カーソルを元に戻す
        			return;		//一致するページが見つかったらここで終了		
				}
            }
            
			//次に1ページ目から現在位置-1まで検索
			for(int i=0; i<ctPos; i++)
			{
				//しおりがついているか判定し、trueならページに移動
				PageData pd = (PageData)NoteBindingNavigator.BindingSource[i];
				if(pd.Bookmark == true)
				{
					NoteBindingNavigator.BindingSource.Position = i;
					MovePage();
					Cursor = DefaultCursor;	//カーソルを元に戻す
					return;		//一致するページが見つかったらここで終了		
				}
			}

			//見つからなかったことを知らせる
			Cursor = DefaultCursor;	//カーソルを元に戻す
			// Reached only when no page other than the current one has a bookmark.
			MessageBox.Show("しおりのあるページはありませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// キーワード検索ボタンのクリック時の処理
        /// </summary>
        private void SearchToolStripButton_Click(object sender, System.EventArgs e)
        {
            // The button and the Enter key in the search box share one search routine.
            SearchKeyword();
        }

        /// <summary>
        /// キーワード検索テキストボックスのキーダウン時の処理
        /// </summary>
        private void SearchToolStripTextBox_KeyDown(object sender, KeyEventArgs e)
        {
		    if (e.KeyCode == Keys.Enter)
			{
                SearchKeyword();
		    }
        }

        /// <summary>
        /// 検索用ツールバーでのキーワード検索時の処理
        /// </summary>
        private void SearchKeyword()
        {
            // キーワードに何も指定がなければ何もしない
            if (SearchToolStripTextBox.Text.Length == 0)
            {
                // An empty keyword returns at once, before the cursor changes and without a
                // message.
                return;
            }

			//カーソルを砂時計にする
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			
			//まずは「現在位置」+1から最後のページまで検索
			int ctCount = NoteBindingNavigator.BindingSource.Count;	//ページ総数
			// Same wrap-around order as NextBookmarkToolStripButton_Click: after the current page
			// to the end, then from the start up to the page before it. The current page is never
			// tested, so pressing search again moves on to the next match.
			int ctPos = NoteBindingNavigator.BindingSource.Position;	//現在位置
			for (int i = ctPos + 1; i < ctCount; i++)
			{
				//検索条件に一致しているか判定し、trueならページに移動
				PageData pd = (PageData)NoteBindingNavigator.BindingSource[i];
                // Each page reports where the keyword was found. Unmatch and Error are both
                // treated as no match and the search goes on.
                PageData.MatchKeyword matchKeyword = pd.SearchKeyword(SearchToolStripTextBox.Text);
				if (matchKeyword != PageData.MatchKeyword.Unmatch && matchKeyword != PageData.MatchKeyword.Error)
				{
					//ページを移動
                    NoteBindingNavigator.BindingSource.Position = i;
                    // MovePage picks its own input mode first, and the switch below then forces
                    // the mode in which the match can be seen.
                    MovePage();

                    // キーワードの存在位置によって移動後の表示を切り替える
                    switch (matchKeyword)
                    {
                        // Text matches switch to type mode and select the whole box holding the
                        // match.
                        case PageData.MatchKeyword.TitleText:
                            ChangePenMode(false);
                            NoteTitleRichTextBox.SelectAll();
                            break;
                        case PageData.MatchKeyword.ContentText:
                            ChangePenMode(false);
                            NoteContentRichTextBox.SelectAll();
                            break;
                        // Ink matches only switch to pen mode, and nothing is selected in the ink.
                        case PageData.MatchKeyword.TitleInk:
                            ChangePenMode(true);
                            break;
                        case PageData.MatchKeyword.ContentInk:
                            ChangePenMode(true);
                            break;
                    }

					Cursor = DefaultCursor;	//カーソルを元に戻す
					return;		//一致するページが見つかったらここで終了		
				}
			}

			//次に1ページ目から現在位置-1まで検索
			for (int i = 0; i < ctPos; i++)
			{
				//検索条件に一致しているか判定し、trueならページに移動
				PageData pd = (PageData)NoteBindingNavigator.BindingSource[i];
                PageData.MatchKeyword matchKeyword = pd.SearchKeyword(SearchToolStripTextBox.Text);
                // Same test as the first loop, for pages before the current one.
                if (matchKeyword != PageData.MatchKeyword.Unmatch && matchKeyword != PageData.MatchKeyword.Error)
				{
					//ページを移動
                    NoteBindingNavigator.BindingSource.Position = i;
                    MovePage();

                    // キーワードの存在位置によって移動後の表示を切り替える
                    switch (matchKeyword)
                    {
                        case PageData.MatchKeyword.TitleText:
                            ChangePenMode(false);
                            NoteTitleRichTextBox.SelectAll();
                            break;
                        case PageData.MatchKeyword.ContentText:
                            ChangePenMode(false);
                            NoteContentRichTextBox.SelectAll();
                            break;
                        case PageData.MatchKeyword.TitleInk:
                            ChangePenMode(true);
                            break;
                        case PageData.MatchKeyword.ContentInk:
                            ChangePenMode(true);
                            break;
                    }

					Cursor = DefaultCursor;	//カーソルを元に戻す
					return;		//一致するページが見つかったらここで終了		
				}
			}

			//見つからなかったことを知らせる
			Cursor = DefaultCursor;	//カーソルを元に戻す
			// Reached when no page other than the current one matched.
			MessageBox.Show("該当のページはありませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// ページにリンクしているファイルを開くボタンのクリック時の処理
        /// </summary>
        private void OpenLinkFile_Click(object sender, System.EventArgs e)
        {
            // Opens the files linked to nowPage. This button is only shown when the page has links
            // and the window is in view mode.
            CommonFunction.OpenLinkFile(this, nowPage);
        }

        /// <summary>
        /// 予定日ボタンのクリック時の処理
        /// </summary>
        private void CalenderToolStripButton_Click(object sender, System.EventArgs e)
        {
            // A new date window is made on each click and shown without blocking. As an owned form
            // it stays in front of this window and is minimised and closed with it.
            FixDateInputForm fixDateInputForm = new FixDateInputForm();
            fixDateInputForm.SetFixDate(nowPage);
            fixDateInputForm.Show();
		    AddOwnedForm( fixDateInputForm );   //この画面の所有フォームとして登録する
        }

		/// <summary>
		/// InkPictureを全体表示
		/// </summary>
		private void FitInkPicture_Click(object sender, EventArgs e)
		{
			//全体表示用モードの値を反転
			noteData.FitMode = !noteData.FitMode;
			
			//メニューボタンの表示状態を反転させる
			FitToolStripButton.Checked = noteData.FitMode;
			// Both items use CheckOnClick and toggle themselves. Setting both from the saved flag
			// keeps the toolbar button and the menu item in step.
			FitToolStripMenuItem.Checked = noteData.FitMode;
			
			//XMLに変更した値を保存
			noteData.SaveXML();
        	
        	//全体表示の処理
        	FitInkPicture();
        }

        /// <summary>
        /// 表題表示ボタンが押されたときの処理
        /// </summary>
        private void ShowTitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 閉じるタイミングの処理
        /// </summary>
        private void NoteForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with NoteForm_Load, which sets this flag when the window opens.
            BibourokuData.IsNoteOpen = false;
        }

        /// <summary>
        /// ファイルがドロップされたときの処理
        /// </summary>
        private void NoteForm_DragDrop(object sender, DragEventArgs e)
        {
            //閲覧モードならファイルをリンクする
            if(!editMode)
            {
                // In view mode a drop attaches the dropped files as links to the current page, and
                // the redraw then shows the link button.
                CommonFunction.LinkDragDropFiles(sender, e, BibourokuData.NoteData.getCurrentPage());
                RewriteNote();
            }
            else
            {
                // ドロップされたかどうかチェック
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // In edit mode a drop of files replaces the page image, and this path is
                    // reached only when the data holds a file list.
                    string[] dropPath = (string[])e.Data.GetData(DataFormats.FileDrop);
                    // Only the first dropped path is used. A file that is not an image is
                    // ignored.
                    string fileName = dropPath[0];

                    // 画像ファイルを読み込む
                    Image original;
                    try
                    {
                        // Image.FromFile throws OutOfMemoryException for files it cannot read as
                        // images, and such a drop is ignored.
                        original = Image.FromFile(fileName, true);
                    }
                    catch (OutOfMemoryException)
                    {
                        // 画像ではないファイル
                        return;
                    }

                    // 中身すり替え
                    Image dropImage = new Bitmap(original.Width, original.Height);
                    // The image is drawn into a new Bitmap so that the loaded file can be released
                    // by disposing it below. The page then keeps only the copy.
                    Graphics g = Graphics.FromImage(dropImage);
                    g.DrawImage(original, 0, 0);
                    g.Dispose();

                    // 内容差し替え
                    imageMemo = dropImage;
                    // The drop changes only the screen and imageMemo. The page gets the image when
                    // SavePageData runs.
                    NoteContentInkPicture.Image = imageMemo;

                    original.Dispose();

                    //InkPictureを再描画
                    FitInkPicture();
                }
            }
        }

        /// <summary>
        /// ドラッグアンドドロップが開始されたときの処理
        /// </summary>
        private void NoteForm_DragEnter(object sender, DragEventArgs e)
        {
            //ドラッグアンドドロップを受け入れる
            e.Effect = DragDropEffects.All;
        }
		
		/// <summary>
		/// 画面が閉じられたとき、編集中のページをどうするか確認する
		/// </summary>
		private void NoteForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			//編集中ならページ保存するかどうか確認する
			if(!pageSaveDialog())
			{
				// A Cancel in the save prompt keeps the window open. Yes, No, auto-save or view
				// mode let it close.
				e.Cancel = true;
				return;
			}
			
			base.OnClosing(e);
		}

		/// <summary>
		/// 分類切り替えパネルが押されたときの処理
		/// </summary>
		private void ChangeCategoryButton_Click(object sender, EventArgs e)
		{
			//編集モードなら編集保存するかどうか聞く
			if(editMode)
			{
				// A Cancel keeps both the tab and the edits. Otherwise the window leaves edit mode
				// before the list is swapped, so the edits belong to the old list.
				if(!pageSaveDialog())
					return;
				ChangeEditMode(false);
			}
			
			//全て表示を選んだなら全てのページを対象とする
			if(sender == ChangeCategoryButton0)
			{
				// The "all" tab binds every page, and each numbered tab binds the pages of the
				// category with the same id.
				NoteBindingNavigator.BindingSource = noteData.GetAllPageData();
				selectTab = 0;
			}
			//分類を選んだならページを選んだ分類に絞り込む
			else if(sender == ChangeCategoryButton1)
			{
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(1);
				selectTab = 1;
			}
			else if(sender == ChangeCategoryButton2)
			{
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(2);
				selectTab = 2;
			}
			else if(sender == ChangeCategoryButton3)
			{
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(3);
				selectTab = 3;
			}
			else if(sender == ChangeCategoryButton4)
			{
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(4);
				selectTab = 4;
			}
			else if(sender == ChangeCategoryButton5)
			{
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(5);
				selectTab = 5;
			}

            // 1ページもなかったらダミーページを表示
            if (NoteBindingNavigator.BindingSource.Count == 0)
            {
                // An empty tab gets a placeholder page in that category, or in category 1 for
                // "all", so the category colours still show.
                nowPage = new PageData();
                nowPage.CategoryId = (selectTab == 0 ? 1 : selectTab);
            }

			// MovePage loads the page at the new list's current position, and setToolBarIcon then
			// rechecks whether there are any pages to show.
			MovePage();
			setToolBarIcon();
		}
		
		/// <summary>
		/// テキストボックスにフォーカスが当たったとき
		/// </summary>
		private void NoteRichTextBox_Enter(object sender, EventArgs e)
		{
		    // In edit mode the box that gets focus takes the edit colour and the other box the
		    // plain colour. That colour is how the font handlers know which box to change. In view
		    // mode both boxes blend into the centre panel.
		    if (editMode)
		    {
		        if (sender == NoteContentRichTextBox)
		        {
		            NoteTitleRichTextBox.BackColor = TEXT_BOX_UNEDIT_COLOR;
		            NoteContentRichTextBox.BackColor = TEXT_BOX_EDIT_COLOR;
		        }
		        else
		        {
		            NoteTitleRichTextBox.BackColor = TEXT_BOX_EDIT_COLOR;
		            NoteContentRichTextBox.BackColor = TEXT_BOX_UNEDIT_COLOR;
		        }
		    }
		    else
		    {
		        NoteTitleRichTextBox.BackColor = CenterPanel.BackColor;
		        NoteContentRichTextBox.BackColor = CenterPanel.BackColor;
		    }
		}
		
		/// <summary>
		/// 画面をダブルクリックしたときの処理
		/// </summary>
		private void NoteForm_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicks in edit mode are left to the controls, for example for selecting
			// words.
			if(editMode)
				return;
				
			// The action is read from the settings on each double-click, so a changed setting
			// applies without reopening the window.
			switch(BibourokuData.NoteDoubleClickAction)
			{
				//編集モードに移行を選択されているときの処理
				case DefaultConfig.NoteDoubleClickAction.ChangeEditMode:
					//編集モードに移行する
					ChangeEditMode(true);
					break;
				//リンクされたファイルを開くを選択されているときの処理
				case DefaultConfig.NoteDoubleClickAction.OpenLinkFile:
		            CommonFunction.OpenLinkFile(this, nowPage);
					break;
				//ペン入力モード切替を選択されているときの処理
				case DefaultConfig.NoteDoubleClickAction.ChangePenMode:
		            // Toggling the input mode here also records it on the page, and the redraw
		            // loads the page again in the new mode.
		            ChangePenMode(!penMode);
                	//現在のページを再描画して変更を反映する
                	RewriteNote();
					break;
				//なにもしない を選択されているときの処理
				default:
					break;
			}
		}		
		
		/// <summary>
		/// InkPictureのストロークの選択領域が移動したときの処理
		/// </summary>
		private void InkPicture_SelectionMoved(object sender, InkOverlaySelectionMovedEventArgs e)
		{
            // Used by both ink pictures. The moved strokes are kept inside the picture's visible
            // area, and the selection is assigned again so its box is redrawn around the new
            // position.
            InkPicture inkP = (InkPicture)sender;                       //引数から処理対象のInkPictureを取得
			TabletPCLib.MoveInBox(inkP, inkP.Selection);                //InkPictureの範囲内に収める
			inkP.Selection = inkP.Selection;                            //選択リセット
		}

		/// <summary>
		/// 画面のサイズが変更されたとき
		/// </summary>
		private void NoteForm_SizeChanged(object sender, EventArgs e)
		{
			//全体表示の処理
			FitInkPicture();
		}

		/// <summary>
		/// ページ内容InkPictureでInkCollectorNewInAirPacketsが発生したときの処理
		/// </summary>
		private void NoteContentInkPicture_NewInAirPackets(object sender, InkCollectorNewInAirPacketsEventArgs e)
		{
			//記録しているカーソルIDと違っていたらカーソルIDを記録しなおす
			if(NoteContentInkPictureCursorId != e.Cursor.Id)
			{
				//現在イレーサーならイレーサーモードに変更する
				if(e.Cursor.Id == 3)
				{
					//ページ内容InkPictureのペンモードを変更
					NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Delete;
					
					//現在編集中のペンIDをイレーサーにする
					NoteContentInkPictureCursorId = e.Cursor.Id;
				}
				//現在イレーサー以外なら編集モードに変更する
				else
				{
					//ページ内容InkPictureのペンモードを変更
					NoteContentInkPicture.EditingMode = InkOverlayEditingMode.Ink;
					
					//現在編集中のペンIDを変更
					NoteContentInkPictureCursorId = e.Cursor.Id;
				}
			}
		}
		
		/// <summary>
		/// 表題InkPictureでInkCollectorNewInAirPacketsが発生したときの処理
		/// </summary>
		private void NoteTitleInkPicture_NewInAirPackets(object sender, InkCollectorNewInAirPacketsEventArgs e)
		{
			//記録しているカーソルIDと違っていたらカーソルIDを記録しなおす
			if(NoteTitleInkPictureCursorId != e.Cursor.Id)
			{
				//現在イレーサーならイレーサーモードに変更する
				if(e.Cursor.Id == 3)
				{
					//表題InkPictureのペンモードを変更
					NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Delete;
					
					//現在編集中のペンIDをイレーサーにする
					NoteTitleInkPictureCursorId = e.Cursor.Id;
				}
				//現在イレーサー以外なら編集モードに変更する
				else
				{
					//表題InkPictureのペンモードを変更
					NoteTitleInkPicture.EditingMode = InkOverlayEditingMode.Ink;
					
					//現在編集中のペンIDを変更
					NoteTitleInkPictureCursorId = e.Cursor.Id;
				}
			}
		}
		
		/// <summary>
		/// ページ内容InkPictureでマウスのクリックを放したときの処理
		/// </summary>
		private void NoteContentInkPicture_MouseUp(object sender, MouseEventArgs e)
		{
			//編集モードでないなら
			if(!editMode)
			{
                // A gesture only counts in view mode. The recorded path, as a string, is compared
                // with each configured gesture, and the first match runs. For example, a path
                // equal to MouseGestureNextPage runs GoNextPage.
                if (gesture.ToString().Equals(BibourokuData.MouseGestureNextPage))
                {
                    GoNextPage();
                }
                else if (gesture.ToString().Equals(BibourokuData.MouseGestureBackPage))
                {
                    GoBackPage();
                }
                else if (gesture.ToString().Equals(BibourokuData.MouseGestureEditPage))
                {
                    ChangeEditMode(true);
                }
                else if (gesture.ToString().Equals(BibourokuData.MouseGestureChangePenMode))
                {
                    ChangePenMode(!penMode);
                    // After a pen-mode gesture the category view is redrawn so that the right
                    // panel and the typed view image appear.
                    RewriteCategoryData(noteData.getCurrentPage().CategoryId);
                }
                // The points are cleared whether or not a gesture matched, so the next press
                // starts a new path.
                gesture.Value.Clear();          //描き終えたストロークをクリア
			}
		}
		
		/// <summary>
		/// ページ内容InkPictureでマウスのクリックしたときの処理
		/// </summary>
		private void NoteContentInkPicture_MouseDown(object sender, MouseEventArgs e)
		{
			//編集モードでないなら
			if(!editMode)
			{
                // Recording starts only when the pressed button is the one set for gestures, left
                // or right. Other buttons never start a gesture.
                if ((e.Button == MouseButtons.Left && BibourokuData.MouseGestureButton == MouseButtons.Left) ||
                                (e.Button == MouseButtons.Right && BibourokuData.MouseGestureButton == MouseButtons.Right))
                {
				    gesture.Start();
                }
			}
		}
		
		/// <summary>
		/// ページ内容InkPictureでマウスのボタンを押しながら移動したときの処理
		/// （閲覧モード専用のジェスチャのストロークを取る）
		/// </summary>
		private void NoteContentInkPicture_MouseMove(object sender, MouseEventArgs e)
		{
			//閲覧モードのときのみ座標を記録する
			if(!editMode)
			{
                // Points are added only while the gesture button is held. The same handler is
                // attached to the content ink picture, the content text box and the typed view
                // picture.
                if ((e.Button == MouseButtons.Left && BibourokuData.MouseGestureButton == MouseButtons.Left) ||
                                (e.Button == MouseButtons.Right && BibourokuData.MouseGestureButton == MouseButtons.Right))
                {
				    gesture.Moving(e.Location);
                }
            }
        }

        /// <summary>
        /// 右クリック（コンテキストメニュー）を開いたとき
        /// </summary>
        private void NoteContextMenuStrip_Opened(object sender, EventArgs e)
        {
            // Before the menu is shown, the opacity item whose text equals the saved opacity,
            // written in the same (1 − opacity) × 100 form, is checked and all the others are
            // cleared.
            for (int i = 0; i < OpacityToolStripMenuItem.DropDownItems.Count; ++i)
            {
                // Because the texts are compared as strings, an item is checked only if the saved
                // value gives exactly that item's text.
                string opacityText = ((1 - noteData.Opacity) * 100) + "%";
                ToolStripMenuItem ts = (ToolStripMenuItem)OpacityToolStripMenuItem.DropDownItems[i];
                if (ts.Text.Equals(opacityText))
                {
                    ts.Checked = true;
                }
                else
                {
                    ts.Checked = false;
                }
            }

            // 画像が無ければ「画像の削除」メニューを無効に
            DeleteImageToolStripMenuItem.Enabled = (imageMemo != null);
        }

        /// <summary>
        /// 透明度メニューを選択したときの透明度設定
        /// </summary>
        private void OpacityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メニューから透明度の値を抜き出す
            string selectOpacityText = ((ToolStripMenuItem)sender).Text;
            // Turns the item text back into an opacity. For example, "30%" gives 30, then 1 −
            // 30/100 = 0.7.
            string selectOpacityString = selectOpacityText.Replace("%", "");
            double selectOpacity = 1 - (Convert.ToDouble(selectOpacityString) / 100);

            // 透明度を変更
            this.Opacity = selectOpacity;

            // 現在の備忘録の透明度を変更
            noteData.Opacity = selectOpacity;
            // The new opacity is applied to the window and saved at once, so it is kept after a
            // restart.
            noteData.SaveXML();
        }

        /// <summary>
        /// 次のページメニューを選択したときの処理
        /// </summary>
        private void NextPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GoNextPage does nothing on the last page, so this menu item does not wrap round.
            GoNextPage();
        }

        /// <summary>
        /// 前のページメニューを選択したときの処理
        /// </summary>
        private void BackPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoBackPage();
        }

        /// <summary>
        /// 標準ツールバー表示メニューをクリックしたときの処理
        /// </summary>
        private void BasicToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each toolbar toggle is saved before setToolBarIcon reads it back to show or hide the
            // strip.
            noteData.BasicToolBar = !noteData.BasicToolBar;
            noteData.SaveXML();
            setToolBarIcon(); 
        }

        /// <summary>
        /// ナビゲートツールバー表示メニューをクリックしたときの処理
        /// </summary>
        private void NavigateToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            noteData.NavigateToolBar = !noteData.NavigateToolBar;
            noteData.SaveXML();
            setToolBarIcon(); 
        }

        /// <summary>
        /// 画像の削除メニューを選択したときの処理
        /// </summary>
        private void DeleteImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the image from the screen and from imageMemo. In view mode the page is also
            // saved without an image straight away. In edit mode the removal is saved with the
            // next SavePageData, which copies the now-null imageMemo.
            if (imageMemo != null)
            {
                imageMemo = null;
                NoteContentInkPicture.Image = null;
                if (!editMode)
                {
                    nowPage.ImageMemo = null;
                    nowPage.SaveXML();

                    // ウィンドウをアクティブにする
                    Activate();
                }
            }
        }

        /// <summary>
        /// ページデータ保存
        /// </summary>
        private void SavePageData() 
        {
            // Ink is turned into text before the text boxes are read, so when automatic conversion
            // is on the recognised text is saved with the page.
            if (TabletPCLib.IsDefaultRecoInstalled && BibourokuData.DefAutoConvInk2TextMode)
            {
                InkToText();
            }

            // pageInfo is the same object as nowPage, so these assignments change the page on
            // screen directly.
            PageData pageInfo = nowPage;

            //nowPageに「表題」「ページ内容」「Inkオブジェクト」「画像」をセットする
            pageInfo.TitleText = NoteTitleRichTextBox.Rtf;          //「表題」をセット
            pageInfo.ContentText = NoteContentRichTextBox.Rtf;      //「ページ内容」をセット
            // Ink is stored in its serialised form, and RewriteNote reads it back with Ink.Load.
            pageInfo.TitleInk = NoteTitleInkPicture.Ink.Save();     //「表題Ink」をセット
            pageInfo.ContentInk = NoteContentInkPicture.Ink.Save(); //「ページ内容Ink」をセット
            pageInfo.ImageMemo = imageMemo;                         //「画像」をセット
            // DateTime.MinValue marks a page never saved before, so the creation date is set only
            // once. The update date changes on every save.
            if (pageInfo.MakeDate == DateTime.MinValue)
            {
                pageInfo.MakeDate = DateTime.Now;
            }
            pageInfo.UpdateDate = DateTime.Now;
            pageInfo.InkConvert();

            //ページのXMLを更新する
            pageInfo.SaveXML();
			
			//備忘録データのXMLを更新した状態で保存する
            noteData.SaveXML();

            // If a sticky note for this page is open in the list, it is redrawn with the saved
            // content, and the note window is brought back to the front.
            if (BibourokuData.HusenList.ContainsHusen(nowPage.Key))
            {
                BibourokuData.HusenList.GetHusen(nowPage.Key).Rewrite();
                Activate();
            }
        }
    	
    	/// <summary>
    	/// ページを表示する
		/// </summary>
		private void RewriteNote(PageData pageData)
		{
            // 空っぽのときはダミーページを使用する
            Boolean isPageData = (pageData != null);
            
            // The page menu items copy the enabled state and icons of the navigator buttons, which
            // the BindingNavigator keeps in line with the current position.
            NextPageToolStripMenuItem.Enabled = bindingNavigatorMoveNextItem.Enabled;
            NextPageToolStripMenuItem.Image = bindingNavigatorMoveNextItem.Image;
            BackPageToolStripMenuItem.Enabled = bindingNavigatorMovePreviousItem.Enabled;
            BackPageToolStripMenuItem.Image = bindingNavigatorMovePreviousItem.Image;
            AddPageToolStripMenuItem.Image = bindingNavigatorAddNewItem.Image;
            // A null page means there is no page at this position. Delete and next-bookmark are
            // then disabled, and the code below hides the page-only tools.
            bindingNavigatorDeleteItem.Enabled = isPageData;
            DeletePageToolStripMenuItem.Enabled = isPageData;
            DeletePageToolStripMenuItem.Image = bindingNavigatorDeleteItem.Image;
            NextBookmarkToolStripButton.Enabled = isPageData;
            NextBookmarkToolStripMenuItem.Enabled = isPageData;

            if (!isPageData)
            {
                PageInfoToolStripButton.Visible = (isPageData);
                PageInfoToolStripMenuItem.Enabled = (isPageData);
                CalenderToolStripButton.Visible = (isPageData);
                CalenderToolStripMenuItem.Enabled = (isPageData);
                ClipToolStripButton.Visible = (isPageData);
                ClipToolStripMenuItem.Enabled = (isPageData);
                BookmarkToolStripButton.Visible = (isPageData && BibourokuData.IsLicenced);
                BookmarkToolStripMenuItem.Enabled = (isPageData && BibourokuData.IsLicenced);
                // All the checks and visibilities here come from isPageData, which is false on
                // this path, so every page-only tool is cleared or hidden.
                BookmarkToolStripButton.Checked = (isPageData);
                BookmarkToolStripMenuItem.Checked = (isPageData);
                EditToolStripSeparator.Visible = (isPageData);

                // With no page to load, only the category look is redrawn, using the placeholder
                // page's category or category 1.
                RewriteCategoryData((nowPage != null ? nowPage.CategoryId : 1));
            }
            else
            {
                // nowPage is set first, since RewriteCategoryData and the tool settings below read
                // it.
                nowPage = pageData;

                //現在選択しているページの分類色を表示する
                RewriteCategoryData(pageData.CategoryId);
                
                //リッチテキストボックスに値をセットする
                NoteTitleRichTextBox.Rtf = pageData.TitleText;                  //「表題」をセット
                NoteContentRichTextBox.Rtf = pageData.ContentText;              //「ページ内容」をセット
                
                //InkPictureを初期状態で入力不可にする
                NoteTitleInkPicture.InkEnabled = false;
                // Ink collection is switched off before the Ink property is replaced, because an
                // InkPicture only accepts a new Ink object while InkEnabled is false.
                NoteContentInkPicture.InkEnabled = false;
                // Fresh Ink objects clear the previous page's strokes when the new page stores no
                // ink.
                NoteTitleInkPicture.Ink = new Ink();
                NoteContentInkPicture.Ink = new Ink();
                
                //ページデータからInkを読み込んで、InkPictureに表示する
                //表題
                if (pageData.TitleInk != null)
                {
                    Ink titleInk = new Ink();                             //インクオブジェクトを作成
                    titleInk.Load(pageData.TitleInk);                     //インクを読み込み
                    NoteTitleInkPicture.Ink = titleInk;      //InkPictureに表示
                }
                //ページ内容
                if (pageData.ContentInk != null)
                {
                    Ink contentInk = new Ink();                             //インクオブジェクトを作成  
                    contentInk.Load(pageData.ContentInk);                   //インクを読み込み
                    NoteContentInkPicture.Ink = contentInk;     //InkPictureに表示
                }

                //編集モード中なら入力可能とする
                if (editMode)
                {
                    // Ink input is turned back on only in edit mode, so a viewed page cannot be
                    // written on.
                    NoteTitleInkPicture.InkEnabled = true;
                    NoteContentInkPicture.InkEnabled = true;
                }

                //ページデータから「画像」を読みだしてセットする
                if (pageData.ImageMemo != null)
                {
                    // The page image is cloned so that FitInkPicture scaling or a dropped image
                    // never changes or disposes the image held by the page object.
                    imageMemo = (Image)pageData.ImageMemo.Clone();
                }
                else
                {
                    imageMemo = null;
                }
                NoteContentInkPicture.Image = imageMemo;

                //InkPictureを再描画
                FitInkPicture();

                PageInfoToolStripButton.Visible = !editMode;
                PageInfoToolStripMenuItem.Enabled = !editMode;
                // The date button shows only when the page has a date set. DateTime.MinValue means
                // none.
                CalenderToolStripButton.Visible = !(nowPage.FixDate.Equals(DateTime.MinValue));
                CalenderToolStripMenuItem.Enabled = !(nowPage.FixDate.Equals(DateTime.MinValue));
                ClipToolStripButton.Visible = (nowPage.Link.Count > 0);
                ClipToolStripMenuItem.Enabled = (nowPage.Link.Count > 0);
                BookmarkToolStripButton.Checked = (nowPage.Bookmark);
                // The bookmark tools are shown only in view mode and when IsLicenced is true.
                BookmarkToolStripButton.Visible = (!editMode && BibourokuData.IsLicenced);
                BookmarkToolStripMenuItem.Checked = (nowPage.Bookmark);
                BookmarkToolStripMenuItem.Enabled = (!editMode && BibourokuData.IsLicenced);

                //現在の分類とページの位置情報を記録する
                noteData.setCurrentPage( selectTab, (pageData != null ? pageData.Key : 0));
            }
		}
		
		/// <summary>
		/// 現在選択しているページの分類の表示を設定する
		/// </summary>
		private void RewriteCategoryData(int categoryId)
		{
            // 選択されているカテゴリの情報を取得
			CategoryData categoryData = categoryList.GetCategory(categoryId);

            // 背景色の設定
            NoteLeftAreaPanel.BackgroundImage = categoryData.BackImage;
            // The category colour is used for both the left strip and the centre panel, with the
            // category's own background images and layouts on top.
            NoteLeftAreaPanel.BackColor = Color.FromArgb(categoryData.Color);
            NoteLeftAreaPanel.BackgroundImageLayout = categoryData.BackImageLayout;
            CenterPanel.BackgroundImage = categoryData.ContentImage;
            CenterPanel.BackColor = Color.FromArgb(categoryData.Color);
            CenterPanel.BackgroundImageLayout = categoryData.ContentImageLayout;

            // ペンモードのページ更新
            if (penMode)
            {
                TypeModePanel.Visible = false;
                TypeInputModeSplitContainer.Visible = false; 
                // In pen mode the ink panel shows only when the list has pages, and both typed
                // views stay hidden.
                PenModePanel.Visible = (NoteBindingNavigator.BindingSource.Count > 0);

                //表題欄
                NoteTitleInkPicture.BackgroundImage = categoryData.TitleImage;
                NoteTitleInkPicture.BackgroundImageLayout = categoryData.TitleImageLayout;
            }
            // タイプモードのページ更新 
            else
            {
                PenModePanel.Visible = false;
                // In type mode, view mode shows the rendered picture and edit mode shows the two
                // text boxes. Both need a non-empty list.
                TypeModePanel.Visible = (!editMode && NoteBindingNavigator.BindingSource.Count > 0);
                TypeInputModeSplitContainer.Visible = (editMode && NoteBindingNavigator.BindingSource.Count > 0);

                // 閲覧モードなら表題と本文を画像にして表示する
                if (!editMode)
                {
                    // The title and body RTF are turned into bitmaps at the page's stored sizes,
                    // and these are stacked to make a single view image.
                    Bitmap titleImage = CommonFunction.ConvertRichText2Image(nowPage.TitleText, nowPage.TypeTitleSize);
                    Bitmap contentImage = CommonFunction.ConvertRichText2Image(nowPage.ContentText, nowPage.TypeContentSize);
                    // The view is as wide as the wider part and as tall as both parts together.
                    // For example, a 300×60 title and a 280×200 body give 300×260, with the body
                    // drawn from y = 60.
                    Bitmap viewImage = new Bitmap((contentImage.Width > titleImage.Width ? contentImage.Width : titleImage.Width), contentImage.Height + titleImage.Height);
                    Graphics g = Graphics.FromImage(viewImage);

                    // 表題の背景画像を描画する
                    if (categoryData.TitleImage != null)
                    {
                        if (categoryData.TitleImageLayout == ImageLayout.Tile)
                        {
                            // Tiles cover the title area from the top-left in steps of the tile
                            // size, and the last tile in each row and column is cut to fit. For
                            // example, a 300-wide title with 128-wide tiles draws widths 128, 128
                            // and 44.
                            for (int x = 0; x <= nowPage.TypeTitleSize.Width; x += categoryData.TitleImage.Width)
                            {
                                for (int y = 0; y <= nowPage.TypeTitleSize.Height; y += categoryData.TitleImage.Height)
                                {
                                    int tileWidth = (x + categoryData.TitleImage.Width >= nowPage.TypeTitleSize.Width ? nowPage.TypeTitleSize.Width - x : categoryData.TitleImage.Width);
                                    int tileHeight = (y + categoryData.TitleImage.Height >= nowPage.TypeTitleSize.Height ? nowPage.TypeTitleSize.Height - y : categoryData.TitleImage.Height);
                                    g.DrawImageUnscaledAndClipped(categoryData.TitleImage, new Rectangle(x, y, tileWidth, tileHeight));
                                }
                            }
                        }
                        else
                        {
                            // Any layout other than Tile stretches the background image over the
                            // whole title area.
                            g.DrawImage(categoryData.TitleImage, 0, 0, nowPage.TypeTitleSize.Width, nowPage.TypeTitleSize.Height);
                        }
                    }

                    // 表題と本文を描画する
                    g.DrawImageUnscaled(titleImage, 0, 0);
                    // The title and body bitmaps are drawn over the background and then disposed,
                    // because viewImage now holds the result.
                    g.DrawImageUnscaled(contentImage, 0, titleImage.Height);
                    g.Dispose();
                    titleImage.Dispose();
                    contentImage.Dispose();
                    // The previous view image is disposed before it is replaced, so flipping
                    // through pages does not leave old bitmaps alive.
                    if (NoteTypeViewPictureBox.Image != null)
                    {
                        NoteTypeViewPictureBox.Image.Dispose();
                    }
                    NoteTypeViewPictureBox.Image = viewImage;
                }
            }

            //分類名称を表示
            CategoryLabel.Text = categoryData.CategoryName;
			
			//メニュータイトル表示
            ChangeCategoryButton1.Text = BibourokuData.CategoryList.GetCategory(1).CategoryName;
            // The tab captions and colours are read again from the shared category list on every
            // redraw, so renamed or recoloured categories show up at once.
            ChangeCategoryButton2.Text = BibourokuData.CategoryList.GetCategory(2).CategoryName;
            ChangeCategoryButton3.Text = BibourokuData.CategoryList.GetCategory(3).CategoryName;
            ChangeCategoryButton4.Text = BibourokuData.CategoryList.GetCategory(4).CategoryName;
            ChangeCategoryButton5.Text = BibourokuData.CategoryList.GetCategory(5).CategoryName;
            ChangeCategoryButton1.BackColor = Color.FromArgb(BibourokuData.CategoryList.GetCategory(1).Color);
            ChangeCategoryButton2.BackColor = Color.FromArgb(BibourokuData.CategoryList.GetCategory(2).Color);
            ChangeCategoryButton3.BackColor = Color.FromArgb(BibourokuData.CategoryList.GetCategory(3).Color);
            ChangeCategoryButton4.BackColor = Color.FromArgb(BibourokuData.CategoryList.GetCategory(4).Color);
            ChangeCategoryButton5.BackColor = Color.FromArgb(BibourokuData.CategoryList.GetCategory(5).Color);

			//選択しているカテゴリのタブを太字に変更する
			ChangeCategoryButton0.Font = new System.Drawing.Font(ChangeCategoryButton0.Font, FontStyle.Regular);
			// Every tab is reset to regular first, so only the tab matching selectTab ends up
			// bold.
			ChangeCategoryButton1.Font = new System.Drawing.Font(ChangeCategoryButton1.Font, FontStyle.Regular);
			ChangeCategoryButton2.Font = new System.Drawing.Font(ChangeCategoryButton2.Font, FontStyle.Regular);
			ChangeCategoryButton3.Font = new System.Drawing.Font(ChangeCategoryButton3.Font, FontStyle.Regular);
			ChangeCategoryButton4.Font = new System.Drawing.Font(ChangeCategoryButton4.Font, FontStyle.Regular);
			ChangeCategoryButton5.Font = new System.Drawing.Font(ChangeCategoryButton5.Font, FontStyle.Regular);
			
			if (selectTab == 0)
			{
				ChangeCategoryButton0.Font = new System.Drawing.Font(ChangeCategoryButton0.Font, FontStyle.Bold);
			}
			if (selectTab == 1)
			{
				ChangeCategoryButton1.Font = new System.Drawing.Font(ChangeCategoryButton1.Font, FontStyle.Bold);
			}
			if (selectTab == 2)
			{
				ChangeCategoryButton2.Font = new System.Drawing.Font(ChangeCategoryButton2.Font, FontStyle.Bold);
			}
			if (selectTab == 3)
			{
				ChangeCategoryButton3.Font = new System.Drawing.Font(ChangeCategoryButton3.Font, FontStyle.Bold);
			}
			if (selectTab == 4)
			{
				ChangeCategoryButton4.Font = new System.Drawing.Font(ChangeCategoryButton4.Font, FontStyle.Bold);
			}
			if (selectTab == 5)
			{
				ChangeCategoryButton5.Font = new System.Drawing.Font(ChangeCategoryButton5.Font, FontStyle.Bold);
			}
		}

		/// <summary>
		/// 分類選択用のメニューを初期化する
		/// </summary>
		private void CreateCategoryMenu()
		{
			//分類選択メニューをクリア
			CategorySelectContextMenuStrip.Items.Clear();
			
			//分類の数だけメニューアイテムを作成する
			foreach(CategoryData cd in categoryList.GetCategorys().Values)
			{
				// One menu item is added per category in the list, and any items from an earlier
				// call are removed first.
				ToolStripMenuItem selectItem = new ToolStripMenuItem();		//メニューアイテム
				selectItem.Text = cd.CategoryName;		//メニュータイトル
                // The id is copied into a local made inside each pass of the loop, so every item's
                // click handler keeps its own category id.
                int iCategoryId = cd.CategoryId;        //キャプチャ用分類ID
				selectItem.Click += delegate(object s, EventArgs a)
				{
					//クリックした分類を現在ページの分類に登録
					noteData.getCurrentPage().CategoryId = iCategoryId;
                    // 全てのボタンでない場合は、選択ボタン位置をクリックした分類にする
                    if (selectTab != 0) 
					{
						// When a category tab is open, the tab follows the page into its new
						// category. The "all" tab stays selected. The change is kept in the page
						// object and is only written to disk when the page is saved.
						selectTab = iCategoryId;
					} 
					
					//選んだ分類の色を反映させる
					RewriteCategoryData(noteData.getCurrentPage().CategoryId);
				};
				
				//分類変更用コンテキストメニューに追加
				CategorySelectContextMenuStrip.Items.Add(selectItem);
			}
		}

        /// <summary>
        /// 最前面表示モードを変更する
        /// </summary>
        private void ChangeTopMostMode(bool topMostFlg)
        {
            // Both controls use CheckOnClick, so they are set explicitly to keep the button and
            // the menu item in step with the flag.
            TopMostToolStripMenuItem.Checked = topMostFlg;  //最前面表示メニューをトグル
            WinStyleToolStripButton.Checked = topMostFlg;   //最前面表示ボタンをトグル
            this.TopMost = topMostFlg;                      //ウィンドウに最前面モードを反映
            noteData.TopMost = topMostFlg;                  //備忘録フラグに反映
            // Every change is saved at once, including the call from the constructor.
            noteData.SaveXML();                             //最新のフラグを保存
        }
		
		/// <summary>
		/// 新規ページを作成し移動する
		/// </summary>
		private bool AddNewPage()
		{
			//新規ページ登録を試みて失敗していたら終了
			if(!noteData.addPage(noteData.getCurrentPage()))
			{
				// Registration failed: the list of the selected tab is bound again and the current
				// page redrawn, so the item that AddNew added to the list is not left on screen.
				NoteBindingNavigator.BindingSource = noteData.GetCategoryPageList(selectTab);	//再取得
				RewriteNote(noteData.getCurrentPage());	//再描画
                return false;
			}
			//新規ページ登録できた場合、分類を変更する
			noteData.getCurrentPage().CategoryId = (selectTab == 0 ? 1 : selectTab); //選択した分類にする・全て分類表示の場合は分類１を選択する
			noteData.getCurrentPage().PenMode = penMode;	//表示中の入力モードにする
			ChangeEditMode(false);		//閲覧モードへ移行する
			RewriteNote(noteData.getCurrentPage());	//再描画
			// The empty page is saved while in view mode, so it exists on disk before the caller
			// switches to edit mode.
			SavePageData();             //ページに対する変更を保存する
            return true;
		}

        /// <summary>
        /// 次のページに移動する
        /// </summary>
        private void GoNextPage()
        {
            // Moves only when a later page exists, so on the last page nothing happens and no
            // page-turn sound plays.
            if (NoteBindingNavigator.BindingSource.Position + 1 < NoteBindingNavigator.BindingSource.Count)
            {
                NoteBindingNavigator.BindingSource.MoveNext();
                MovePage();
            }
        }

        /// <summary>
        /// 前のページに移動する
        /// </summary>
        private void GoBackPage()
        {
            // Moves only when an earlier page exists, so the first page stays put.
            if (NoteBindingNavigator.BindingSource.Position > 0)
            {
                NoteBindingNavigator.BindingSource.MovePrevious();
                MovePage();
            }
        }
		
		/// <summary>
		/// ナビゲーターで選択した位置のページへ移動する
		/// </summary>
		private void MovePage()
		{
			//編集中なら保存するかどうか確認する
			if(editMode)
			{
				// Cancel in the save prompt stops the move and keeps editing. Any other answer
				// ends edit mode before the new page loads.
				if(!pageSaveDialog())
					return;
				ChangeEditMode(false);
			}
			
			//現在位置のページの入力モードに切り替える・表示ページがない場合は既定の入力モードにする
			PageData pageData = (PageData)NoteBindingNavigator.BindingSource.Current;
			// An empty list gives a null Current, and the default input mode from the settings is
			// used.
			ChangePenMode((pageData == null ? BibourokuData.DefPenMode : pageData.PenMode));
			
			//ページを送る効果音
			CommonFunction.PlaySound(Properties.Resources.mekuru);
			
			//再描画の前にRendererを初期化しておく
			NoteContentInkPicture.Renderer = new Microsoft.Ink.Renderer();
			// A new Renderer drops any zoom left by fit mode on the previous page, before
			// RewriteNote calls FitInkPicture for this one.
			RewriteNote(pageData);
			
			//ペンモードで1画もなく文字があれば文字入力モードへ変更
			if(penMode 
			    && NoteContentInkPicture.Ink.Strokes.Count == 0
			    && NoteTitleInkPicture.Ink.Strokes.Count == 0
			)
			{
				// A pen-mode page with no strokes but some text is shown in type mode instead.
				// ChangePenMode records this on the page, so the page opens that way next time.
				if(NoteContentRichTextBox.Text.Length > 0
				    || NoteTitleRichTextBox.Text.Length > 0)
				{
					ChangePenMode(false);
					RewriteNote(pageData);                              //リライトして変更を反映
				}
			}

			//タイプ入力モードで文字がなくインクがあればペンモードへ変更
		    if (!penMode
                && NoteContentRichTextBox.Text.Length == 0
                && NoteTitleRichTextBox.Text.Length == 0
			   )
			{
				// The reverse case: a type-mode page with no text but some strokes is shown in pen
				// mode.
				if(NoteContentInkPicture.Ink.Strokes.Count > 0
				    || NoteTitleInkPicture.Ink.Strokes.Count > 0
				   )
				{
					ChangePenMode(true);
					RewriteNote(pageData);                              //リライトして変更を反映
				}
			}
		}

        /// <summary>
        /// 手書き文字のペン入力を変換してリッチテキストボックスにセットする
        /// </summary>
        private void InkToText()
        {
            //インクをMicrosoft標準の手書き認識を使って文字列に変換する
            //表題
            string text = TabletPCLib.InkToText(NoteTitleInkPicture.Ink);
            // A null result means no text was recognised, and the box keeps its content. Otherwise
            // the recognised text replaces the box's whole content, along with its formatting.
            if (text != null)
            {
                NoteTitleRichTextBox.Text = text;
            }
            //ページ内容   
            text = TabletPCLib.InkToText(NoteContentInkPicture.Ink);
            if (text != null)
            {
                NoteContentRichTextBox.Text = text;
            }
        }

        /// <summary>
        /// ツールバーのボタン状態を切り替える処理
        /// </summary>
        private void setToolBarIcon()
		{
			//ツールバー、ナビゲーターは設定と編集モードにより表示非表示が変わる
            NoteToolStrip.Visible = (noteData.BasicToolBar || editMode);
            // Sets which tools, controls and messages are shown from editMode, penMode, the saved
            // toolbar settings and whether the list has pages. It is run after every mode or list
            // change. Edit mode always shows the standard tool strip, even when the setting hides
            // it.
            BasicToolBarToolStripMenuItem.Checked = noteData.BasicToolBar;
            NoteBindingNavigator.Visible = noteData.NavigateToolBar;
            NavigateToolBarToolStripMenuItem.Checked = noteData.NavigateToolBar;
            // 隠したツールバーの行は詰め、パネルは表示するツールバーの行の高さにする（Mono は隠したツールバーも行に数え、パネルの高さをツールバーの幅から決める）
            NoteToolStrip.Height = (noteData.BasicToolBar || editMode ? 25 : 0);
            NoteBindingNavigator.Height = (noteData.NavigateToolBar ? 25 : 0);
            NoteToolStripContainer.TopToolStripPanel.MinimumSize = new Size(0, NoteToolStrip.Height + NoteBindingNavigator.Height);

			//表示するページがあるかどうか
            bool visibleFg = (NoteBindingNavigator.BindingSource != null && NoteBindingNavigator.BindingSource.Count > 0 ? true : false);
            
            //InkPictureを表示するかどうか
            PenModePanel.Visible = (!penMode ? false : visibleFg);
            // With an empty list both page panels are hidden and the "no pages" message shows in
            // their place.
            TypeModePanel.Visible = (penMode ? false : visibleFg);

            //メッセージ表示
            NoPageMessageLabel.Visible = (!visibleFg);

            //表題InkPictureを表示
            NoteTitleInkPicture.InkEnabled = editMode;                                                  //編集モード中かどうか
            NoteTitleInkPicture.Visible = (!penMode ? false : visibleFg);                               //可視かどうか

            // In view mode the text boxes are read-only and take no ink, so the typed view can
            // only be read.
            NoteTitleRichTextBox.ReadOnly = (!editMode);                                                //編集可能かどうか
            NoteTitleRichTextBox.Visible = (penMode ? false : visibleFg);                               //可視かどうか
            NoteTitleRichTextBox.InkMode = (editMode ? InkMode.InkAndGesture : InkMode.Disabled);       //入力モードタイプの変更
            // The title box starts with the edit colour, which matches the focus given to it at
            // the end of this method, so the font tools target the title until the body is
            // clicked.
            NoteTitleRichTextBox.BackColor = (editMode ? TEXT_BOX_EDIT_COLOR : CenterPanel.BackColor);  //編集中の背景色を変更
			NoteTitleRichTextBox.BorderStyle = (editMode ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None);   //テキストボックスの外枠を立体に
            
            //ページ内容InkPictureを表示
			NoteContentInkPicture.InkEnabled = editMode;                                                //入力を許可するかどうか
            NoteContentInkPicture.Visible = (!penMode ? false : visibleFg);                             //可視かどうか
            
            NoteContentRichTextBox.ReadOnly = (!editMode);                                              //編集可能かどうか
            NoteContentRichTextBox.Visible = (penMode ? false : visibleFg);                             //可視かどうか
            NoteContentRichTextBox.InkMode = (editMode ? InkMode.InkAndGesture : InkMode.Disabled);     //入力モードタイプの変更
            NoteContentRichTextBox.BackColor = (editMode ? TEXT_BOX_UNEDIT_COLOR : CenterPanel.BackColor);   //編集中の背景色を変更
			NoteContentRichTextBox.BorderStyle = (editMode ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None);    //テキストボックスの外枠を立体に
            
            //編集モード変更ボタン
            EditModeToolStripButton.Visible = (visibleFg);                      //可視かどうか
            // The icon and text describe the switch the button will make, from the current mode to
            // the other one.
            EditModeToolStripButton.Image = (editMode ? Properties.Resources.icon_fd : Properties.Resources.icon_edit);
            EditModeToolStripButton.Text = (editMode ? "編集->閲覧" : "閲覧->編集");
            
            //入力モード変更ボタン
            InputMethodToolStripButton.Visible = (visibleFg);                   //可視かどうか
            InputMethodToolStripButton.Image = (penMode ? Properties.Resources.icon_pen : Properties.Resources.icon_keybord);
            InputMethodToolStripButton.Text = (penMode ? "ペン入力->タイプ入力" : "タイプ入力->ペン入力");
            InputMethodToolStripMenuItem.Enabled = (visibleFg);
            InputMethodToolStripMenuItem.Image = InputMethodToolStripButton.Image;
            InputMethodToolStripMenuItem.Text = InputMethodToolStripButton.Text;
            

            //ページ内容全体表示ボタン
            FitToolStripButton.Visible = (visibleFg && penMode);                //可視かどうか
            FitToolStripButton.Checked = noteData.FitMode;
            FitToolStripMenuItem.Checked = noteData.FitMode;

            //付箋・ページ情報表示ボタン
            ToolStripSeparator.Visible = (visibleFg);                   //可視かどうか
            // The separator before the page tools shows only in edit mode when there are pages.
            EditToolStripSeparator.Visible = (!editMode ? false : visibleFg);  //可視かどうか
            ShowHusenToolStripButton.Visible = (!editMode && visibleFg);//可視かどうか
            ShowHusenToolStripMenuItem.Enabled = (!editMode && visibleFg);//可視かどうか
            PageInfoToolStripButton.Visible = (!editMode && visibleFg);//可視かどうか
            PageInfoToolStripMenuItem.Enabled = (!editMode && visibleFg);//可視かどうか

            // The date, link and bookmark tools apply only to a saved page being viewed, and also
            // need a set date, at least one link, or IsLicenced to be true.
            CalenderToolStripButton.Visible = (!editMode && visibleFg && !nowPage.FixDate.Equals(DateTime.MinValue));                          //可視かどうか
            CalenderToolStripMenuItem.Enabled = (!editMode && visibleFg && !nowPage.FixDate.Equals(DateTime.MinValue));                          //可視かどうか
            ClipToolStripButton.Visible = (!editMode && visibleFg && nowPage.Link.Count > 0);                                                   //可視かどうか
            ClipToolStripMenuItem.Enabled = (!editMode && visibleFg && nowPage.Link.Count > 0);                                                   //可視かどうか
            BookmarkToolStripButton.Checked = (!editMode && visibleFg && nowPage.Bookmark);      //しおりがついているかどうか
            BookmarkToolStripButton.Visible = (!editMode && visibleFg && BibourokuData.IsLicenced); //可視かどうか
            BookmarkToolStripMenuItem.Checked = (!editMode && visibleFg && nowPage.Bookmark);      //しおりがついているかどうか
            BookmarkToolStripMenuItem.Enabled = (!editMode && visibleFg && BibourokuData.IsLicenced); //可視かどうか
            // Bookmark navigation and keyword search appear whenever IsLicenced is true, whether
            // or not there are pages.
            NextBookmarkToolStripButton.Visible = (BibourokuData.IsLicenced);  //可視かどうか
            NextBookmarkToolStripMenuItem.Enabled = (BibourokuData.IsLicenced); //可視かどうか
            toolStripSeparator5.Visible = (BibourokuData.IsLicenced);  //可視かどうか
            toolStripSeparator6.Visible = (BibourokuData.IsLicenced);  //可視かどうか
            SearchToolStripButton.Visible = (BibourokuData.IsLicenced);//可視かどうか
            SearchToolStripTextBox.Visible = (BibourokuData.IsLicenced);//可視かどうか

            // 文字変換ボタンは認識エンジンがインストールされていなければ非表示
            ToTextToolStripButton.Visible = (TabletPCLib.IsDefaultRecoInstalled && editMode && penMode ? visibleFg : false);
            
			//色選択ボタン
            ColorSelectToolStripSplitButton.Visible = (editMode ? visibleFg : false);                    //可視かどうか
			
			//ペン太さ編集ボタン・消しゴムモード変更ボタン・選択モードに変更するボタンはペンモードの編集中だけ表示
            PenSelectToolStripSplitButton.Visible = (!editMode || !penMode ? false : visibleFg);         //可視かどうか
            // Pen, eraser and select tools apply only while editing in pen mode with pages
            // present.
            EraseToolStripSplitButton.Visible = (!editMode || !penMode ? false : visibleFg);             //可視かどうか
			SelectToolStripButton.Visible = (!editMode || !penMode ? false : visibleFg);                 //可視かどうか
			
			//分類ラベルのコンテキストメニューを設定
			CategoryLabel.ContextMenuStrip = (editMode && visibleFg ? CategorySelectContextMenuStrip : null);
			
			//フォント選択ボタンはタイプ入力モードの編集中だけ表示
            FontSelectToolStripButton.Visible = (!editMode || penMode ? false : visibleFg);              //可視かどうか
			
			// 表示するボタンに合わせてツールバーの幅を直す（Mono は自動では直さない）
			NoteToolStrip.Size = NoteToolStrip.PreferredSize;

			//文字入力の時は表題RichTextBoxにフォーカスを当てる
			if(!penMode && visibleFg)
                NoteTitleRichTextBox.Focus();
        }

        /// <summary>
        /// InkPictureに画像を設定する・全体表示モードなら拡大処理も行う
        /// </summary>
        private void FitInkPicture()
        {
            //ペンモードでなければ何もしない
            if (!penMode)
            {
                // Type mode shows no ink picture, so there is nothing to scale.
                return;
            }

            //全体表示モードなら
            if (noteData.FitMode)
            {
                // The helper scales the ink to fit the picture and returns the factor, which is
                // then used on the page image.
                float fitSize = TabletPCLib.FitInkPicture(NoteContentInkPicture);	//まずはInkPictureを拡大し倍率を取得
                // For example, when the displayed image is still imageMemo at 400×300 and the
                // factor is 0.5, a 200×150 copy is made from imageMemo.
                if(nowPage != null && NoteContentInkPicture.Image != null)
                {
                	//倍率を元に画像を拡大する
                	Bitmap scaleImage = new Bitmap(imageMemo, (int)(NoteContentInkPicture.Image.Width * fitSize), (int)(NoteContentInkPicture.Image.Height * fitSize));         //imageMemoを拡大して複製
                	// An earlier scaled copy is disposed before it is replaced, but imageMemo
                	// itself is never disposed, since it still holds the unscaled image.
                	if (NoteContentInkPicture.Image != imageMemo)
                	{
                		NoteContentInkPicture.Image.Dispose();                      //前に拡大した画像を破棄
                	}
                	NoteContentInkPicture.Image = scaleImage;                       //InkPictureに貼り付け
                }
            }
            //全体表示モードでないなら
            else
            {
                // Without fit mode the unscaled image is shown again, and a new Renderer removes
                // any zoom left from fit mode.
                NoteContentInkPicture.Image = imageMemo;                            //InkPictureに備忘録の画像を貼り付け
                NoteContentInkPicture.Renderer = new Microsoft.Ink.Renderer();      //Rendererを初期化する
            }

			//InkPictureを再描画
            NoteContentInkPicture.Refresh();
        }
		
        /// <summary>
		/// ページWindowを再描画する
		/// </summary>
		public void RewriteNote()
		{
			// Public entry that redraws noteData's current page. The drop and double-click
			// handlers here use it after changing links or the input mode.
			RewriteNote(noteData.getCurrentPage());
		}
		
		/// <summary>
		/// 編集中の変更を保存するかの確認ダイアログ
		/// </summary>
		public bool pageSaveDialog()
		{
			//編集中なら保存するかどうか確認する
			if(editMode)
			{
                // Returns false only when editing, auto-save is off and the user presses Cancel.
                // "No" discards the edits without saving, and view mode always returns true.
                if (!BibourokuData.AutoSaveOn)
                {
                    //変更を保存するか確認
                    DialogResult result = MessageBox.Show("編集中のページを保存しますか？", "保存", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result.Equals(DialogResult.Cancel))
                    {
                        return false;
                    }
                    //保存しても良いなら編集中のページを保存する
                    else if (result.Equals(DialogResult.Yes))
                    {
                        // Yes saves the page before the caller goes on to move, switch tabs or
                        // close.
                        SavePageData();
                    }
                }
                else
                {
                    // With auto-save on, editing always ends in a save and no question is asked.
                    SavePageData();
                }
			}
			return true;
		}
		
		/// <summary>
		/// 編集モード変更処理
		/// </summary>
		public void ChangeEditMode(bool editMode)
		{
			// The field must be set before setToolBarIcon and RewriteCategoryData run, since both
			// decide what to show from it.
			this.editMode = editMode;
			setToolBarIcon();
			
			//編集モードならInkPictureにBorderを付ける
			if(editMode)
			{
				// A 3D border marks both ink pictures as editable, and view mode removes it.
				NoteTitleInkPicture.BorderStyle = BorderStyle.Fixed3D;
				NoteContentInkPicture.BorderStyle = BorderStyle.Fixed3D;
			}
			//閲覧モードならInkPictureからBorderを外す
			else
			{
				NoteTitleInkPicture.BorderStyle = BorderStyle.None;
				NoteContentInkPicture.BorderStyle = BorderStyle.None;
			}
			// Redrawing the category swaps between the text boxes and the rendered view, and in
			// view mode renders nowPage's text again.
			RewriteCategoryData(this.nowPage.CategoryId);
		}

		/// <summary>
		/// 入力モード変更処理
		/// </summary>
		public void ChangePenMode(bool penMode)
		{
			// Set before setToolBarIcon, which shows or hides the ink and text controls based on
			// it.
			this.penMode = penMode;
			setToolBarIcon();
			
			// The mode is recorded only when it differs from the page's stored mode, so repeated
			// calls with the same mode write nothing.
			if(noteData.getCurrentPage() != null && noteData.getCurrentPage().PenMode != penMode)
			{
				noteData.getCurrentPage().PenMode = penMode;	//現在ページにペンモードを登録
				// In view mode the page is saved at once. In edit mode the change stays in memory
				// until a save, or is lost if the edits are discarded.
				if(!editMode)
				{
					noteData.getCurrentPage().SaveXML();	//ページデータを保存
				}
                this.Activate();                               //最前面に持ってくる
			}
			// The category redraw shows the panel for the new mode and, in type view mode, renders
			// the view image again.
			RewriteCategoryData(nowPage.CategoryId);
		}
    }
}
