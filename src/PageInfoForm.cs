/*
 * Shows a read-only summary of one page: data file name, dates, note presence, category, file size
 * and linked-file count. Assigning PageData fills every value label and enables the link buttons.
 * The buttons clear or open the linked files, or open the fix-date input. On closing, an owning
 * NoteForm is asked to redraw its note. PageData must be set after construction, because the
 * setter writes into controls created by InitializeComponent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Bibouroku
{
	/// <summary>
	/// PageInfo の概要の説明です。
	/// </summary>
	public class PageInfoForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each *Label field is a fixed blue caption. The matching *InfoLabel field receives its
		/// value in the PageData setter.
		/// </summary>
		private System.Windows.Forms.Label DataFileLabel;
		private System.Windows.Forms.Label MakeDateLabel;
		private System.Windows.Forms.Label UpdateDateLabel;
		private System.Windows.Forms.Label FixDateLabel;
		private System.Windows.Forms.Label HusenLabel;
		private System.Windows.Forms.Label CategoryLabel;
		private System.Windows.Forms.Label LinkFileCountLabel;
		private System.Windows.Forms.Label DataSizeLabel;
		private System.Windows.Forms.Label DataFileInfoLabel;
		private System.Windows.Forms.Label MakeDateInfoLabel;
		private System.Windows.Forms.Label UpdateDateInfoLabel;
		private System.Windows.Forms.Label FixDateInfoLabel;
		private System.Windows.Forms.Label HusenInfoLabel;
		private System.Windows.Forms.Label CategoryInfoLabel;
		private System.Windows.Forms.Label DataSizeInfoLabel;
		private System.Windows.Forms.Label LinkFileCountInfolabel;
		private System.Windows.Forms.GroupBox PageInfoGroupBox;
		private System.Windows.Forms.GroupBox LinkInfoGroupBox;
		private System.Windows.Forms.Button LinkFileButton;
		private System.Windows.Forms.Button LinkClearButton;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button InputFixDateButton;
		private PageData pageData;


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not during finalization.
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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageInfoForm));
			this.DataFileLabel = new System.Windows.Forms.Label();
			this.MakeDateLabel = new System.Windows.Forms.Label();
			this.UpdateDateLabel = new System.Windows.Forms.Label();
			this.FixDateLabel = new System.Windows.Forms.Label();
			this.HusenLabel = new System.Windows.Forms.Label();
			this.CategoryLabel = new System.Windows.Forms.Label();
			this.LinkFileCountLabel = new System.Windows.Forms.Label();
			this.DataSizeLabel = new System.Windows.Forms.Label();
			this.DataFileInfoLabel = new System.Windows.Forms.Label();
			this.MakeDateInfoLabel = new System.Windows.Forms.Label();
			this.UpdateDateInfoLabel = new System.Windows.Forms.Label();
			this.FixDateInfoLabel = new System.Windows.Forms.Label();
			this.HusenInfoLabel = new System.Windows.Forms.Label();
			this.CategoryInfoLabel = new System.Windows.Forms.Label();
			this.DataSizeInfoLabel = new System.Windows.Forms.Label();
			this.LinkFileCountInfolabel = new System.Windows.Forms.Label();
			this.PageInfoGroupBox = new System.Windows.Forms.GroupBox();
			this.InputFixDateButton = new System.Windows.Forms.Button();
			this.LinkInfoGroupBox = new System.Windows.Forms.GroupBox();
			this.LinkFileButton = new System.Windows.Forms.Button();
			this.LinkClearButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.PageInfoGroupBox.SuspendLayout();
			this.LinkInfoGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// DataFileLabel
			// 
			this.DataFileLabel.AutoSize = true;
			this.DataFileLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DataFileLabel.ForeColor = System.Drawing.Color.Blue;
			this.DataFileLabel.Location = new System.Drawing.Point(14, 15);
			this.DataFileLabel.Name = "DataFileLabel";
			this.DataFileLabel.Size = new System.Drawing.Size(67, 12);
			this.DataFileLabel.TabIndex = 0;
			this.DataFileLabel.Text = "データファイル";
			// 
			// MakeDateLabel
			// 
			this.MakeDateLabel.AutoSize = true;
			this.MakeDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MakeDateLabel.ForeColor = System.Drawing.Color.Blue;
			this.MakeDateLabel.Location = new System.Drawing.Point(14, 35);
			this.MakeDateLabel.Name = "MakeDateLabel";
			this.MakeDateLabel.Size = new System.Drawing.Size(41, 12);
			this.MakeDateLabel.TabIndex = 1;
			this.MakeDateLabel.Text = "作成日";
			// 
			// UpdateDateLabel
			// 
			this.UpdateDateLabel.AutoSize = true;
			this.UpdateDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UpdateDateLabel.ForeColor = System.Drawing.Color.Blue;
			this.UpdateDateLabel.Location = new System.Drawing.Point(14, 55);
			this.UpdateDateLabel.Name = "UpdateDateLabel";
			this.UpdateDateLabel.Size = new System.Drawing.Size(41, 12);
			this.UpdateDateLabel.TabIndex = 2;
			this.UpdateDateLabel.Text = "更新日";
			// 
			// FixDateLabel
			// 
			this.FixDateLabel.AutoSize = true;
			this.FixDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FixDateLabel.ForeColor = System.Drawing.Color.Blue;
			this.FixDateLabel.Location = new System.Drawing.Point(14, 75);
			this.FixDateLabel.Name = "FixDateLabel";
			this.FixDateLabel.Size = new System.Drawing.Size(41, 12);
			this.FixDateLabel.TabIndex = 3;
			this.FixDateLabel.Text = "予定日";
			// 
			// HusenLabel
			// 
			this.HusenLabel.AutoSize = true;
			this.HusenLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HusenLabel.ForeColor = System.Drawing.Color.Blue;
			this.HusenLabel.Location = new System.Drawing.Point(14, 95);
			this.HusenLabel.Name = "HusenLabel";
			this.HusenLabel.Size = new System.Drawing.Size(29, 12);
			this.HusenLabel.TabIndex = 4;
			this.HusenLabel.Text = "付箋";
			// 
			// CategoryLabel
			// 
			this.CategoryLabel.AutoSize = true;
			this.CategoryLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CategoryLabel.ForeColor = System.Drawing.Color.Blue;
			this.CategoryLabel.Location = new System.Drawing.Point(14, 115);
			this.CategoryLabel.Name = "CategoryLabel";
			this.CategoryLabel.Size = new System.Drawing.Size(29, 12);
			this.CategoryLabel.TabIndex = 5;
			this.CategoryLabel.Text = "分類";
			// 
			// LinkFileCountLabel
			// 
			this.LinkFileCountLabel.AutoSize = true;
			this.LinkFileCountLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LinkFileCountLabel.ForeColor = System.Drawing.Color.Blue;
			this.LinkFileCountLabel.Location = new System.Drawing.Point(6, 15);
			this.LinkFileCountLabel.Name = "LinkFileCountLabel";
			this.LinkFileCountLabel.Size = new System.Drawing.Size(51, 12);
			this.LinkFileCountLabel.TabIndex = 6;
			this.LinkFileCountLabel.Text = "ファイル数";
			// 
			// DataSizeLabel
			// 
			this.DataSizeLabel.AutoSize = true;
			this.DataSizeLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DataSizeLabel.ForeColor = System.Drawing.Color.Blue;
			this.DataSizeLabel.Location = new System.Drawing.Point(14, 135);
			this.DataSizeLabel.Name = "DataSizeLabel";
			this.DataSizeLabel.Size = new System.Drawing.Size(62, 12);
			this.DataSizeLabel.TabIndex = 7;
			this.DataSizeLabel.Text = "データサイズ";
			// 
			// DataFileInfoLabel
			// 
			this.DataFileInfoLabel.AutoSize = true;
			this.DataFileInfoLabel.Location = new System.Drawing.Point(109, 15);
			this.DataFileInfoLabel.Name = "DataFileInfoLabel";
			this.DataFileInfoLabel.Size = new System.Drawing.Size(94, 12);
			this.DataFileInfoLabel.TabIndex = 8;
			this.DataFileInfoLabel.Text = "DataFileInfoLabel";
			// 
			// MakeDateInfoLabel
			// 
			this.MakeDateInfoLabel.AutoSize = true;
			this.MakeDateInfoLabel.Location = new System.Drawing.Point(109, 35);
			this.MakeDateInfoLabel.Name = "MakeDateInfoLabel";
			this.MakeDateInfoLabel.Size = new System.Drawing.Size(102, 12);
			this.MakeDateInfoLabel.TabIndex = 9;
			this.MakeDateInfoLabel.Text = "MakeDateInfoLabel";
			// 
			// UpdateDateInfoLabel
			// 
			this.UpdateDateInfoLabel.AutoSize = true;
			this.UpdateDateInfoLabel.Location = new System.Drawing.Point(109, 55);
			this.UpdateDateInfoLabel.Name = "UpdateDateInfoLabel";
			this.UpdateDateInfoLabel.Size = new System.Drawing.Size(111, 12);
			this.UpdateDateInfoLabel.TabIndex = 10;
			this.UpdateDateInfoLabel.Text = "UpdateDateInfoLabel";
			// 
			// FixDateInfoLabel
			// 
			this.FixDateInfoLabel.AutoSize = true;
			this.FixDateInfoLabel.Location = new System.Drawing.Point(109, 75);
			this.FixDateInfoLabel.Name = "FixDateInfoLabel";
			this.FixDateInfoLabel.Size = new System.Drawing.Size(91, 12);
			this.FixDateInfoLabel.TabIndex = 11;
			this.FixDateInfoLabel.Text = "FixDateInfoLabel";
			// 
			// HusenInfoLabel
			// 
			this.HusenInfoLabel.AutoSize = true;
			this.HusenInfoLabel.Location = new System.Drawing.Point(109, 95);
			this.HusenInfoLabel.Name = "HusenInfoLabel";
			this.HusenInfoLabel.Size = new System.Drawing.Size(83, 12);
			this.HusenInfoLabel.TabIndex = 12;
			this.HusenInfoLabel.Text = "HusenInfoLabel";
			// 
			// CategoryInfoLabel
			// 
			this.CategoryInfoLabel.AutoSize = true;
			this.CategoryInfoLabel.Location = new System.Drawing.Point(109, 115);
			this.CategoryInfoLabel.Name = "CategoryInfoLabel";
			this.CategoryInfoLabel.Size = new System.Drawing.Size(97, 12);
			this.CategoryInfoLabel.TabIndex = 13;
			this.CategoryInfoLabel.Text = "CategoryInfoLabel";
			// 
			// DataSizeInfoLabel
			// 
			this.DataSizeInfoLabel.AutoSize = true;
			this.DataSizeInfoLabel.Location = new System.Drawing.Point(109, 135);
			this.DataSizeInfoLabel.Name = "DataSizeInfoLabel";
			this.DataSizeInfoLabel.Size = new System.Drawing.Size(96, 12);
			this.DataSizeInfoLabel.TabIndex = 14;
			this.DataSizeInfoLabel.Text = "DataSizeInfoLabel";
			// 
			// LinkFileCountInfolabel
			// 
			this.LinkFileCountInfolabel.AutoSize = true;
			this.LinkFileCountInfolabel.Location = new System.Drawing.Point(101, 15);
			this.LinkFileCountInfolabel.Name = "LinkFileCountInfolabel";
			this.LinkFileCountInfolabel.Size = new System.Drawing.Size(88, 12);
			this.LinkFileCountInfolabel.TabIndex = 15;
			this.LinkFileCountInfolabel.Text = "LinkFileInfolabel";
			// 
			// PageInfoGroupBox
			// 
			this.PageInfoGroupBox.Controls.Add(this.InputFixDateButton);
			this.PageInfoGroupBox.Controls.Add(this.LinkInfoGroupBox);
			this.PageInfoGroupBox.Controls.Add(this.DataFileLabel);
			this.PageInfoGroupBox.Controls.Add(this.MakeDateLabel);
			this.PageInfoGroupBox.Controls.Add(this.DataSizeInfoLabel);
			this.PageInfoGroupBox.Controls.Add(this.UpdateDateLabel);
			this.PageInfoGroupBox.Controls.Add(this.CategoryInfoLabel);
			this.PageInfoGroupBox.Controls.Add(this.FixDateLabel);
			this.PageInfoGroupBox.Controls.Add(this.HusenInfoLabel);
			this.PageInfoGroupBox.Controls.Add(this.HusenLabel);
			this.PageInfoGroupBox.Controls.Add(this.FixDateInfoLabel);
			this.PageInfoGroupBox.Controls.Add(this.CategoryLabel);
			this.PageInfoGroupBox.Controls.Add(this.UpdateDateInfoLabel);
			this.PageInfoGroupBox.Controls.Add(this.MakeDateInfoLabel);
			this.PageInfoGroupBox.Controls.Add(this.DataSizeLabel);
			this.PageInfoGroupBox.Controls.Add(this.DataFileInfoLabel);
			this.PageInfoGroupBox.Location = new System.Drawing.Point(12, 12);
			this.PageInfoGroupBox.Name = "PageInfoGroupBox";
			this.PageInfoGroupBox.Size = new System.Drawing.Size(268, 223);
			this.PageInfoGroupBox.TabIndex = 16;
			this.PageInfoGroupBox.TabStop = false;
			this.PageInfoGroupBox.Text = "ページ情報";
			// 
			// InputFixDateButton
			// 
			this.InputFixDateButton.Location = new System.Drawing.Point(221, 70);
			this.InputFixDateButton.Name = "InputFixDateButton";
			this.InputFixDateButton.Size = new System.Drawing.Size(41, 23);
			this.InputFixDateButton.TabIndex = 17;
			this.InputFixDateButton.Text = "入力";
			this.InputFixDateButton.UseVisualStyleBackColor = true;
			this.InputFixDateButton.Click += new System.EventHandler(this.InputFixDateButton_Click);
			// 
			// LinkInfoGroupBox
			// 
			this.LinkInfoGroupBox.Controls.Add(this.LinkFileButton);
			this.LinkInfoGroupBox.Controls.Add(this.LinkClearButton);
			this.LinkInfoGroupBox.Controls.Add(this.LinkFileCountLabel);
			this.LinkInfoGroupBox.Controls.Add(this.LinkFileCountInfolabel);
			this.LinkInfoGroupBox.Location = new System.Drawing.Point(8, 156);
			this.LinkInfoGroupBox.Name = "LinkInfoGroupBox";
			this.LinkInfoGroupBox.Size = new System.Drawing.Size(254, 60);
			this.LinkInfoGroupBox.TabIndex = 16;
			this.LinkInfoGroupBox.TabStop = false;
			this.LinkInfoGroupBox.Text = "関連ファイル";
			// 
			// LinkFileButton
			// 
			this.LinkFileButton.Location = new System.Drawing.Point(173, 10);
			this.LinkFileButton.Name = "LinkFileButton";
			this.LinkFileButton.Size = new System.Drawing.Size(75, 23);
			this.LinkFileButton.TabIndex = 2;
			this.LinkFileButton.Text = "ファイルを開く";
			this.LinkFileButton.UseVisualStyleBackColor = true;
			this.LinkFileButton.Click += new System.EventHandler(this.LinkFileButton_Click);
			// 
			// LinkClearButton
			// 
			this.LinkClearButton.Location = new System.Drawing.Point(173, 34);
			this.LinkClearButton.Name = "LinkClearButton";
			this.LinkClearButton.Size = new System.Drawing.Size(75, 23);
			this.LinkClearButton.TabIndex = 3;
			this.LinkClearButton.Text = "クリアする";
			this.LinkClearButton.UseVisualStyleBackColor = true;
			this.LinkClearButton.Click += new System.EventHandler(this.LinkClearButton_Click);
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(205, 239);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 1;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// PageInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(292, 267);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.PageInfoGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PageInfoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ページ情報";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageInfoForm_FormClosing);
			this.PageInfoGroupBox.ResumeLayout(false);
			this.PageInfoGroupBox.PerformLayout();
			this.LinkInfoGroupBox.ResumeLayout(false);
			this.LinkInfoGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		public PageData PageData{
			get{
				return pageData;
			}
			// Rebuilds every label from the new page. The file name is the configured prefix, the
			// page key and the configured suffix, looked up under BibourokuData.DataDir.
			set{
				pageData = value;
				string pageFile = DefaultConfig.PAGE_DATA_XML_FILENAME_START + value.Key.ToString() + DefaultConfig.PAGE_DATA_XML_FILENAME_END;
				string absPath = BibourokuData.DataDir + pageFile;
				FileInfo pageDataFile = new FileInfo(absPath);
				// The size stays 0 when the page file does not exist on disk.
				long dataSize = 0;
				if(pageDataFile.Exists){
					dataSize = pageDataFile.Length;
				}
				DataFileInfoLabel.Text = pageFile;
				MakeDateInfoLabel.Text = Convert.ToString(value.MakeDate);
				UpdateDateInfoLabel.Text = Convert.ToString(value.UpdateDate);
				// DateTime.MinValue marks a fix date that was never set, so a placeholder is shown
				// instead of that date.
				FixDateInfoLabel.Text = value.FixDate.Equals(DateTime.MinValue) ? "未設定" : Convert.ToString(value.FixDate);
				HusenInfoLabel.Text = BibourokuData.HusenList.ContainsHusen(value.Key) ? "有" : "無";
				CategoryInfoLabel.Text = BibourokuData.CategoryList.GetCategory(value.CategoryId).CategoryName;
				// The size is shown with thousands separators, for example 1234567 bytes is shown
				// as "1,234,567 byte".
				DataSizeInfoLabel.Text = String.Format("{0:#,##0}",dataSize) + " byte";
				LinkFileCountInfolabel.Text = Convert.ToString(value.Link.Count) + " 個";
				//関連ファイルが登録されていない場合は「クリアする｣｢ファイルを開く｣ボタンの使用を禁止
				if(value.Link.Count <= 0){
					LinkClearButton.Enabled = false;
					LinkFileButton.Enabled = false;
				}else{
					LinkClearButton.Enabled = true;
					LinkFileButton.Enabled = true;
				}
			}
		}

		public PageInfoForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		private void PageInfoForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only an owner of type NoteForm is told to redraw; owners of other types are left
			// alone.
			if(Owner.GetType().Equals(typeof(NoteForm))){
				((NoteForm)this.Owner).RewriteNote();
			}
		}

		/// <summary>
		/// OKをクリックの処理。フォームを閉じる。
		/// </summary>
		private void OkButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// 関連付けされたアプリケーションでページに関連付けされたファイルを開く。
		/// </summary>
		private void LinkFileButton_Click(object sender, System.EventArgs e)
		{
			// Opening the linked files is left to CommonFunction.OpenLinkFile, with this form
			// passed as the first argument.
			CommonFunction.OpenLinkFile(this, pageData);
		}

		/// <summary>
		/// 関連付けられたファイルをすべてクリアする。
		/// </summary>
		private void LinkClearButton_Click(object sender, System.EventArgs e)
		{
			DialogResult clearResult = MessageBox.Show("関連付けが全てクリアされます。よろしいですか？", "関連付けをクリアします", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			// Only the Cancel result aborts; OK proceeds to clear every link.
			if(clearResult.Equals(DialogResult.Cancel)){
				return;
			}
			pageData.Link.Clear();
			pageData.SaveXML();
			// Assigning the same page again re-runs the setter. The count label then shows 0 and
			// both link buttons are disabled.
			this.PageData = pageData;
		}

		/// <summary>
		/// 日付の入力フォームを開く。
		/// </summary>
		private void InputFixDateButton_Click(object sender, System.EventArgs e)
		{
			FixDateInputForm fixDateInputForm = new FixDateInputForm();
			fixDateInputForm.SetFixDate(pageData);
			fixDateInputForm.Show();
			// Registering the input form as owned keeps it tied to this dialog, so the owned form
			// closes when this dialog closes.
			this.AddOwnedForm(fixDateInputForm);
		}
	}
}
