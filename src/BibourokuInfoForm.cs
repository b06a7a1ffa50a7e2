/*
 * Shows a small topmost, semi-transparent tool window listing the page count, Husen count, managed
 * memory in use and whether a default recognizer is installed. On load it moves to the top-right
 * corner of the primary monitor and fills the value labels through SetData. The refresh button
 * calls SetData again and repaints. Escape closes the window, and closing calls
 * CommonFunction.FormFadeOut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Bibouroku
{
    public class BibourokuInfoForm : Form
    {
        private IContainer components;
        private Label PageCountLabel;
        private Label HusenCountLabel;
        private Label MemoryLabel;
        private Label PageCountInfoLabel;
        private Label HusenCountInfoLabel;
        private Label MemoryInfoLabel;
        private Button RefreshButton;
        private Label TabletModeLabel;
        private Label TabletModeInfoLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Blue caption labels sit at x=8 and value labels at x=94, on rows y=9, 26, 43 and 59.
        /// SetData overwrites the value labels' design-time text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BibourokuInfoForm));
            this.PageCountLabel = new Label();
            this.HusenCountLabel = new Label();
            this.MemoryLabel = new Label();
            this.PageCountInfoLabel = new Label();
            this.HusenCountInfoLabel = new Label();
            this.MemoryInfoLabel = new Label();
            this.RefreshButton = new Button();
            this.TabletModeLabel = new Label();
            this.TabletModeInfoLabel = new Label();
            this.SuspendLayout();
            // 
            // PageCountLabel
            // 
            this.PageCountLabel.AutoSize = true;
            this.PageCountLabel.ForeColor = Color.Blue;
            this.PageCountLabel.Location = new Point(8, 9);
            this.PageCountLabel.Name = "PageCountLabel";
            this.PageCountLabel.Size = new Size(59, 12);
            this.PageCountLabel.TabIndex = 0;
            this.PageCountLabel.Text = "全ページ数";
            // 
            // HusenCountLabel
            // 
            this.HusenCountLabel.AutoSize = true;
            this.HusenCountLabel.ForeColor = Color.Blue;
            this.HusenCountLabel.Location = new Point(8, 26);
            this.HusenCountLabel.Name = "HusenCountLabel";
            this.HusenCountLabel.Size = new Size(51, 12);
            this.HusenCountLabel.TabIndex = 1;
            this.HusenCountLabel.Text = "付箋の数";
            // 
            // MemoryLabel
            // 
            this.MemoryLabel.AutoSize = true;
            this.MemoryLabel.ForeColor = Color.Blue;
            this.MemoryLabel.Location = new Point(8, 43);
            this.MemoryLabel.Name = "MemoryLabel";
            this.MemoryLabel.Size = new Size(77, 12);
            this.MemoryLabel.TabIndex = 2;
            this.MemoryLabel.Text = "メモリ使用状況";
            // 
            // PageCountInfoLabel
            // 
            this.PageCountInfoLabel.AutoSize = true;
            this.PageCountInfoLabel.Location = new Point(94, 9);
            this.PageCountInfoLabel.Name = "PageCountInfoLabel";
            this.PageCountInfoLabel.Size = new Size(106, 12);
            this.PageCountInfoLabel.TabIndex = 6;
            this.PageCountInfoLabel.Text = "PageCountInfoLabel";
            // 
            // HusenCountInfoLabel
            // 
            this.HusenCountInfoLabel.AutoSize = true;
            this.HusenCountInfoLabel.Location = new Point(94, 26);
            this.HusenCountInfoLabel.Name = "HusenCountInfoLabel";
            this.HusenCountInfoLabel.Size = new Size(113, 12);
            this.HusenCountInfoLabel.TabIndex = 7;
            this.HusenCountInfoLabel.Text = "HusenCountInfoLabel";
            // 
            // MemoryInfoLabel
            // 
            this.MemoryInfoLabel.AutoSize = true;
            this.MemoryInfoLabel.Location = new Point(94, 43);
            this.MemoryInfoLabel.Name = "MemoryInfoLabel";
            this.MemoryInfoLabel.Size = new Size(91, 12);
            this.MemoryInfoLabel.TabIndex = 8;
            this.MemoryInfoLabel.Text = "MemoryInfoLabel";
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = AnchorStyles.Bottom;
            this.RefreshButton.Location = new Point(60, 78);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new Size(75, 23);
            this.RefreshButton.TabIndex = 9;
            this.RefreshButton.Text = "再表示";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // 
            // TabletModeLabel
            // 
            this.TabletModeLabel.AutoSize = true;
            this.TabletModeLabel.ForeColor = Color.Blue;
            this.TabletModeLabel.Location = new Point(8, 59);
            this.TabletModeLabel.Name = "TabletModeLabel";
            this.TabletModeLabel.Size = new Size(57, 12);
            this.TabletModeLabel.TabIndex = 10;
            this.TabletModeLabel.Text = "動作モード";
            // 
            // TabletModeInfoLabel
            // 
            this.TabletModeInfoLabel.AutoSize = true;
            this.TabletModeInfoLabel.Location = new Point(94, 59);
            this.TabletModeInfoLabel.Name = "TabletModeInfoLabel";
            this.TabletModeInfoLabel.Size = new Size(91, 12);
            this.TabletModeInfoLabel.TabIndex = 11;
            this.TabletModeInfoLabel.Text = "TabletModeLabel";
            // 
            // BibourokuInfoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(194, 104);
            this.Controls.Add(this.TabletModeInfoLabel);
            this.Controls.Add(this.TabletModeLabel);
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.MemoryInfoLabel);
            this.Controls.Add(this.HusenCountInfoLabel);
            this.Controls.Add(this.PageCountInfoLabel);
            this.Controls.Add(this.MemoryLabel);
            this.Controls.Add(this.HusenCountLabel);
            this.Controls.Add(this.PageCountLabel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BibourokuInfoForm";
            this.Opacity = 0.8;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "備忘録情報";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.BibourokuInfoForm_FormClosing);
            this.Load += new EventHandler(this.BibourokuInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //コンストラクタ
        public BibourokuInfoForm()
        {
            InitializeComponent();
        }

        private void BibourokuInfoForm_Load(object sender, EventArgs e)
        {
            //位置合わせ
            this.Top = 0;
            // Right-aligns the form with the full monitor width, not the working area. For
            // example, 1920 - 200 puts Left at 1720.
            this.Left = SystemInformation.PrimaryMonitorSize.Width - this.Size.Width;

            //ここでデータの設定
            SetData();

        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                    
                default:
                    return base.ProcessDialogKey(keyData);
            }

            // Returning true marks Escape as handled, so only other keys reach the base handling.
            return true;    
        }

        private void BibourokuInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is not cancelled here, so it continues after the fade-out call.
            CommonFunction.FormFadeOut(this);
        }
        
        //ボタンクリック時の処理
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            //情報表示
            SetData();
            //再描画
            this.Refresh();
        }


        //データを設定
        private void SetData()
        {
            //ページ数の表示
            this.PageCountInfoLabel.Text = Convert.ToString(BibourokuData.NoteData.getPageCount()) + " ページ";

            //付箋枚数の表示
            this.HusenCountInfoLabel.Text = Convert.ToString(BibourokuData.HusenList.GetHusenCount()) + " 枚";

            //メモリ使用状況
            this.MemoryInfoLabel.Text = String.Format("{0:#,##0}",GC.GetTotalMemory(true)) + " byte";

            //動作モード
            this.TabletModeInfoLabel.Text = TabletPCLib.IsDefaultRecoInstalled ? "タブレットPCモード" : "非タブレットPCモード";
        }
        
    }
}
