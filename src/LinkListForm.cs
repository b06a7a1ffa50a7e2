/*
 * Lists the file and URL links of one page and lets the user open or remove the selected one.
 * SetPageData must be called first. It keeps the page, adds one row per Link entry with the key in
 * the first column and the value in the second, and then shows the window. Open, double click and
 * delete all act on the first selected row and use its text as the link key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Bibouroku
{
	/// <summary>
	/// ページに関連付けたファイルやURLの一覧です。
	/// </summary>
	public class LinkListForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private ListView LinkListView;
		private ColumnHeader PathColumnHeader;
		private ColumnHeader TypeColumnHeader;
		private Button OpenButton;
		private Button DeleteButton;
		/// <summary>
		/// The page whose links are listed. It is set by SetPageData and changed and saved by
		/// DeleteButton_Click.
		/// </summary>
		private PageData pageData;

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
			this.LinkListView = new System.Windows.Forms.ListView();
			this.PathColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.TypeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.OpenButton = new System.Windows.Forms.Button();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// LinkListView
			// 
			this.LinkListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.LinkListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.PathColumnHeader,
			this.TypeColumnHeader});
			this.LinkListView.FullRowSelect = true;
			this.LinkListView.Location = new System.Drawing.Point(8, 8);
			this.LinkListView.MultiSelect = false;
			this.LinkListView.Name = "LinkListView";
			this.LinkListView.Size = new System.Drawing.Size(364, 180);
			this.LinkListView.TabIndex = 0;
			this.LinkListView.View = System.Windows.Forms.View.Details;
			this.LinkListView.DoubleClick += new System.EventHandler(this.OpenButton_Click);
			// 
			// PathColumnHeader
			// 
			this.PathColumnHeader.Text = "ファイル";
			this.PathColumnHeader.Width = 290;
			// 
			// TypeColumnHeader
			// 
			this.TypeColumnHeader.Text = "種類";
			this.TypeColumnHeader.Width = 60;
			// 
			// OpenButton
			// 
			this.OpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OpenButton.Location = new System.Drawing.Point(216, 196);
			this.OpenButton.Name = "OpenButton";
			this.OpenButton.Size = new System.Drawing.Size(75, 23);
			this.OpenButton.TabIndex = 1;
			this.OpenButton.Text = "開く";
			this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
			// 
			// DeleteButton
			// 
			this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteButton.Location = new System.Drawing.Point(297, 196);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(75, 23);
			this.DeleteButton.TabIndex = 2;
			this.DeleteButton.Text = "削除";
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// LinkListForm
			// 
			this.ClientSize = new System.Drawing.Size(380, 227);
			this.Controls.Add(this.LinkListView);
			this.Controls.Add(this.OpenButton);
			this.Controls.Add(this.DeleteButton);
			this.Icon = Properties.Resources.Bibouroku;
			this.Name = "LinkListForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "関連付け一覧";
			this.ResumeLayout(false);
		}
		#endregion

		public LinkListForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ページの関連付けを一覧にして表示する
		/// </summary>
		public void SetPageData(PageData pageData)
		{
			this.pageData = pageData;
			LinkListView.Items.Clear();
			foreach (KeyValuePair<string, string> link in pageData.Link)
			{
				ListViewItem item = new ListViewItem(link.Key);
				item.SubItems.Add(link.Value);
				LinkListView.Items.Add(item);
			}
			Show();
		}

		/// <summary>
		/// 選択した関連付けを開く
		/// </summary>
		private void OpenButton_Click(object sender, EventArgs e)
		{
			if (LinkListView.SelectedItems.Count == 0)
			{
				return;
			}
			try
			{
				// Any failure to open is reported as a warning instead of being passed on.
				CommonFunction.OpenPath(LinkListView.SelectedItems[0].Text);
			}
			catch (Exception)
			{
				MessageBox.Show("関連ファイルを開けませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// 選択した関連付けを削除してページを保存する
		/// </summary>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (LinkListView.SelectedItems.Count == 0)
			{
				return;
			}
			// The link is removed and the page saved before the row goes, so if saving throws, the
			// row stays in the list.
			pageData.DelLink(LinkListView.SelectedItems[0].Text);
			pageData.SaveXML();
			LinkListView.Items.Remove(LinkListView.SelectedItems[0]);
		}
	}
}
