namespace Bibouroku {
    partial class AmazonListForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmazonListForm));
            this.AmazonListTabControl = new System.Windows.Forms.TabControl();
            this.AmazonShoppingListTabPage = new System.Windows.Forms.TabPage();
            this.AmazonShoppingListDataGridView = new System.Windows.Forms.DataGridView();
            this.AmazonShoppingListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AmazonSearchTabPage = new System.Windows.Forms.TabPage();
            this.AmazonSearchDataGridView = new System.Windows.Forms.DataGridView();
            this.AmazonSearchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HistoryTabPage = new System.Windows.Forms.TabPage();
            this.HistoryDataGridView = new System.Windows.Forms.DataGridView();
            this.HistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AmazonListBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAmazonItem1 = new System.Windows.Forms.ToolStripLabel();
            this.AmazonSearchToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.bindingNavigatorAmazonSearchTextBoxItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorAmazonSearchButtonItem = new System.Windows.Forms.ToolStripButton();
            this.UpdateDataToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.AmazonListToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.AmazonListSplitContainer = new System.Windows.Forms.SplitContainer();
            this.AmazonListViewControl = new global::Bibouroku.AmazonViewControl();
            this.WatchingAwsBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SearchAwsBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.UpdateAwsbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.AmazonListTabControl.SuspendLayout();
            this.AmazonShoppingListTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonShoppingListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonShoppingListBindingSource)).BeginInit();
            this.AmazonSearchTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonSearchDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonSearchBindingSource)).BeginInit();
            this.HistoryTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonListBindingNavigator)).BeginInit();
            this.AmazonListBindingNavigator.SuspendLayout();
            this.AmazonListToolStripContainer.ContentPanel.SuspendLayout();
            this.AmazonListToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.AmazonListToolStripContainer.SuspendLayout();
            this.AmazonListSplitContainer.Panel1.SuspendLayout();
            this.AmazonListSplitContainer.Panel2.SuspendLayout();
            this.AmazonListSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // AmazonListTabControl
            // 
            this.AmazonListTabControl.Controls.Add(this.AmazonShoppingListTabPage);
            this.AmazonListTabControl.Controls.Add(this.AmazonSearchTabPage);
            this.AmazonListTabControl.Controls.Add(this.HistoryTabPage);
            this.AmazonListTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmazonListTabControl.Location = new System.Drawing.Point(0, 0);
            this.AmazonListTabControl.Name = "AmazonListTabControl";
            this.AmazonListTabControl.SelectedIndex = 0;
            this.AmazonListTabControl.Size = new System.Drawing.Size(596, 204);
            this.AmazonListTabControl.TabIndex = 1;
            // 
            // AmazonShoppingListTabPage
            // 
            this.AmazonShoppingListTabPage.Controls.Add(this.AmazonShoppingListDataGridView);
            this.AmazonShoppingListTabPage.Location = new System.Drawing.Point(4, 22);
            this.AmazonShoppingListTabPage.Name = "AmazonShoppingListTabPage";
            this.AmazonShoppingListTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AmazonShoppingListTabPage.Size = new System.Drawing.Size(588, 178);
            this.AmazonShoppingListTabPage.TabIndex = 0;
            this.AmazonShoppingListTabPage.Text = "欲しい物";
            this.AmazonShoppingListTabPage.UseVisualStyleBackColor = true;
            this.AmazonShoppingListTabPage.Enter += new System.EventHandler(this.AmazonShoppingListTabPage_Enter);
            // 
            // AmazonShoppingListDataGridView
            // 
            this.AmazonShoppingListDataGridView.AllowUserToAddRows = false;
            this.AmazonShoppingListDataGridView.AllowUserToDeleteRows = false;
            this.AmazonShoppingListDataGridView.AllowUserToOrderColumns = true;
            this.AmazonShoppingListDataGridView.AllowUserToResizeRows = false;
            this.AmazonShoppingListDataGridView.AutoGenerateColumns = false;
            this.AmazonShoppingListDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AmazonShoppingListDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.AmazonShoppingListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.AmazonShoppingListDataGridView.DataSource = this.AmazonShoppingListBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AmazonShoppingListDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.AmazonShoppingListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmazonShoppingListDataGridView.Location = new System.Drawing.Point(3, 3);
            this.AmazonShoppingListDataGridView.MultiSelect = false;
            this.AmazonShoppingListDataGridView.Name = "AmazonShoppingListDataGridView";
            this.AmazonShoppingListDataGridView.ReadOnly = true;
            this.AmazonShoppingListDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.AmazonShoppingListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.AmazonShoppingListDataGridView.RowTemplate.Height = 21;
            this.AmazonShoppingListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AmazonShoppingListDataGridView.Size = new System.Drawing.Size(582, 172);
            this.AmazonShoppingListDataGridView.TabIndex = 0;
            this.AmazonShoppingListDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellClick);
            this.AmazonShoppingListDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_RowEnter);
            this.AmazonShoppingListDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.AmazonShoppingListDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            this.AmazonShoppingListDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
            // 
            // AmazonShoppingListBindingSource
            // 
            this.AmazonShoppingListBindingSource.AllowNew = false;
            // 
            // AmazonSearchTabPage
            // 
            this.AmazonSearchTabPage.Controls.Add(this.AmazonSearchDataGridView);
            this.AmazonSearchTabPage.Location = new System.Drawing.Point(4, 22);
            this.AmazonSearchTabPage.Name = "AmazonSearchTabPage";
            this.AmazonSearchTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AmazonSearchTabPage.Size = new System.Drawing.Size(588, 178);
            this.AmazonSearchTabPage.TabIndex = 1;
            this.AmazonSearchTabPage.Text = "探し物";
            this.AmazonSearchTabPage.UseVisualStyleBackColor = true;
            this.AmazonSearchTabPage.Enter += new System.EventHandler(this.AmazonSearchTabPage_Enter);
            // 
            // AmazonSearchDataGridView
            // 
            this.AmazonSearchDataGridView.AllowUserToAddRows = false;
            this.AmazonSearchDataGridView.AllowUserToDeleteRows = false;
            this.AmazonSearchDataGridView.AllowUserToOrderColumns = true;
            this.AmazonSearchDataGridView.AllowUserToResizeRows = false;
            this.AmazonSearchDataGridView.AutoGenerateColumns = false;
            this.AmazonSearchDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AmazonSearchDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.AmazonSearchDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.AmazonSearchDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AmazonSearchDataGridView.DataSource = this.AmazonSearchBindingSource;
            this.AmazonSearchDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmazonSearchDataGridView.Location = new System.Drawing.Point(3, 3);
            this.AmazonSearchDataGridView.MultiSelect = false;
            this.AmazonSearchDataGridView.Name = "AmazonSearchDataGridView";
            this.AmazonSearchDataGridView.ReadOnly = true;
            this.AmazonSearchDataGridView.RowHeadersVisible = false;
            this.AmazonSearchDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.AmazonSearchDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.AmazonSearchDataGridView.RowTemplate.Height = 21;
            this.AmazonSearchDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AmazonSearchDataGridView.Size = new System.Drawing.Size(582, 172);
            this.AmazonSearchDataGridView.TabIndex = 0;
            this.AmazonSearchDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_RowEnter);
            this.AmazonSearchDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.AmazonSearchDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            this.AmazonSearchDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
            // 
            // AmazonSearchBindingSource
            // 
            this.AmazonSearchBindingSource.AllowNew = false;
            // 
            // HistoryTabPage
            // 
            this.HistoryTabPage.Controls.Add(this.HistoryDataGridView);
            this.HistoryTabPage.Location = new System.Drawing.Point(4, 22);
            this.HistoryTabPage.Name = "HistoryTabPage";
            this.HistoryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HistoryTabPage.Size = new System.Drawing.Size(588, 178);
            this.HistoryTabPage.TabIndex = 2;
            this.HistoryTabPage.Text = "ごみ箱";
            this.HistoryTabPage.UseVisualStyleBackColor = true;
            this.HistoryTabPage.Enter += new System.EventHandler(this.HistoryTabPage_Enter);
            // 
            // HistoryDataGridView
            // 
            this.HistoryDataGridView.AllowUserToAddRows = false;
            this.HistoryDataGridView.AllowUserToDeleteRows = false;
            this.HistoryDataGridView.AllowUserToOrderColumns = true;
            this.HistoryDataGridView.AllowUserToResizeRows = false;
            this.HistoryDataGridView.AutoGenerateColumns = false;
            this.HistoryDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HistoryDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.HistoryDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.HistoryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HistoryDataGridView.DataSource = this.HistoryBindingSource;
            this.HistoryDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoryDataGridView.Location = new System.Drawing.Point(3, 3);
            this.HistoryDataGridView.MultiSelect = false;
            this.HistoryDataGridView.Name = "HistoryDataGridView";
            this.HistoryDataGridView.ReadOnly = true;
            this.HistoryDataGridView.RowHeadersVisible = false;
            this.HistoryDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.HistoryDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.HistoryDataGridView.RowTemplate.Height = 21;
            this.HistoryDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HistoryDataGridView.Size = new System.Drawing.Size(582, 172);
            this.HistoryDataGridView.TabIndex = 0;
            this.HistoryDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_RowEnter);
            this.HistoryDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.HistoryDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            this.HistoryDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
            // 
            // HistoryBindingSource
            // 
            this.HistoryBindingSource.AllowNew = false;
            // 
            // AmazonListBindingNavigator
            // 
            this.AmazonListBindingNavigator.AddNewItem = null;
            this.AmazonListBindingNavigator.BindingSource = this.AmazonShoppingListBindingSource;
            this.AmazonListBindingNavigator.CountItem = this.bindingNavigatorCountItem1;
            this.AmazonListBindingNavigator.DeleteItem = null;
            this.AmazonListBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.AmazonListBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator5,
            this.bindingNavigatorDeleteItem,
            this.bindingNavigatorSeparator6,
            this.bindingNavigatorAmazonItem1,
            this.AmazonSearchToolStripComboBox,
            this.bindingNavigatorAmazonSearchTextBoxItem,
            this.bindingNavigatorAmazonSearchButtonItem,
            this.UpdateDataToolStripButton,
            this.toolStripProgressBar});
            this.AmazonListBindingNavigator.Location = new System.Drawing.Point(3, 0);
            this.AmazonListBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.AmazonListBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.AmazonListBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.AmazonListBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.AmazonListBindingNavigator.Name = "AmazonListBindingNavigator";
            this.AmazonListBindingNavigator.PositionItem = this.bindingNavigatorPositionItem1;
            this.AmazonListBindingNavigator.Size = new System.Drawing.Size(536, 26);
            this.AmazonListBindingNavigator.TabIndex = 3;
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(38, 23);
            this.bindingNavigatorCountItem1.Text = "/ {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem1.Image")));
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            this.bindingNavigatorMoveFirstItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem1.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveFirstItem1.Text = "最初に移動";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem1.Image")));
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            this.bindingNavigatorMovePreviousItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem1.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMovePreviousItem1.Text = "前に戻る";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorPositionItem1
            // 
            this.bindingNavigatorPositionItem1.AccessibleName = "位置";
            this.bindingNavigatorPositionItem1.AutoSize = false;
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            this.bindingNavigatorPositionItem1.Size = new System.Drawing.Size(50, 19);
            this.bindingNavigatorPositionItem1.Text = "0";
            this.bindingNavigatorPositionItem1.ToolTipText = "現在の場所";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem1.Image")));
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            this.bindingNavigatorMoveNextItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem1.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveNextItem1.Text = "次に移動";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem1.Image")));
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            this.bindingNavigatorMoveLastItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem1.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveLastItem1.Text = "最後に移動";
            // 
            // bindingNavigatorSeparator5
            // 
            this.bindingNavigatorSeparator5.Name = "bindingNavigatorSeparator5";
            this.bindingNavigatorSeparator5.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorDeleteItem.Text = "削除";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bindingNavigatorSeparator6
            // 
            this.bindingNavigatorSeparator6.Name = "bindingNavigatorSeparator6";
            this.bindingNavigatorSeparator6.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorAmazonItem1
            // 
            this.bindingNavigatorAmazonItem1.Name = "bindingNavigatorAmazonItem1";
            this.bindingNavigatorAmazonItem1.Size = new System.Drawing.Size(32, 23);
            this.bindingNavigatorAmazonItem1.Text = "検索";
            // 
            // AmazonSearchToolStripComboBox
            // 
            this.AmazonSearchToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AmazonSearchToolStripComboBox.MaxDropDownItems = 11;
            this.AmazonSearchToolStripComboBox.Name = "AmazonSearchToolStripComboBox";
            this.AmazonSearchToolStripComboBox.Size = new System.Drawing.Size(100, 26);
            // 
            // bindingNavigatorAmazonSearchTextBoxItem
            // 
            this.bindingNavigatorAmazonSearchTextBoxItem.Name = "bindingNavigatorAmazonSearchTextBoxItem";
            this.bindingNavigatorAmazonSearchTextBoxItem.Size = new System.Drawing.Size(100, 26);
            // 設計した幅を保つ（Mono は隠した欄を幅0にして戻さない）
            this.bindingNavigatorAmazonSearchTextBoxItem.TextBox.MinimumSize = new System.Drawing.Size(this.bindingNavigatorAmazonSearchTextBoxItem.Width, 0);
            this.bindingNavigatorAmazonSearchTextBoxItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigatorAmazonSearchItem_KeyDown);
            // 
            // bindingNavigatorAmazonSearchButtonItem
            // 
            this.bindingNavigatorAmazonSearchButtonItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAmazonSearchButtonItem.Image = global::Bibouroku.Properties.Resources.icon_read;
            this.bindingNavigatorAmazonSearchButtonItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavigatorAmazonSearchButtonItem.Name = "bindingNavigatorAmazonSearchButtonItem";
            this.bindingNavigatorAmazonSearchButtonItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorAmazonSearchButtonItem.Text = "amazonで探す";
            this.bindingNavigatorAmazonSearchButtonItem.Click += new System.EventHandler(this.bindingNavigatorAmazonSearchButtonItem_Click);
            // 
            // UpdateDataToolStripButton
            // 
            this.UpdateDataToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.UpdateDataToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("UpdateDataToolStripButton.Image")));
            this.UpdateDataToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpdateDataToolStripButton.Name = "UpdateDataToolStripButton";
            this.UpdateDataToolStripButton.Size = new System.Drawing.Size(36, 23);
            this.UpdateDataToolStripButton.Text = "更新";
            this.UpdateDataToolStripButton.Click += new System.EventHandler(this.UpdateDataToolStripButton_Click);
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar.Enabled = false;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar.Step = 5;
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolStripProgressBar.Visible = false;
            // 
            // AmazonListToolStripContainer
            // 
            this.AmazonListToolStripContainer.BottomToolStripPanelVisible = false;
            // 
            // AmazonListToolStripContainer.ContentPanel
            // 
            this.AmazonListToolStripContainer.ContentPanel.Controls.Add(this.AmazonListSplitContainer);
            this.AmazonListToolStripContainer.ContentPanel.Size = new System.Drawing.Size(596, 349);
            this.AmazonListToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmazonListToolStripContainer.LeftToolStripPanelVisible = false;
            this.AmazonListToolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.AmazonListToolStripContainer.Name = "AmazonListToolStripContainer";
            this.AmazonListToolStripContainer.RightToolStripPanelVisible = false;
            this.AmazonListToolStripContainer.Size = new System.Drawing.Size(596, 375);
            this.AmazonListToolStripContainer.TabIndex = 3;
            this.AmazonListToolStripContainer.Text = "toolStripContainer1";
            // 
            // AmazonListToolStripContainer.TopToolStripPanel
            // 
            this.AmazonListToolStripContainer.TopToolStripPanel.Controls.Add(this.AmazonListBindingNavigator);
            // 
            // AmazonListSplitContainer
            // 
            this.AmazonListSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmazonListSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.AmazonListSplitContainer.Name = "AmazonListSplitContainer";
            this.AmazonListSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // AmazonListSplitContainer.Panel1
            // 
            this.AmazonListSplitContainer.Panel1.Controls.Add(this.AmazonListTabControl);
            // 
            // AmazonListSplitContainer.Panel2
            // 
            this.AmazonListSplitContainer.Panel2.Controls.Add(this.AmazonListViewControl);
            this.AmazonListSplitContainer.Size = new System.Drawing.Size(596, 349);
            this.AmazonListSplitContainer.SplitterDistance = 204;
            this.AmazonListSplitContainer.TabIndex = 1;
            // 
            // AmazonListViewControl
            // 
            this.AmazonListViewControl.BackColor = System.Drawing.Color.White;
            this.AmazonListViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmazonListViewControl.Location = new System.Drawing.Point(0, 0);
            this.AmazonListViewControl.Name = "AmazonListViewControl";
            this.AmazonListViewControl.Size = new System.Drawing.Size(596, 141);
            this.AmazonListViewControl.TabIndex = 0;
            this.AmazonListViewControl.Visible = false;
            // 
            // WatchingAwsBackgroundWorker
            // 
            this.WatchingAwsBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WatchingAwsBackgroundWorker_DoWork);
            this.WatchingAwsBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WatchingAwsBackgroundWorker_RunWorkerCompleted);
            // 
            // SearchAwsBackgroundWorker
            // 
            this.SearchAwsBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SearchAwsBackgroundWorker_DoWork);
            this.SearchAwsBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SearchAwsBackgroundWorker_RunWorkerCompleted);
            // 
            // UpdateAwsbackgroundWorker
            // 
            this.UpdateAwsbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateAwsbackgroundWorker_DoWork);
            this.UpdateAwsbackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateAwsbackgroundWorker_RunWorkerCompleted);
            // 
            // AmazonListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(596, 375);
            this.Controls.Add(this.AmazonListToolStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AmazonListForm";
            this.Text = "太郎君の物欲帳";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AmazonListForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AmazonListForm_FormClosing);
            this.Load += new System.EventHandler(this.AmazonListForm_Load);
            this.AmazonListTabControl.ResumeLayout(false);
            this.AmazonShoppingListTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AmazonShoppingListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonShoppingListBindingSource)).EndInit();
            this.AmazonSearchTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AmazonSearchDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonSearchBindingSource)).EndInit();
            this.HistoryTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonListBindingNavigator)).EndInit();
            this.AmazonListBindingNavigator.ResumeLayout(false);
            this.AmazonListBindingNavigator.PerformLayout();
            this.AmazonListToolStripContainer.ContentPanel.ResumeLayout(false);
            this.AmazonListToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.AmazonListToolStripContainer.TopToolStripPanel.PerformLayout();
            this.AmazonListToolStripContainer.ResumeLayout(false);
            this.AmazonListToolStripContainer.PerformLayout();
            this.AmazonListSplitContainer.Panel1.ResumeLayout(false);
            this.AmazonListSplitContainer.Panel2.ResumeLayout(false);
            this.AmazonListSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView AmazonShoppingListDataGridView;
        private System.Windows.Forms.TabPage AmazonShoppingListTabPage;
        private System.Windows.Forms.TabPage AmazonSearchTabPage;
        private AmazonViewControl AmazonListViewControl;
        private System.Windows.Forms.TabPage HistoryTabPage;
        private System.Windows.Forms.DataGridView AmazonSearchDataGridView;
        private System.Windows.Forms.DataGridView HistoryDataGridView;
        private System.Windows.Forms.BindingSource AmazonShoppingListBindingSource;
        private System.Windows.Forms.BindingSource AmazonSearchBindingSource;
        private System.Windows.Forms.BindingSource HistoryBindingSource;
        private System.Windows.Forms.BindingNavigator AmazonListBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator5;
        private System.Windows.Forms.ToolStripContainer AmazonListToolStripContainer;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator6;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorAmazonItem1;
        private System.Windows.Forms.TabControl AmazonListTabControl;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAmazonSearchButtonItem;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorAmazonSearchTextBoxItem;
        private System.Windows.Forms.SplitContainer AmazonListSplitContainer;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.ComponentModel.BackgroundWorker WatchingAwsBackgroundWorker;
        private System.ComponentModel.BackgroundWorker SearchAwsBackgroundWorker;
        private System.Windows.Forms.ToolStripButton UpdateDataToolStripButton;
        private System.ComponentModel.BackgroundWorker UpdateAwsbackgroundWorker;
        public System.Windows.Forms.ToolStripComboBox AmazonSearchToolStripComboBox;
    }
}
