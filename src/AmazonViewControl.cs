/*
 * A Windows Forms control that shows one product: its title link, image, price, category,
 * manufacturer, rank and star rating, plus its reviews one page at a time. Setting Item fills
 * every field, collects the reviews into reviewList and resets paging to the info panel.
 * GoNextPage, run from the next link, cycles through the info panel, then each review in turn,
 * then back to the info panel, using currentReview as its position. Clicking the title, image or
 * logo opens the item URL. The add link is shown only when the item's Key is 0, and it hides
 * itself once clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Bibouroku
{
    public class AmazonViewControl : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Review HTML is wrapped between this header and REVIEW_FOOTER before it goes to the
        /// WebBrowser, so the body text uses the same face as ReviewTitleLabel, at font size 2.
        /// </summary>
        private const string REVIEW_HEADER = "<FONT face='MS UI Gothic' size=2>";
        private const string REVIEW_FOOTER = "</FONT>";
        private LinkLabel ItemTitleLinkLabel;
        private Label ItemPriceLabel;
        private PictureBox AmazonLogoPictureBox;
        private PictureBox ItemImagePictureBox;
        private Label ItemGroupLabel;
        private Label ItemRankLabel;
        private Label RankLabel;
        private LinkLabel AddListLinkLabel;
        private WebBrowser ItemEditorialReviewsWebBrowser;
        private Label ItemRatingLabel;
        private Panel ItemInfoPanel;
        private Panel ItemReviewPanel;
        private Label RatingLabel;
        private Label GroupLabel;
        private Label PriceLabel;
        private PictureBox Star1PictureBox;
        private PictureBox Star2PictureBox;
        private PictureBox Star3PictureBox;
        private PictureBox Star4PictureBox;
        private PictureBox Star5PictureBox;
        private LinkLabel NextLinkLabel;
        private Label ReviewTitleLabel;
        private PictureBox ReviewStarPictureBox5;
        private PictureBox ReviewStarPictureBox4;
        private PictureBox ReviewStarPictureBox3;
        private PictureBox ReviewStarPictureBox2;
        private PictureBox ReviewStarPictureBox1;
        private Label ItemManufacturerLabel;
        private Label ManufacturerLabel;
        /// <summary>
        /// Holds the last value passed to Item; GoAmazon and AddListLinkLabel_LinkClicked read it.
        /// </summary>
        private AmazonData item;
        /// <summary>
        /// Number of reviews shown so far in the current cycle, from 0 to reviewList.Count; 0 means
        /// the info panel is showing.
        /// </summary>
        private int currentReview;
        /// <summary>
        /// Editorial reviews first, then customer reviews; the Item setter replaces this list each
        /// time it runs.
        /// </summary>
        private List<AmazonReview> reviewList = new List<AmazonReview>();

        public AmazonViewControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The link is hidden before the add, so the same item is not offered again from this view.
        /// </summary>
        private void AddListLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.AddListLinkLabel.Visible = false;
            BibourokuData.AmazonDataList.AddAmazonShoppingList(this.item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared Click handler for the title link, the item image and the logo.
        /// </summary>
        private void GoAmazon(object sender, EventArgs e)
        {
            CommonFunction.OpenPath(this.item.ItemUrl);
        }

        /// <summary>
        /// Example with 2 reviews: at 0 it shows review 0 and sets the count to 1; at 1 the last
        /// branch shows review 1 and sets it to 2; at 2, which equals Count, it returns to the info
        /// panel and resets to 0. With no reviews, 0 equals Count, so the middle branch keeps the
        /// info panel up.
        /// </summary>
        public void GoNextPage()
        {
            if ((this.currentReview == 0) && (this.reviewList.Count > 0))
            {
                this.SetReviewInfo(this.reviewList[0]);
                this.ItemInfoPanel.Visible = false;
                this.ItemReviewPanel.Visible = true;
                this.currentReview++;
            }
            else if (this.currentReview == this.reviewList.Count)
            {
                this.currentReview = 0;
                this.ItemInfoPanel.Visible = true;
                this.ItemReviewPanel.Visible = false;
            }
            else
            {
                // The count of reviews already shown is also the index of the next review, so it
                // indexes the list directly.
                this.SetReviewInfo(this.reviewList[this.currentReview]);
                this.currentReview++;
            }
        }

        /// <summary>
        /// Creates and places the child controls. Both panels use location (120,20) and size
        /// 367x99, so only one is visible at a time; GoNextPage and Item switch between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReviewStarPictureBox1 = new System.Windows.Forms.PictureBox();
            this.ItemTitleLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ItemPriceLabel = new System.Windows.Forms.Label();
            this.AmazonLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.ItemImagePictureBox = new System.Windows.Forms.PictureBox();
            this.ItemGroupLabel = new System.Windows.Forms.Label();
            this.ItemRankLabel = new System.Windows.Forms.Label();
            this.RankLabel = new System.Windows.Forms.Label();
            this.AddListLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ItemEditorialReviewsWebBrowser = new System.Windows.Forms.WebBrowser();
            this.ItemRatingLabel = new System.Windows.Forms.Label();
            this.ItemInfoPanel = new System.Windows.Forms.Panel();
            this.ItemManufacturerLabel = new System.Windows.Forms.Label();
            this.ManufacturerLabel = new System.Windows.Forms.Label();
            this.Star5PictureBox = new System.Windows.Forms.PictureBox();
            this.RatingLabel = new System.Windows.Forms.Label();
            this.Star4PictureBox = new System.Windows.Forms.PictureBox();
            this.GroupLabel = new System.Windows.Forms.Label();
            this.Star3PictureBox = new System.Windows.Forms.PictureBox();
            this.PriceLabel = new System.Windows.Forms.Label();
            this.Star2PictureBox = new System.Windows.Forms.PictureBox();
            this.Star1PictureBox = new System.Windows.Forms.PictureBox();
            this.ItemReviewPanel = new System.Windows.Forms.Panel();
            this.ReviewStarPictureBox5 = new System.Windows.Forms.PictureBox();
            this.ReviewStarPictureBox4 = new System.Windows.Forms.PictureBox();
            this.ReviewStarPictureBox3 = new System.Windows.Forms.PictureBox();
            this.ReviewStarPictureBox2 = new System.Windows.Forms.PictureBox();
            this.ReviewTitleLabel = new System.Windows.Forms.Label();
            this.NextLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonLogoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemImagePictureBox)).BeginInit();
            this.ItemInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Star5PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star4PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star1PictureBox)).BeginInit();
            this.ItemReviewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox2)).BeginInit();
            this.SuspendLayout();
            this.ReviewStarPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewStarPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ReviewStarPictureBox1.Location = new System.Drawing.Point(280, 0);
            this.ReviewStarPictureBox1.Name = "ReviewStarPictureBox1";
            this.ReviewStarPictureBox1.Size = new System.Drawing.Size(18, 18);
            this.ReviewStarPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ReviewStarPictureBox1.TabIndex = 19;
            this.ReviewStarPictureBox1.TabStop = false;
            this.ItemTitleLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemTitleLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ItemTitleLinkLabel.Location = new System.Drawing.Point(120, 3);
            this.ItemTitleLinkLabel.Name = "ItemTitleLinkLabel";
            this.ItemTitleLinkLabel.Size = new System.Drawing.Size(298, 18);
            this.ItemTitleLinkLabel.TabIndex = 1;
            this.ItemTitleLinkLabel.TabStop = true;
            this.ItemTitleLinkLabel.Text = "ItemTitle";
            this.ItemTitleLinkLabel.Click += new EventHandler(this.GoAmazon);
            this.ItemPriceLabel.AutoSize = true;
            this.ItemPriceLabel.Location = new System.Drawing.Point(75, 35);
            this.ItemPriceLabel.Name = "ItemPriceLabel";
            this.ItemPriceLabel.Size = new System.Drawing.Size(53, 12);
            this.ItemPriceLabel.TabIndex = 2;
            this.ItemPriceLabel.Text = "ItemPrice";
            this.AmazonLogoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AmazonLogoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AmazonLogoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AmazonLogoPictureBox.Image = Properties.Resources.amazon;
            this.AmazonLogoPictureBox.Location = new System.Drawing.Point(253, 73);
            this.AmazonLogoPictureBox.Name = "AmazonLogoPictureBox";
            this.AmazonLogoPictureBox.Size = new System.Drawing.Size(114, 26);
            this.AmazonLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AmazonLogoPictureBox.TabIndex = 3;
            this.AmazonLogoPictureBox.TabStop = false;
            this.AmazonLogoPictureBox.Click += new EventHandler(this.GoAmazon);
            this.ItemImagePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ItemImagePictureBox.ErrorImage = Properties.Resources.noImage;
            this.ItemImagePictureBox.InitialImage = Properties.Resources.noImage;
            this.ItemImagePictureBox.Location = new System.Drawing.Point(3, 3);
            this.ItemImagePictureBox.Name = "ItemImagePictureBox";
            this.ItemImagePictureBox.Size = new System.Drawing.Size(114, 100);
            this.ItemImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ItemImagePictureBox.TabIndex = 4;
            this.ItemImagePictureBox.TabStop = false;
            this.ItemImagePictureBox.Click += new EventHandler(this.GoAmazon);
            this.ItemGroupLabel.AutoSize = true;
            this.ItemGroupLabel.Location = new System.Drawing.Point(75, 8);
            this.ItemGroupLabel.Name = "ItemGroupLabel";
            this.ItemGroupLabel.Size = new System.Drawing.Size(57, 12);
            this.ItemGroupLabel.TabIndex = 5;
            this.ItemGroupLabel.Text = "ItemGroup";
            this.ItemRankLabel.AutoSize = true;
            this.ItemRankLabel.Location = new System.Drawing.Point(75, 49);
            this.ItemRankLabel.Name = "ItemRankLabel";
            this.ItemRankLabel.Size = new System.Drawing.Size(53, 12);
            this.ItemRankLabel.TabIndex = 6;
            this.ItemRankLabel.Text = "ItemRank";
            this.RankLabel.AutoSize = true;
            this.RankLabel.Location = new System.Drawing.Point(13, 49);
            this.RankLabel.Name = "RankLabel";
            this.RankLabel.Size = new System.Drawing.Size(50, 12);
            this.RankLabel.TabIndex = 7;
            this.RankLabel.Text = "ランキング";
            this.AddListLinkLabel.AutoSize = true;
            this.AddListLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddListLinkLabel.Location = new System.Drawing.Point(3, 106);
            this.AddListLinkLabel.Name = "AddListLinkLabel";
            this.AddListLinkLabel.Size = new System.Drawing.Size(105, 12);
            this.AddListLinkLabel.TabIndex = 8;
            this.AddListLinkLabel.TabStop = true;
            this.AddListLinkLabel.Text = "物欲リストに追加する";
            this.AddListLinkLabel.Visible = false;
            this.AddListLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AddListLinkLabel_LinkClicked);
            this.ItemEditorialReviewsWebBrowser.AllowWebBrowserDrop = false;
            this.ItemEditorialReviewsWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ItemEditorialReviewsWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.ItemEditorialReviewsWebBrowser.Location = new System.Drawing.Point(0, 21);
            this.ItemEditorialReviewsWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ItemEditorialReviewsWebBrowser.Name = "ItemEditorialReviewsWebBrowser";
            this.ItemEditorialReviewsWebBrowser.Size = new System.Drawing.Size(367, 78);
            this.ItemEditorialReviewsWebBrowser.TabIndex = 9;
            this.ItemEditorialReviewsWebBrowser.WebBrowserShortcutsEnabled = false;
            this.ItemRatingLabel.AutoSize = true;
            this.ItemRatingLabel.Location = new System.Drawing.Point(165, 66);
            this.ItemRatingLabel.Name = "ItemRatingLabel";
            this.ItemRatingLabel.Size = new System.Drawing.Size(60, 12);
            this.ItemRatingLabel.TabIndex = 10;
            this.ItemRatingLabel.Text = "ItemRating";
            this.ItemInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemInfoPanel.Controls.Add(this.ItemManufacturerLabel);
            this.ItemInfoPanel.Controls.Add(this.ManufacturerLabel);
            this.ItemInfoPanel.Controls.Add(this.Star5PictureBox);
            this.ItemInfoPanel.Controls.Add(this.RatingLabel);
            this.ItemInfoPanel.Controls.Add(this.Star4PictureBox);
            this.ItemInfoPanel.Controls.Add(this.GroupLabel);
            this.ItemInfoPanel.Controls.Add(this.Star3PictureBox);
            this.ItemInfoPanel.Controls.Add(this.PriceLabel);
            this.ItemInfoPanel.Controls.Add(this.Star2PictureBox);
            this.ItemInfoPanel.Controls.Add(this.ItemGroupLabel);
            this.ItemInfoPanel.Controls.Add(this.Star1PictureBox);
            this.ItemInfoPanel.Controls.Add(this.AmazonLogoPictureBox);
            this.ItemInfoPanel.Controls.Add(this.ItemRatingLabel);
            this.ItemInfoPanel.Controls.Add(this.ItemPriceLabel);
            this.ItemInfoPanel.Controls.Add(this.RankLabel);
            this.ItemInfoPanel.Controls.Add(this.ItemRankLabel);
            this.ItemInfoPanel.Location = new System.Drawing.Point(120, 20);
            this.ItemInfoPanel.Name = "ItemInfoPanel";
            this.ItemInfoPanel.Size = new System.Drawing.Size(367, 99);
            this.ItemInfoPanel.TabIndex = 11;
            this.ItemManufacturerLabel.AutoSize = true;
            this.ItemManufacturerLabel.Location = new System.Drawing.Point(75, 21);
            this.ItemManufacturerLabel.Name = "ItemManufacturerLabel";
            this.ItemManufacturerLabel.Size = new System.Drawing.Size(121, 12);
            this.ItemManufacturerLabel.TabIndex = 19;
            this.ItemManufacturerLabel.Text = "ItemManufacturerLabel";
            this.ManufacturerLabel.AutoSize = true;
            this.ManufacturerLabel.Location = new System.Drawing.Point(13, 21);
            this.ManufacturerLabel.Name = "ManufacturerLabel";
            this.ManufacturerLabel.Size = new System.Drawing.Size(29, 12);
            this.ManufacturerLabel.TabIndex = 18;
            this.ManufacturerLabel.Text = "製造";
            this.Star5PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Star5PictureBox.Location = new System.Drawing.Point(144, 60);
            this.Star5PictureBox.Name = "Star5PictureBox";
            this.Star5PictureBox.Size = new System.Drawing.Size(18, 18);
            this.Star5PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Star5PictureBox.TabIndex = 17;
            this.Star5PictureBox.TabStop = false;
            this.RatingLabel.AutoSize = true;
            this.RatingLabel.Location = new System.Drawing.Point(13, 66);
            this.RatingLabel.Name = "RatingLabel";
            this.RatingLabel.Size = new System.Drawing.Size(29, 12);
            this.RatingLabel.TabIndex = 13;
            this.RatingLabel.Text = "評価";
            this.Star4PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Star4PictureBox.Location = new System.Drawing.Point(127, 60);
            this.Star4PictureBox.Name = "Star4PictureBox";
            this.Star4PictureBox.Size = new System.Drawing.Size(18, 18);
            this.Star4PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Star4PictureBox.TabIndex = 16;
            this.Star4PictureBox.TabStop = false;
            this.GroupLabel.AutoSize = true;
            this.GroupLabel.Location = new System.Drawing.Point(13, 8);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(39, 12);
            this.GroupLabel.TabIndex = 12;
            this.GroupLabel.Text = "カテゴリ";
            this.Star3PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Star3PictureBox.Location = new System.Drawing.Point(110, 60);
            this.Star3PictureBox.Name = "Star3PictureBox";
            this.Star3PictureBox.Size = new System.Drawing.Size(18, 18);
            this.Star3PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Star3PictureBox.TabIndex = 15;
            this.Star3PictureBox.TabStop = false;
            this.PriceLabel.AutoSize = true;
            this.PriceLabel.Location = new System.Drawing.Point(13, 35);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Size = new System.Drawing.Size(53, 12);
            this.PriceLabel.TabIndex = 11;
            this.PriceLabel.Text = "新品価格";
            this.Star2PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Star2PictureBox.Location = new System.Drawing.Point(93, 60);
            this.Star2PictureBox.Name = "Star2PictureBox";
            this.Star2PictureBox.Size = new System.Drawing.Size(18, 18);
            this.Star2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Star2PictureBox.TabIndex = 14;
            this.Star2PictureBox.TabStop = false;
            this.Star1PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Star1PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.Star1PictureBox.Location = new System.Drawing.Point(77, 60);
            this.Star1PictureBox.Name = "Star1PictureBox";
            this.Star1PictureBox.Size = new System.Drawing.Size(18, 18);
            this.Star1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Star1PictureBox.TabIndex = 13;
            this.Star1PictureBox.TabStop = false;
            this.ItemReviewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemReviewPanel.Controls.Add(this.ReviewStarPictureBox5);
            this.ItemReviewPanel.Controls.Add(this.ReviewStarPictureBox4);
            this.ItemReviewPanel.Controls.Add(this.ReviewStarPictureBox3);
            this.ItemReviewPanel.Controls.Add(this.ReviewStarPictureBox2);
            this.ItemReviewPanel.Controls.Add(this.ReviewStarPictureBox1);
            this.ItemReviewPanel.Controls.Add(this.ReviewTitleLabel);
            this.ItemReviewPanel.Controls.Add(this.ItemEditorialReviewsWebBrowser);
            this.ItemReviewPanel.Location = new System.Drawing.Point(120, 20);
            this.ItemReviewPanel.Name = "ItemReviewPanel";
            this.ItemReviewPanel.Size = new System.Drawing.Size(367, 99);
            this.ItemReviewPanel.TabIndex = 11;
            this.ItemReviewPanel.Visible = false;
            this.ReviewStarPictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewStarPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ReviewStarPictureBox5.Location = new System.Drawing.Point(348, 0);
            this.ReviewStarPictureBox5.Name = "ReviewStarPictureBox5";
            this.ReviewStarPictureBox5.Size = new System.Drawing.Size(18, 18);
            this.ReviewStarPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ReviewStarPictureBox5.TabIndex = 23;
            this.ReviewStarPictureBox5.TabStop = false;
            this.ReviewStarPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewStarPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ReviewStarPictureBox4.Location = new System.Drawing.Point(331, 0);
            this.ReviewStarPictureBox4.Name = "ReviewStarPictureBox4";
            this.ReviewStarPictureBox4.Size = new System.Drawing.Size(18, 18);
            this.ReviewStarPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ReviewStarPictureBox4.TabIndex = 22;
            this.ReviewStarPictureBox4.TabStop = false;
            this.ReviewStarPictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewStarPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ReviewStarPictureBox3.Location = new System.Drawing.Point(314, 0);
            this.ReviewStarPictureBox3.Name = "ReviewStarPictureBox3";
            this.ReviewStarPictureBox3.Size = new System.Drawing.Size(18, 18);
            this.ReviewStarPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ReviewStarPictureBox3.TabIndex = 21;
            this.ReviewStarPictureBox3.TabStop = false;
            this.ReviewStarPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewStarPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ReviewStarPictureBox2.Location = new System.Drawing.Point(297, 0);
            this.ReviewStarPictureBox2.Name = "ReviewStarPictureBox2";
            this.ReviewStarPictureBox2.Size = new System.Drawing.Size(18, 18);
            this.ReviewStarPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ReviewStarPictureBox2.TabIndex = 20;
            this.ReviewStarPictureBox2.TabStop = false;
            this.ReviewTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewTitleLabel.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.ReviewTitleLabel.ForeColor = Color.Blue;
            this.ReviewTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.ReviewTitleLabel.Name = "ReviewTitleLabel";
            this.ReviewTitleLabel.Size = new System.Drawing.Size(274, 18);
            this.ReviewTitleLabel.TabIndex = 18;
            this.ReviewTitleLabel.Text = "ReviewTitleLabel";
            this.NextLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextLinkLabel.AutoSize = true;
            this.NextLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextLinkLabel.Location = new System.Drawing.Point(424, 3);
            this.NextLinkLabel.Name = "NextLinkLabel";
            this.NextLinkLabel.Size = new System.Drawing.Size(63, 12);
            this.NextLinkLabel.TabIndex = 18;
            this.NextLinkLabel.TabStop = true;
            this.NextLinkLabel.Text = "次ページ >>";
            this.NextLinkLabel.Visible = false;
            this.NextLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.NextLinkLabel_LinkClicked);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.NextLinkLabel);
            this.Controls.Add(this.ItemInfoPanel);
            this.Controls.Add(this.ItemReviewPanel);
            this.Controls.Add(this.AddListLinkLabel);
            this.Controls.Add(this.ItemImagePictureBox);
            this.Controls.Add(this.ItemTitleLinkLabel);
            this.Name = "AmazonViewControl";
            this.Size = new System.Drawing.Size(490, 123);
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmazonLogoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemImagePictureBox)).EndInit();
            this.ItemInfoPanel.ResumeLayout(false);
            this.ItemInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Star5PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star4PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star1PictureBox)).EndInit();
            this.ItemReviewPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewStarPictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void NextLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.GoNextPage();
        }

        /// <summary>
        /// Shows the review's summary in brackets and its contents as HTML, then draws the five
        /// star boxes from Rating, which is a decimal.
        /// </summary>
        private void SetReviewInfo(AmazonReview amazonReview)
        {
            this.ReviewTitleLabel.Text = "[" + amazonReview.Summary + "]";
            this.ItemEditorialReviewsWebBrowser.DocumentText = REVIEW_HEADER + amazonReview.Contents + REVIEW_FOOTER;
            // Every box is reset to an empty star first, so stars from the previous review do not
            // remain.
            this.ReviewStarPictureBox1.Image = Properties.Resources.noStar;
            this.ReviewStarPictureBox2.Image = Properties.Resources.noStar;
            this.ReviewStarPictureBox3.Image = Properties.Resources.noStar;
            this.ReviewStarPictureBox4.Image = Properties.Resources.noStar;
            this.ReviewStarPictureBox5.Image = Properties.Resources.noStar;
            // Each box gets a full star per whole point reached. For example, 3.7 fills boxes 1 to
            // 3 and sets no half star.
            if (amazonReview.Rating >= 1M)
            {
                this.ReviewStarPictureBox1.Image = Properties.Resources.star;
            }
            if (amazonReview.Rating >= 2M)
            {
                this.ReviewStarPictureBox2.Image = Properties.Resources.star;
            }
            if (amazonReview.Rating >= 3M)
            {
                this.ReviewStarPictureBox3.Image = Properties.Resources.star;
            }
            if (amazonReview.Rating >= 4M)
            {
                this.ReviewStarPictureBox4.Image = Properties.Resources.star;
            }
            if (amazonReview.Rating >= 5M)
            {
                this.ReviewStarPictureBox5.Image = Properties.Resources.star;
            }
            // Half stars go only on exact .5 values, in the box just after the last full one. For
            // example, 2.5 gives boxes 1 and 2 full and box 3 half.
            if (amazonReview.Rating == 0.5M)
            {
                this.ReviewStarPictureBox1.Image = Properties.Resources.halfStar;
            }
            if (amazonReview.Rating == 1.5M)
            {
                this.ReviewStarPictureBox2.Image = Properties.Resources.halfStar;
            }
            if (amazonReview.Rating == 2.5M)
            {
                this.ReviewStarPictureBox3.Image = Properties.Resources.halfStar;
            }
            if (amazonReview.Rating == 3.5M)
            {
                this.ReviewStarPictureBox4.Image = Properties.Resources.halfStar;
            }
            if (amazonReview.Rating == 4.5M)
            {
                this.ReviewStarPictureBox5.Image = Properties.Resources.halfStar;
            }
        }

        /// <summary>
        /// Write-only. It rebuilds the review list, fills the info panel, shows that panel and
        /// resets paging, so a review page from the previous item does not stay on screen.
        /// </summary>
        public AmazonData Item
        {
            set
            {
                this.reviewList = new List<AmazonReview>();
                this.ItemPriceLabel.Text = value.ItemFormattedPrice + " (在庫 " + value.ItemTotalNew + ")";
                this.ItemTitleLinkLabel.Text = value.ItemTitle;
                // An empty URL shows the noImage resource. Otherwise the PictureBox loads from the
                // URL, and the noImage image set in InitializeComponent serves as its initial and
                // error image.
                if (value.ItemSmallImageUrl.Length > 0)
                {
                    this.ItemImagePictureBox.ImageLocation = value.ItemSmallImageUrl;
                }
                else
                {
                    this.ItemImagePictureBox.Image = Properties.Resources.noImage;
                }
                this.ItemGroupLabel.Text = value.ItemBrowseNode;
                this.ItemManufacturerLabel.Text = value.ItemManufacturer;
                this.ItemRankLabel.Text = string.Format("{0} ({1})", value.DisplayItemRank, value.ItemProductGroup);
                this.ItemRatingLabel.Text = string.Format("({0})", value.ItemRating.ToString());
                // Same star rule as SetReviewInfo. For example, 4.5 gives boxes 1 to 4 full and
                // box 5 half.
                this.Star1PictureBox.Image = Properties.Resources.noStar;
                this.Star2PictureBox.Image = Properties.Resources.noStar;
                this.Star3PictureBox.Image = Properties.Resources.noStar;
                this.Star4PictureBox.Image = Properties.Resources.noStar;
                this.Star5PictureBox.Image = Properties.Resources.noStar;
                if (value.ItemRating >= 1M)
                {
                    this.Star1PictureBox.Image = Properties.Resources.star;
                }
                if (value.ItemRating >= 2M)
                {
                    this.Star2PictureBox.Image = Properties.Resources.star;
                }
                if (value.ItemRating >= 3M)
                {
                    this.Star3PictureBox.Image = Properties.Resources.star;
                }
                if (value.ItemRating >= 4M)
                {
                    this.Star4PictureBox.Image = Properties.Resources.star;
                }
                if (value.ItemRating >= 5M)
                {
                    this.Star5PictureBox.Image = Properties.Resources.star;
                }
                if (value.ItemRating == 0.5M)
                {
                    this.Star1PictureBox.Image = Properties.Resources.halfStar;
                }
                if (value.ItemRating == 1.5M)
                {
                    this.Star2PictureBox.Image = Properties.Resources.halfStar;
                }
                if (value.ItemRating == 2.5M)
                {
                    this.Star3PictureBox.Image = Properties.Resources.halfStar;
                }
                if (value.ItemRating == 3.5M)
                {
                    this.Star4PictureBox.Image = Properties.Resources.halfStar;
                }
                if (value.ItemRating == 4.5M)
                {
                    this.Star5PictureBox.Image = Properties.Resources.halfStar;
                }
                // Editorial reviews go first, so the first page after the info panel shows them.
                this.reviewList.AddRange(value.ItemEditorialReview);
                this.reviewList.AddRange(value.ItemCustomersReviews);
                this.item = value;
                // Resetting to 0 puts the next GoNextPage call back on the first review.
                this.currentReview = 0;
                this.ItemInfoPanel.Visible = true;
                this.ItemReviewPanel.Visible = false;
                // The next link appears only when the list has at least one review.
                if (this.reviewList.Count < 1)
                {
                    this.NextLinkLabel.Visible = false;
                }
                else
                {
                    this.NextLinkLabel.Visible = true;
                }
                // Key 0 shows the add link; any other value hides it.
                if (this.item.Key == 0)
                {
                    this.AddListLinkLabel.Visible = true;
                }
                else
                {
                    this.AddListLinkLabel.Visible = false;
                }
            }
        }
    }
}
