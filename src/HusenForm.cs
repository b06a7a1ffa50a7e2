/*
 * A borderless sticky-note window that shows one page's title on the desktop, either as the title
 * ink or as an image of the typed title, over the page's category colour and background image. The
 * form itself keeps only the page key. Every setting (top-most, opacity, border, size, position,
 * lock, pen mode) is read through the HusenData property on each use, changed by the menu and
 * mouse handlers, saved with SaveHusenInfo and applied again by RewriteHusen. Dragging the picture
 * moves the window on a grid. PageKey must be set before Load, because Load draws from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;

namespace Bibouroku
{
	/// <summary>
	/// ページの表題をデスクトップに貼る付箋です。
	/// </summary>
	public class HusenForm : Form
	{
		/// <summary>サイズが未設定のときの大きさ（備忘録の表題欄の大きさ）</summary>
		private static readonly Size DEFAULT_HUSEN_SIZE = new Size(306, 64);

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Ink input is turned off, so the picture only displays the title, and its mouse events
		/// drive the dragging and double click.
		/// </summary>
		private InkPicture HusenInkPicture;
		private ContextMenuStrip HusenContextMenuStrip;
		private ToolStripMenuItem TopMostToolStripMenuItem;
		private ToolStripMenuItem OpacityToolStripMenuItem;
		private ToolStripMenuItem BorderToolStripMenuItem;
		private ToolStripMenuItem LocationLockToolStripMenuItem;
		private ToolStripMenuItem CloseToolStripMenuItem;
		private ToolStripMenuItem DeleteToolStripMenuItem;
		private int pageKey;
		/// <summary>
		/// Cursor position inside the picture at the moment of a left-button press, and dragging is
		/// true until the button is released.
		/// </summary>
		private Point dragStart;
		private bool dragging = false;

		public int PageKey
		{
			get { return pageKey; }
			set { pageKey = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.HusenInkPicture = new Microsoft.Ink.InkPicture();
			this.HusenContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TopMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LocationLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HusenContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// HusenInkPicture
			// 
			this.HusenInkPicture.ContextMenuStrip = this.HusenContextMenuStrip;
			this.HusenInkPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HusenInkPicture.InkEnabled = false;
			this.HusenInkPicture.Name = "HusenInkPicture";
			this.HusenInkPicture.TabIndex = 0;
			this.HusenInkPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HusenInkPicture_MouseDown);
			this.HusenInkPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HusenInkPicture_MouseMove);
			this.HusenInkPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HusenInkPicture_MouseUp);
			this.HusenInkPicture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HusenInkPicture_MouseDoubleClick);
			// 
			// HusenContextMenuStrip
			// 
			this.HusenContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TopMostToolStripMenuItem,
			this.OpacityToolStripMenuItem,
			this.BorderToolStripMenuItem,
			this.LocationLockToolStripMenuItem,
			this.CloseToolStripMenuItem,
			this.DeleteToolStripMenuItem});
			this.HusenContextMenuStrip.Name = "HusenContextMenuStrip";
			this.HusenContextMenuStrip.Opened += new System.EventHandler(this.HusenContextMenuStrip_Opened);
			// 
			// TopMostToolStripMenuItem
			// 
			this.TopMostToolStripMenuItem.Name = "TopMostToolStripMenuItem";
			this.TopMostToolStripMenuItem.Text = "最前面表示";
			this.TopMostToolStripMenuItem.Click += new System.EventHandler(this.TopMostToolStripMenuItem_Click);
			// 
			// OpacityToolStripMenuItem
			// 
			this.OpacityToolStripMenuItem.Name = "OpacityToolStripMenuItem";
			this.OpacityToolStripMenuItem.Text = "透明度";
			// 
			// BorderToolStripMenuItem
			// 
			this.BorderToolStripMenuItem.Name = "BorderToolStripMenuItem";
			this.BorderToolStripMenuItem.Text = "枠を表示";
			this.BorderToolStripMenuItem.Click += new System.EventHandler(this.BorderToolStripMenuItem_Click);
			// 
			// LocationLockToolStripMenuItem
			// 
			this.LocationLockToolStripMenuItem.Name = "LocationLockToolStripMenuItem";
			this.LocationLockToolStripMenuItem.Text = "位置を固定";
			this.LocationLockToolStripMenuItem.Click += new System.EventHandler(this.LocationLockToolStripMenuItem_Click);
			// 
			// CloseToolStripMenuItem
			// 
			this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
			this.CloseToolStripMenuItem.Text = "付箋を閉じる";
			this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
			// 
			// DeleteToolStripMenuItem
			// 
			this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
			this.DeleteToolStripMenuItem.Text = "付箋を削除";
			this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
			// 
			// HusenForm
			// 
			this.ClientSize = DEFAULT_HUSEN_SIZE;
			this.ContextMenuStrip = this.HusenContextMenuStrip;
			this.Controls.Add(this.HusenInkPicture);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "HusenForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "付箋";
			this.Load += new System.EventHandler(this.HusenForm_Load);
			this.ResizeEnd += new System.EventHandler(this.HusenForm_ResizeEnd);
			this.Move += new System.EventHandler(this.HusenForm_MoveOrResize);
			this.Resize += new System.EventHandler(this.HusenForm_MoveOrResize);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HusenForm_FormClosed);
			this.HusenContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public HusenForm()
		{
			InitializeComponent();

			//透明度メニューを追加する
			for (int i = 0; i < DefaultConfig.OPACITY_LIST.Length; ++i)
			{
				ToolStripMenuItem ts = new ToolStripMenuItem();
				// The label shows transparency, that is 1 minus the opacity as a percentage, so an
				// opacity of 0.8 reads as roughly 20%. The boxed double in Tag is what the
				// handlers compare and store.
				ts.Text = ((1 - DefaultConfig.OPACITY_LIST[i]) * 100) + "%";
				ts.Tag = DefaultConfig.OPACITY_LIST[i];
				ts.Click += OpacityItemToolStripMenuItem_Click;
				OpacityToolStripMenuItem.DropDownItems.Add(ts);
			}
		}

		private HusenData HusenData
		{
			// Looked up in BibourokuData.HusenList by pageKey on every access rather than kept in
			// a field.
			get { return BibourokuData.HusenList.GetHusen(pageKey); }
		}

		private void HusenForm_Load(object sender, EventArgs e)
		{
			RewriteHusen();
		}

		/// <summary>
		/// ページの表題から付箋を描き直す
		/// </summary>
		public void RewriteHusen()
		{
			HusenData husenData = this.HusenData;
			PageData pageData = BibourokuData.NoteData.getPageByKey(pageKey);
			// Nothing is redrawn when the note or its page no longer exists.
			if (husenData == null || pageData == null)
			{
				return;
			}
			CategoryData categoryData = BibourokuData.CategoryList.GetCategory(pageData.CategoryId);

			this.TopMost = husenData.TopMost;
			this.Opacity = husenData.Opacity;
			// Only the tool-window frame can be resized. Without a border the note can only be
			// moved by dragging.
			this.FormBorderStyle = (husenData.HusenBorder ? FormBorderStyle.SizableToolWindow : FormBorderStyle.None);
			// An empty stored size falls back to 306×64.
			this.ClientSize = (husenData.HusenSize.IsEmpty ? DEFAULT_HUSEN_SIZE : husenData.HusenSize);

			HusenInkPicture.BackColor = Color.FromArgb(categoryData.Color);
			HusenInkPicture.BackgroundImage = categoryData.TitleImage;
			HusenInkPicture.BackgroundImageLayout = categoryData.TitleImageLayout;
			// A new Ink is assigned in both modes, so type mode shows no strokes over the image,
			// and a page without title ink shows an empty picture.
			Ink ink = new Ink();
			if (husenData.PenMode)
			{
				// ペンモード：表題のインク
				if (pageData.TitleInk != null)
				{
					ink.Load(pageData.TitleInk);
				}
				HusenInkPicture.Image = null;
			}
			else
			{
				// タイプモード：表題の文字を画像にする
				HusenInkPicture.Image = CommonFunction.ConvertRichText2Image(pageData.TitleText, pageData.TypeTitleSize);
			}
			HusenInkPicture.Ink = ink;
			HusenInkPicture.Refresh();
		}

		/// <summary>
		/// 値をグリッドの大きさにそろえる
		/// </summary>
		private static int Snap(int value)
		{
			// The grid is clamped to at least 1 so that a setting of 0 cannot divide by zero.
			// Math.Round rounds halves to even, so on a grid of 10, 34 gives 30, 35 gives 40 and
			// 25 gives 20.
			int grid = Math.Max(1, BibourokuData.HusenGridSize);
			return (int)Math.Round((double)value / grid) * grid;
		}

		private void HusenInkPicture_MouseDown(object sender, MouseEventArgs e)
		{
			// A locked note ignores the press, so it never enters dragging.
			if (e.Button == MouseButtons.Left && !HusenData.HusenLocationLock)
			{
				dragging = true;
				dragStart = e.Location;
			}
		}

		private void HusenInkPicture_MouseMove(object sender, MouseEventArgs e)
		{
			if (dragging)
			{
				// The picture moves with the window, so e.X minus dragStart.X is the cursor's
				// offset from the grab point. With Left at 100, a press at x 10 and the cursor now
				// at x 17, the new left is 107, which snaps to 110 on a grid of 10.
				Location = new Point(Snap(Left + e.X - dragStart.X), Snap(Top + e.Y - dragStart.Y));
			}
		}

		private void HusenInkPicture_MouseUp(object sender, MouseEventArgs e)
		{
			if (dragging)
			{
				dragging = false;
				// The position is recorded and saved only on release, not on every move.
				HusenData.HusenPoint.AddPoint(Location);
				HusenData.SaveHusenInfo();
			}
		}

		private void HusenForm_ResizeEnd(object sender, EventArgs e)
		{
			// Snaps both sides to the grid, then stores and saves the size and the position
			// together.
			ClientSize = new Size(Snap(ClientSize.Width), Snap(ClientSize.Height));
			HusenData.HusenSize = ClientSize;
			HusenData.HusenPoint.AddPoint(Location);
			HusenData.SaveHusenInfo();
		}

		/// <summary>
		/// 枠で動かした・大きさを変えたときの処理（Mono は ResizeEnd を起こさないので、開いている付箋の
		/// 位置か大きさが保存したものと変わったら保存する）
		/// </summary>
		private void HusenForm_MoveOrResize(object sender, EventArgs e)
		{
			HusenData husenData = this.HusenData;
			// Skipped during a drag, which MouseUp saves, and when nothing differs from the stored
			// values, such as the Resize raised while RewriteHusen applies the stored size.
			if (husenData != null && husenData.HusenOpen && husenData.HusenBorder && !dragging
				&& (ClientSize != husenData.HusenSize || Location != husenData.HusenPoint.GetPoint()))
			{
				HusenForm_ResizeEnd(sender, e);
			}
		}

		/// <summary>
		/// 枠の×で閉じたときも、メニューの「付箋を閉じる」と同じく閉じた付箋として保存する
		/// </summary>
		private void HusenForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			HusenData husenData = this.HusenData;
			// Only a close by the user marks the note closed. A close from code or from the system
			// leaves the stored state as it is.
			if (e.CloseReason == CloseReason.UserClosing && husenData != null && husenData.HusenOpen)
			{
				husenData.CloseHusen();
				husenData.SaveHusenInfo();
			}
		}

		/// <summary>
		/// ダブルクリック時の処理（設定による）
		/// </summary>
		private void HusenInkPicture_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (BibourokuData.HusenDoubleClickAction)
			{
				case DefaultConfig.HusenDoubleClickAction.OpenNote:
					BibourokuData.NoteData.MovePage(pageKey);
					break;
				case DefaultConfig.HusenDoubleClickAction.OpenLinkFile:
					CommonFunction.OpenLinkFile(this, BibourokuData.NoteData.getPageByKey(pageKey));
					break;
				case DefaultConfig.HusenDoubleClickAction.ChangePenMode:
					// Flips pen and type mode, saves, then redraws in the new mode.
					HusenData.PenMode = !HusenData.PenMode;
					HusenData.SaveHusenInfo();
					RewriteHusen();
					break;
				default:
					break;
			}
		}

		private void HusenContextMenuStrip_Opened(object sender, EventArgs e)
		{
			TopMostToolStripMenuItem.Checked = HusenData.TopMost;
			BorderToolStripMenuItem.Checked = HusenData.HusenBorder;
			LocationLockToolStripMenuItem.Checked = HusenData.HusenLocationLock;
			foreach (ToolStripMenuItem ts in OpacityToolStripMenuItem.DropDownItems)
			{
				// An entry is ticked only when its value exactly equals the stored opacity.
				ts.Checked = ((double)ts.Tag == HusenData.Opacity);
			}
		}

		private void TopMostToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HusenData.TopMost = !HusenData.TopMost;
			HusenData.SaveHusenInfo();
			// RewriteHusen applies the changed TopMost to the window.
			RewriteHusen();
		}

		private void OpacityItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HusenData.Opacity = (double)((ToolStripMenuItem)sender).Tag;
			HusenData.SaveHusenInfo();
			RewriteHusen();
		}

		private void BorderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HusenData.HusenBorder = !HusenData.HusenBorder;
			HusenData.SaveHusenInfo();
			RewriteHusen();
		}

		private void LocationLockToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HusenData.HusenLocationLock = !HusenData.HusenLocationLock;
			// No redraw is needed, because the lock is only checked in MouseDown.
			HusenData.SaveHusenInfo();
		}

		private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HusenData husenData = this.HusenData;
			// Marks the note closed and saves it. This handler does not close the window itself.
			husenData.CloseHusen();
			husenData.SaveHusenInfo();
		}

		private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BibourokuData.HusenList.DeleteHusen(pageKey);
		}
	}
}
