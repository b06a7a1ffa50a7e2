/*
 * Shows three lists of AmazonData from BibourokuData.AmazonDataList in grids: the shopping list,
 * the search results and the history. A detail control below the grids shows the selected row. One
 * BindingNavigator is switched to whichever tab is entered, and the same tab change shows the
 * search tools or the update button. A search or a refresh runs on its own BackgroundWorker. When
 * that worker finishes, it starts WatchingAwsBackgroundWorker, which polls the shared UpdatingFlg
 * and SearchingFlg flags and re-enables the controls once both are clear. Cell clicks toggle an
 * item's mark, open its URL, or create or open a note page linked to it. Header clicks sort the
 * underlying List in place with AmazonDataComparer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Bibouroku {
    public partial class AmazonListForm : Form {
        /// <summary>
        /// One field serves all three grids: a header click in one grid clears the glyph on the
        /// column last sorted in another grid and starts the new column ascending.
        /// </summary>
        private DataGridViewColumn lastSortedColumn = null;
        /// <summary>
        /// Copied from the combo box on the UI thread before the search worker starts.
        /// SearchAwsBackgroundWorker_DoWork casts it to AmazonWebService.AmazonSearchIndex, so
        /// position i in AMAZON_SEARCH_INDEX_JP becomes enum value i.
        /// </summary>
        private int selectedSearchIndex;
        public AmazonListForm() {
            InitializeComponent();
            AmazonSearchToolStripComboBox.Items.AddRange(AmazonWebService.AMAZON_SEARCH_INDEX_JP);
            // Selecting the first entry keeps SelectedIndex from being -1 when the user searches
            // without choosing an index.
            AmazonSearchToolStripComboBox.SelectedIndex = 0;
        }

        private void AmazonListForm_Load(object sender, EventArgs e) {
            // Only the columns added by SetColumns are shown, not one per AmazonData property.
            AmazonShoppingListDataGridView.AutoGenerateColumns = false;
            AmazonSearchDataGridView.AutoGenerateColumns = false;
            HistoryDataGridView.AutoGenerateColumns = false;
            // The lists are bound before the columns are added: Mono binds a column to its
            // property only when the grid already has its data.
            SetBindingSource(BibourokuData.AmazonDataList.AmazonShoppingList, AmazonShoppingListBindingSource);
            SetBindingSource(BibourokuData.AmazonDataList.AmazonSearchList, AmazonSearchBindingSource);
            SetBindingSource(BibourokuData.AmazonDataList.AmazonHistoryList, HistoryBindingSource);

            SetColumns(AmazonShoppingListDataGridView);
            SetColumns(AmazonSearchDataGridView);
            SetColumns(HistoryDataGridView);

            // Cleared again in AmazonListForm_FormClosed, so the flag is true only while this form
            // is open.
            BibourokuData.IsAmazonListOpen = true;
            // A refresh started earlier may still be running in the shared data. The update button
            // stays disabled and the progress bar stays shown until the watcher sees both flags
            // clear.
            if (BibourokuData.AmazonDataList.UpdatingFlg) {
                UpdateDataToolStripButton.Enabled = false;
                toolStripProgressBar.Visible = true;
                WatchingAwsBackgroundWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// The BindingSource wraps the List itself, so items added or removed elsewhere, such as by
        /// the workers, show only after ResetBindings is called again.
        /// </summary>
        private void SetBindingSource(List<AmazonData> list, BindingSource bs) {
            bs.DataSource = list;
            bs.ResetBindings(false);
        }
        /// <summary>
        /// Adds nine columns, each bound to an AmazonData property through DataPropertyName. The
        /// click handlers tell the columns apart by that name ("ItemTitle", "PageLinkString",
        /// "MarkImage"), not by header text or position. Programmatic sort mode sends header clicks
        /// to DataGridView_ColumnHeaderMouseClick. DisplayedCells replaces the Fill mode set in the
        /// designer.
        /// </summary>
        private void SetColumns(DataGridView dataGridView) {
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            //フィールド列を作成
            DataGridViewLinkColumn postedTitleLink = 
                new DataGridViewLinkColumn();
            postedTitleLink.DataPropertyName = ("ItemTitle");
            postedTitleLink.Name = ("商品名");
            postedTitleLink.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedTitleLink);
            // Only the arrow is set here. The list is not sorted and lastSortedColumn stays null,
            // so the first header click in this grid sorts ascending.
            postedTitleLink.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            // None keeps the title column out of DisplayedCells sizing, so long titles do not
            // widen it.
            postedTitleLink.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            DataGridViewTextBoxColumn postedProductGroup =
                new DataGridViewTextBoxColumn();
            postedProductGroup.DataPropertyName = ("ItemProductGroup");
            postedProductGroup.Name = ("ジャンル");
            postedProductGroup.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            postedProductGroup.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedProductGroup);

            DataGridViewTextBoxColumn postedPrice =
                new DataGridViewTextBoxColumn();
            postedPrice.DataPropertyName = ("ItemFormattedPrice");
            postedPrice.Name = ("価格");
            postedPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            postedPrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedPrice);

            DataGridViewTextBoxColumn postedRank =
                new DataGridViewTextBoxColumn();
            postedRank.DataPropertyName = ("DisplayItemRank");
            postedRank.Name = ("順位");
            postedRank.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            postedRank.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedRank);

            DataGridViewTextBoxColumn postedTotalNew =
                new DataGridViewTextBoxColumn();
            postedTotalNew.DataPropertyName = ("ItemTotalNew");
            postedTotalNew.Name = ("在庫");
            postedTotalNew.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            postedTotalNew.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedTotalNew);

            DataGridViewTextBoxColumn postedManufacturer =
                new DataGridViewTextBoxColumn();
            postedManufacturer.DataPropertyName = ("ItemManufacturer");
            postedManufacturer.Name = ("製造");
            postedManufacturer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            postedManufacturer.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedManufacturer);

            DataGridViewLinkColumn postedLink =
                new DataGridViewLinkColumn();
            postedLink.DataPropertyName = ("PageLinkString");
            postedLink.Name = ("メモ");
            postedLink.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            postedLink.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedLink);
            // The memo link column is shown only in the shopping grid, which makes it the only
            // grid where a page can be created or opened from a row.
            if (dataGridView == AmazonShoppingListDataGridView) {
                postedLink.Visible = true;
            } else {
                postedLink.Visible = false;
            }
            DataGridViewTextBoxColumn postedDate =
                new DataGridViewTextBoxColumn();
            postedDate.DataPropertyName = ("MakeDate");
            postedDate.Name = ("日付");
            postedDate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            postedDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedDate);

            DataGridViewImageColumn postedMark =
                new DataGridViewImageColumn();
            postedMark.DataPropertyName = ("MarkImage");
            postedMark.Name = ("フラグ");
            postedMark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            postedMark.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridView.Columns.Add(postedMark);
            // The mark column is also shown only in the shopping grid. DataGridView_CellClick, the
            // mark toggle, is attached to that grid alone.
            if (dataGridView == AmazonShoppingListDataGridView) {
                postedMark.Visible = true;
            } else {
                postedMark.Visible = false;
            }
        }
        /// <summary>
        /// Resets the shopping source to pick up changes made while another tab was active. The
        /// shared navigator is then pointed at it. The update button is shown only on this tab.
        /// </summary>
        private void AmazonShoppingListTabPage_Enter(object sender, EventArgs e) {
            AmazonShoppingListBindingSource.ResetBindings(false);
            AmazonListBindingNavigator.BindingSource = AmazonShoppingListBindingSource;
            UpdateDataToolStripButton.Visible = true;
            bindingNavigatorAmazonItem1.Visible = false;
            AmazonSearchToolStripComboBox.Visible = false;
            bindingNavigatorAmazonSearchTextBoxItem.Visible = false;
            bindingNavigatorAmazonSearchButtonItem.Visible = false;

        }
        /// <summary>
        /// The search tools are shown only on this tab, and the navigator follows the search list.
        /// </summary>
        private void AmazonSearchTabPage_Enter(object sender, EventArgs e) {
            AmazonSearchBindingSource.ResetBindings(false);
            AmazonListBindingNavigator.BindingSource = AmazonSearchBindingSource;
            UpdateDataToolStripButton.Visible = false;
            bindingNavigatorAmazonItem1.Visible = true;
            AmazonSearchToolStripComboBox.Visible = true;
            bindingNavigatorAmazonSearchTextBoxItem.Visible = true;
            bindingNavigatorAmazonSearchButtonItem.Visible = true;
        }
        /// <summary>
        /// The history tab shows neither the update button nor the search tools.
        /// </summary>
        private void HistoryTabPage_Enter(object sender, EventArgs e) {
            HistoryBindingSource.ResetBindings(false);
            AmazonListBindingNavigator.BindingSource = HistoryBindingSource;
            UpdateDataToolStripButton.Visible = false;
            bindingNavigatorAmazonItem1.Visible = false;
            AmazonSearchToolStripComboBox.Visible = false;
            bindingNavigatorAmazonSearchTextBoxItem.Visible = false;
            bindingNavigatorAmazonSearchButtonItem.Visible = false;
        }

        /// <summary>
        /// Pressing Return in the keyword box searches the same way the search button does.
        /// </summary>
        private void bindingNavigatorAmazonSearchItem_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                selectedSearchIndex = AmazonSearchToolStripComboBox.SelectedIndex;
                SearchAmazon();
            }
        }
        private void bindingNavigatorAmazonSearchButtonItem_Click(object sender, EventArgs e) {
            selectedSearchIndex = AmazonSearchToolStripComboBox.SelectedIndex;
            SearchAmazon();
        }
        private void SearchAmazon() {
            // Returns while a search is flagged as running or its worker is still starting, so only
            // one search is started at a time.
            if (BibourokuData.AmazonDataList.SearchingFlg || SearchAwsBackgroundWorker.IsBusy) {
                return;
            }
            // The progress bar and the keyword box are restored in
            // WatchingAwsBackgroundWorker_RunWorkerCompleted. That worker is started when the
            // search worker completes.
            toolStripProgressBar.Visible = true;
            bindingNavigatorAmazonSearchTextBoxItem.Enabled = false;
            // キーワードはUIスレッドで読んで渡す
            SearchAwsBackgroundWorker.RunWorkerAsync(bindingNavigatorAmazonSearchTextBoxItem.Text);
        }
        /// <summary>
        /// There is no IsBusy check here. The button stays disabled from this click until the
        /// watcher completes.
        /// </summary>
        private void UpdateDataToolStripButton_Click(object sender, EventArgs e) {
            if (BibourokuData.AmazonDataList.UpdatingFlg) {
                return;
            }
            toolStripProgressBar.Visible = true;
            UpdateDataToolStripButton.Enabled = false;
            UpdateAwsbackgroundWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Wired only to the shopping grid. A row index or column index of -1 means a header cell,
        /// which has no bound item, so it is ignored. A click on the mark cell toggles the item's
        /// mark and writes the item out right away.
        /// </summary>
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex < 0) { return; }
            DataGridView view = (DataGridView)sender;
            DataGridViewColumn column = view.Columns[e.ColumnIndex];
            DataGridViewRow row = view.Rows[e.RowIndex];
            AmazonData item = row.DataBoundItem as AmazonData;
            string propName = column.DataPropertyName;
            if (propName.Equals("MarkImage")) {
                item.ChangeMark();
                item.SaveXML();
            } 
        }
        /// <summary>
        /// Wired to all three grids. A title link opens the item's URL. The memo link, shown only
        /// in the shopping grid, opens the item's note page or creates one.
        /// </summary>
        private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex < 0) { return; }
            DataGridView view = (DataGridView)sender;
            DataGridViewColumn column = view.Columns[e.ColumnIndex];
            DataGridViewRow row = view.Rows[e.RowIndex];
            AmazonData item = row.DataBoundItem as AmazonData;
            string propName = column.DataPropertyName;

            if (propName.Equals("ItemTitle")) {
                CommonFunction.OpenPath(item.ItemUrl);
            }
            if (propName.Equals("PageLinkString")) {
                // When the link text equals AMAZON_LIST_MEMO_SHOW, the item already refers to a
                // page by PageKey. That page is opened in view mode, with the pen mode stored on
                // the page. If MovePage fails, nothing changes.
                if (item.PageLinkString.Equals(DefaultConfig.AMAZON_LIST_MEMO_SHOW)) {
                    if (BibourokuData.NoteData.MovePage(item.PageKey)) {
                        BibourokuData.NoteData.ChangeEditMode(false);
                        BibourokuData.NoteData.ChangePenMode(
                            BibourokuData.NoteData.getCurrentPage().PenMode);
                    }
                } else {
                    // リンク作成
                    PageData page = new PageData();
                    page.AddLink(item.ItemUrl, DefaultConfig.LINK_TYPE_URL);
                    page.CategoryId = BibourokuData.DefShoppingCategoryId;
                    // The InkEdit only produces RTF with the chosen font, in the form the note's own
                    // boxes write. It is disposed once Rtf has been read.
                    Microsoft.Ink.InkEdit titleEdit = new Microsoft.Ink.InkEdit();
                    titleEdit.Text = item.ItemTitle;
                    titleEdit.SelectAll();
                    // The stored font size is converted to double and then to float for the Font
                    // constructor.
                    Font titleFont = new Font(BibourokuData.DefNoteTitleFontFamily, (float)Convert.ToDouble(BibourokuData.DefNoteTitleFontSize));
                    titleEdit.SelectionFont = titleFont;
                    page.TitleText = titleEdit.Rtf;
                    titleEdit.Dispose();
                    titleFont.Dispose();
                    Microsoft.Ink.InkEdit contentEdit = new Microsoft.Ink.InkEdit();
                    contentEdit.Text = ("製造元 " + item.ItemManufacturer + "\n" +
                        "カテゴリ " + item.ItemProductGroup + "\n" +
                        "価格 " + item.ItemFormattedPrice);
                    contentEdit.SelectAll();
                    Font contentFont = new Font(BibourokuData.DefNoteContentFontFamily, (float)Convert.ToDouble(BibourokuData.DefNoteContentFontSize));
                    contentEdit.SelectionFont = contentFont;
                    page.ContentText = contentEdit.Rtf;
                    contentEdit.Dispose();
                    contentFont.Dispose();
                    // The order is add, store the key, save, then open. The new page opens in edit
                    // mode with the pen off. If it cannot be shown, the page and the item's key to it
                    // are removed again.
                    if (BibourokuData.NoteData.addPage(page)) {
                        item.PageKey = page.Key;
                        item.SaveXML();
                        if (BibourokuData.NoteData.MovePage(item.PageKey)) {
                            BibourokuData.NoteData.ChangeEditMode(true);
                            BibourokuData.NoteData.ChangePenMode(false);
                        } else {
                            BibourokuData.NoteData.deletePage(page.Key);
                            item.PageKey = 0;
                            item.SaveXML();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sorts the List behind the clicked grid in place by the clicked column's
        /// DataPropertyName. For example, a first click on 価格 sorts ascending. A second click on 価格
        /// finds its arrow Ascending and sorts descending. A click on 順位 then clears the arrow on
        /// 価格 and sorts ascending. The method returns without sorting if the bound list is not a
        /// List&lt;AmazonData&gt;.
        /// </summary>
        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // ClickされたColumn取得 
            DataGridView dataGridView = (DataGridView)sender;
            List<AmazonData> list = (((BindingSource)dataGridView.DataSource).List as List<AmazonData>);
            if (list == null) {
                return;
            }
            DataGridViewColumn newColumn =
                dataGridView.Columns[e.ColumnIndex];

            // 現在のプロパティ取得 
            DataGridViewColumn oldColumn = lastSortedColumn;
            bool ascending;
            if (lastSortedColumn != null) {
                //ユーザーが同じ列をクリックしているかどうかを判断します。
                //同じ場合は、前とは逆の並べ替え順序に設定し、
                //異なる場合は、昇順に設定してください。
                if (lastSortedColumn == newColumn) {
                    // Any arrow other than Ascending, meaning None or Descending, makes the next
                    // sort ascending.
                    ascending = lastSortedColumn.HeaderCell.SortGlyphDirection == SortOrder.Ascending ?
                        false : true;
                } else {
                    ascending = true;
                }

                // 古いSortGlyph情報 クリア 
                lastSortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            } else {
                ascending = true;
            }

            //AmazonDataComparerクラスをインスタンス化し、
            //SortメソッドにAmazonDataComparerクラスを渡して、コレクションをソートする。
            AmazonDataComparer c = new AmazonDataComparer();
            c.Target = newColumn.DataPropertyName;
            c.SortOrder = ascending;
            // 編集をコミット＋終了 
            dataGridView.EndEdit();

            // ソート 
            list.Sort(c);

            // 最後にソートしたColumn
            lastSortedColumn = newColumn;

            // 昇順/降順の次が表示される 
            lastSortedColumn.HeaderCell.SortGlyphDirection =
                ascending ? SortOrder.Ascending : SortOrder.Descending;
            // The sort raises no list-change notification, so Refresh is called to repaint the
            // rows from the reordered list.
            dataGridView.Refresh();

        }
        private void AmazonListForm_FormClosing(object sender, FormClosingEventArgs e) {
        }
        private void AmazonListForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Pairs with the true set in AmazonListForm_Load.
            BibourokuData.IsAmazonListOpen = false;
        }

        /// <summary>
        /// The navigator's DeleteItem is null in the designer, so this handler is the only delete
        /// path, and what it does depends on the selected tab. On the shopping tab the item moves
        /// to history, so both sources are reset. On the history tab the item is deleted from the
        /// history list. On the search tab the current row is removed straight from the bound
        /// search list.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e) {
            if (AmazonListTabControl.SelectedTab == AmazonShoppingListTabPage) {
                if (AmazonShoppingListBindingSource.Current == null) { return; }
                AmazonData data = (AmazonData)AmazonShoppingListBindingSource.Current;
                BibourokuData.AmazonDataList.MoveShopping2History(data);
                AmazonShoppingListBindingSource.ResetBindings(false);
                HistoryBindingSource.ResetBindings(false);
                AmazonShoppingListDataGridView.Refresh();
            } else if(AmazonListTabControl.SelectedTab == HistoryTabPage) {
                if (HistoryBindingSource.Current == null) { return; }
                AmazonData data = (AmazonData)HistoryBindingSource.Current;
                BibourokuData.AmazonDataList.DeleteHistory(data);
                HistoryBindingSource.ResetBindings(false);
                HistoryDataGridView.Refresh();
            } else {
                if (AmazonSearchBindingSource.Current == null) { return; }
                AmazonSearchBindingSource.RemoveCurrent();
                AmazonSearchBindingSource.ResetBindings(false);
                AmazonSearchDataGridView.Refresh();
            }
        }
        /// <summary>
        /// Shows the first selected row's item in the detail control below the grids. The control
        /// starts hidden in the designer and becomes visible with the first item shown. It reads
        /// the current selection rather than e.RowIndex.
        /// </summary>
        private void DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e) {
            DataGridView dataGridView = (DataGridView)sender;
            try {
                if (dataGridView.SelectedRows.Count > 0) {
                    DataGridViewRow row = dataGridView.SelectedRows[0];
                    AmazonData item = row.DataBoundItem as AmazonData;
                    if (item != null) {
                        AmazonListViewControl.Item = item;
                        AmazonListViewControl.Visible = true;
                    }
                }
            } catch(IndexOutOfRangeException) {
                // RowEnter直後は選択されていないのにSelectedRows.Count=0にしてくれない。
                // StackOverflowから、大丈夫じゃないかといのでスルー。
                // http://stackoverflow.com/questions/13699687/indexoutofrangeexception-when-accessing-selectedrows-member-of-datagridview
            }
        }
        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            //cancel the datagridview default error dialog box
        }
        /// <summary>
        /// Runs off the UI thread and polls the shared flags once a second until neither a refresh
        /// nor a search is running. The completion handler then re-enables the controls on the UI
        /// thread. Callers check IsBusy first, because RunWorkerAsync on a busy worker throws
        /// InvalidOperationException.
        /// </summary>
        private void WatchingAwsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            while (BibourokuData.AmazonDataList.UpdatingFlg ||
                BibourokuData.AmazonDataList.SearchingFlg) {
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Restores every control that SearchAmazon, UpdateDataToolStripButton_Click and
        /// AmazonListForm_Load disable or show.
        /// </summary>
        private void WatchingAwsBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            toolStripProgressBar.Visible = false;
            bindingNavigatorAmazonSearchTextBoxItem.Enabled = true;
            UpdateDataToolStripButton.Enabled = true;
        }
        /// <summary>
        /// Runs off the UI thread with the index captured in selectedSearchIndex and the keyword
        /// passed as the worker argument.
        /// </summary>
        private void SearchAwsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            BibourokuData.AmazonDataList.SearchAws(
                (AmazonWebService.AmazonSearchIndex)selectedSearchIndex,
                (string)e.Argument);
        }
        /// <summary>
        /// The watcher, not this handler, re-enables the keyword box, because another refresh or
        /// search may still have its flag set. The search tab is then selected and its source reset
        /// so the new results appear.
        /// </summary>
        private void SearchAwsBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (!WatchingAwsBackgroundWorker.IsBusy) {
                WatchingAwsBackgroundWorker.RunWorkerAsync();
            }
            AmazonListTabControl.SelectedTab = AmazonSearchTabPage;
            AmazonSearchBindingSource.ResetBindings(false);
            AmazonSearchDataGridView.Refresh();
        }
        /// <summary>
        /// Runs the shopping-list refresh off the UI thread.
        /// </summary>
        private void UpdateAwsbackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            BibourokuData.AmazonDataList.RefreshShoppingList();
        }
        /// <summary>
        /// Like the search completion, this leaves re-enabling to the watcher. It selects the
        /// shopping tab and resets that source so the refreshed items appear.
        /// </summary>
        private void UpdateAwsbackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (!WatchingAwsBackgroundWorker.IsBusy) {
                WatchingAwsBackgroundWorker.RunWorkerAsync();
            }
            AmazonListTabControl.SelectedTab = AmazonShoppingListTabPage;
            AmazonShoppingListBindingSource.ResetBindings(false); 
            AmazonShoppingListDataGridView.Refresh();
        }

    }
}
