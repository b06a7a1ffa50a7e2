using System.Windows.Forms;

namespace Bibouroku
{
    partial class BibourokuForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon BibourokuNotifyIcon;
        private System.Windows.Forms.ContextMenuStrip BibourokuContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AllHusenOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AllHusenCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem BibourokuInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NoteToolStripMenuItem;
        private ToolStripMenuItem ShoppingListToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker AwsSearchBackgroundWorker;
        private System.Windows.Forms.Timer CmTimer;
        private Timer AlarmTimer;
        private ToolStripMenuItem RelocateHusenToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BibourokuForm));
            this.BibourokuNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.BibourokuContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllHusenOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllHusenCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RelocateHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShoppingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BibourokuInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AwsSearchBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.CmTimer = new System.Windows.Forms.Timer(this.components);
            this.AlarmTimer = new System.Windows.Forms.Timer(this.components);
            this.BibourokuContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // BibourokuNotifyIcon
            // 
            this.BibourokuNotifyIcon.ContextMenuStrip = this.BibourokuContextMenuStrip;
            this.BibourokuNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("BibourokuNotifyIcon.Icon")));
            this.BibourokuNotifyIcon.Text = "太郎君の備忘録";
            this.BibourokuNotifyIcon.Visible = true;
            this.BibourokuNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BibourokuNotifyIcon_MouseClick);
            // 
            // BibourokuContextMenuStrip
            // 
            this.BibourokuContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HusenToolStripMenuItem,
            this.NoteToolStripMenuItem,
            this.ShoppingListToolStripMenuItem,
            this.BibourokuInfoToolStripMenuItem,
            this.toolStripSeparator2,
            this.ConfigToolStripMenuItem,
            this.toolStripSeparator1,
            this.ExitToolStripMenuItem});
            this.BibourokuContextMenuStrip.Name = "contextMenuStrip1";
            this.BibourokuContextMenuStrip.Size = new System.Drawing.Size(137, 148);
            // 
            // HusenToolStripMenuItem
            // 
            this.HusenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AllHusenOpenToolStripMenuItem,
            this.AllHusenCloseToolStripMenuItem,
            this.RelocateHusenToolStripMenuItem});
            this.HusenToolStripMenuItem.Name = "HusenToolStripMenuItem";
            this.HusenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.HusenToolStripMenuItem.Text = "付箋";
            // 
            // AllHusenOpenToolStripMenuItem
            // 
            this.AllHusenOpenToolStripMenuItem.Name = "AllHusenOpenToolStripMenuItem";
            this.AllHusenOpenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.AllHusenOpenToolStripMenuItem.Text = "全て表示";
            this.AllHusenOpenToolStripMenuItem.Click += new System.EventHandler(this.AllHusenOpenToolStripMenuItem_Click);
            // 
            // AllHusenCloseToolStripMenuItem
            // 
            this.AllHusenCloseToolStripMenuItem.Name = "AllHusenCloseToolStripMenuItem";
            this.AllHusenCloseToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.AllHusenCloseToolStripMenuItem.Text = "全て非表示";
            this.AllHusenCloseToolStripMenuItem.Click += new System.EventHandler(this.AllHusenCloseToolStripMenuItem_Click);
            // 
            // RelocateHusenToolStripMenuItem
            // 
            this.RelocateHusenToolStripMenuItem.Name = "RelocateHusenToolStripMenuItem";
            this.RelocateHusenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.RelocateHusenToolStripMenuItem.Text = "再描画";
            this.RelocateHusenToolStripMenuItem.ToolTipText = "表示位置が不正になったときに正しい位置に再描画します";
            this.RelocateHusenToolStripMenuItem.Click += new System.EventHandler(this.RelocateHusenToolStripMenuItem_Click);
            // 
            // NoteToolStripMenuItem
            // 
            this.NoteToolStripMenuItem.Name = "NoteToolStripMenuItem";
            this.NoteToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NoteToolStripMenuItem.Text = "備忘録表示";
            this.NoteToolStripMenuItem.Click += new System.EventHandler(this.NoteToolStripMenuItem_Click);
            // 
            // ShoppingListToolStripMenuItem
            // 
            this.ShoppingListToolStripMenuItem.Name = "ShoppingListToolStripMenuItem";
            this.ShoppingListToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.ShoppingListToolStripMenuItem.Text = "物欲帳";
            this.ShoppingListToolStripMenuItem.Click += new System.EventHandler(this.ShoppingListToolStripMenuItem_Click);
            // 
            // BibourokuInfoToolStripMenuItem
            // 
            this.BibourokuInfoToolStripMenuItem.Name = "BibourokuInfoToolStripMenuItem";
            this.BibourokuInfoToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.BibourokuInfoToolStripMenuItem.Text = "稼動情報";
            this.BibourokuInfoToolStripMenuItem.Click += new System.EventHandler(this.BibourokuInfoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // ConfigToolStripMenuItem
            // 
            this.ConfigToolStripMenuItem.Name = "ConfigToolStripMenuItem";
            this.ConfigToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.ConfigToolStripMenuItem.Text = "設定";
            this.ConfigToolStripMenuItem.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.ExitToolStripMenuItem.Text = "終了";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // AwsSearchBackgroundWorker
            // 
            this.AwsSearchBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.AwsSearchBackgroundWorker_DoWork);
            // 
            // CmTimer
            // 
            this.CmTimer.Tick += new System.EventHandler(this.CmTimer_Tick);
            // 
            // AlarmTimer
            // 
            this.AlarmTimer.Interval = 60000;
            this.AlarmTimer.Tick += new System.EventHandler(this.AlarmTimer_Tick);
            // 
            // BibourokuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(115, 26);
            this.ControlBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BibourokuForm";
            this.ShowInTaskbar = false;
            this.Text = "太郎君の備忘録";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.BibourokuContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
 
        #endregion
    }
}
