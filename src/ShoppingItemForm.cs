/*
 * Shows one suggested product in a topmost tool window placed at the bottom right of the primary
 * screen's working area. Load sets BibourokuData.IsAmazonCmOpen, asks AmazonWebService.Pickup for
 * items and shows the first one, and FormClosed clears the flag again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bibouroku
{
	/// <summary>
	/// 物欲帳のおすすめ商品をひとつ表示するウィンドウです。
	/// </summary>
	public class ShoppingItemForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private AmazonViewControl ItemViewControl;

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
			this.ItemViewControl = new Bibouroku.AmazonViewControl();
			this.SuspendLayout();
			// 
			// ItemViewControl
			// 
			this.ItemViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemViewControl.Name = "ItemViewControl";
			this.ItemViewControl.TabIndex = 0;
			// 
			// ShoppingItemForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(490, 123);
			this.Controls.Add(this.ItemViewControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ShoppingItemForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "物欲帳";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.ShoppingItemForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShoppingItemForm_FormClosed);
			this.ResumeLayout(false);
		}
		#endregion

		public ShoppingItemForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 商品をひとつ選んで表示する。選べなければ閉じる
		/// </summary>
		private void ShoppingItemForm_Load(object sender, EventArgs e)
		{
			BibourokuData.IsAmazonCmOpen = true;
			AmazonWebService service = new AmazonWebService();
			service.Pickup();
			if (service.AmazonItems.Count == 0)
			{
				// With no item the form closes itself: Close is posted to run after Load returns,
				// and FormClosed still clears the flag set above.
				BeginInvoke(new MethodInvoker(Close));
				return;
			}
			ItemViewControl.Item = service.AmazonItems[0];
			// 画面の右下に表示する
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Location = new Point(area.Right - Width, area.Bottom - Height);
		}

		private void ShoppingItemForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			BibourokuData.IsAmazonCmOpen = false;
		}
	}
}
