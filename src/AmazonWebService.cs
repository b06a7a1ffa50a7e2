/*
 * Sends requests to Amazon's ECommerce SOAP service and turns each returned item into an
 * AmazonData record kept in one shared list. LookupByASIN, SearchByKeyword and Pickup each build a
 * request, attach an HMAC signing policy made from the fixed key pair, call the service and
 * convert every item through MakeAmazonData. The request code in all three catches any exception
 * and clears the list instead of throwing, so callers read results from AmazonItems after the call
 * returns. The static helpers and nested enums map browse node numbers to search indexes and
 * names, and build AmazonSearchIndexItem and AmazonBrowseNodeItem lists from those enums.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Bibouroku.Amazon;

namespace Bibouroku
{
    /**
     * AmazonのオンラインサービスAPIのモジュール
     */
    public class AmazonWebService
    {
        /// <summary>
        /// SOAP endpoint on the .jp host; every request method sets it as the service Destination.
        /// </summary>
        private const string DESTINATION = "https://ecs.amazonaws.jp/onca/soap?Service=AWSECommerceService";
        /// <summary>
        /// Sent as AWSAccessKeyId in each request and, together with the secret key below, used to
        /// build the HMAC policy that signs it.
        /// </summary>
        private const string AWS_ACCESS_KEY_ID = "YOUR_AWS_ACCESS_KEY_ID";
        private const string AWS_SECRET_KEY = "YOUR_AWS_SECRET_KEY";
        /// <summary>
        /// Sent as AssociateTag in every lookup and search request.
        /// </summary>
        private const string ASSOCIATE_TAG = "YOUR_ASSOCIATE_TAG";

        /// <summary>
        /// Every public request method clears and refills this single list, so it holds only the
        /// output of the latest call, and AmazonItems hands out this same instance.
        /// </summary>
        private List<AmazonData> amazonItems = new List<AmazonData>();
        public List<AmazonData> AmazonItems
        {
            get { return amazonItems; }
        }

        /// <summary>
        /// Looks up the given ASINs in batches of ten, sending each batch as soon as it fills. For
        /// 23 ASINs that means requests of 10, 10 and 3 items. Results from all batches build up in
        /// amazonItems. An empty array only clears the list; a null array throws on asins.Length,
        /// outside any catch.
        /// </summary>
        public void LookupByASIN(string[] asins)
        {
            // Cleared once here, not per batch, so later batches append to the items of earlier
            // ones.
            amazonItems.Clear();

            List<string> asinList = new List<string>();
            for( int i = 0; i < asins.Length; i++ )
            {
                asinList.Add( asins[i] );

                // After a full batch is sent the buffer is reset so the next batch starts empty.
                if( asinList.Count == 10 )
                {
                    LookupByASINSub( asinList.ToArray() );
                    // Blocks the calling thread for 1000 ms after each full batch, including a
                    // full last one: 20 ASINs pause twice, 23 ASINs also pause twice.
                    Thread.Sleep( 1000 );
                    asinList.Clear();
                }
            }

            // Sends the leftover partial batch, with no pause after it.
            if( asinList.Count > 0 )
            {
                LookupByASINSub( asinList.ToArray() );
            }
        }

        /// <summary>
        /// Sends one ItemLookup for up to ten ASINs and appends the converted items to amazonItems.
        /// Any exception clears the whole shared list, items from earlier batches of the same
        /// LookupByASIN call included, and LookupByASIN still goes on to send its remaining
        /// batches.
        /// </summary>
        private void LookupByASINSub(string[] asins)
        {
            try
            {
                ItemLookupRequest request = new ItemLookupRequest();
                request.ItemId = asins;
                // MakeAmazonData reads images, offers, sales rank, reviews and browse nodes, so
                // every request in this class asks for the Large response group.
                request.ResponseGroup = new string[]{"Large"};

                ItemLookup getRequest = new ItemLookup();
                getRequest.AWSAccessKeyId = AWS_ACCESS_KEY_ID;
                getRequest.AssociateTag = ASSOCIATE_TAG;
                getRequest.Request = new ItemLookupRequest[]{request};

                AWSECommerceService service = new AWSECommerceService();
                service.Destination = new Uri(DESTINATION);
                // A fresh service object and signing policy are built for each request, and the
                // policy must be set before the call is made.
                AmazonHmacAssertion policy = new AmazonHmacAssertion(AWS_ACCESS_KEY_ID, AWS_SECRET_KEY);
                service.SetPolicy(policy.Policy());
                ItemLookupResponse response = service.ItemLookup(getRequest);

                // Only the first Items element is read, matching the single request placed in the
                // request array; a null Item array makes the foreach below throw, which the catch
                // turns into a cleared list.
                Items responseItems = response.Items[0];

                foreach( Item item in responseItems.Item )
                {
                    AmazonData data = MakeAmazonData( item );
                    amazonItems.Add( data );
                }
            }
            catch( Exception )
            {
                amazonItems.Clear();
            }
        }

        /// <summary>
        /// Runs one keyword search in the given search index and page, and replaces amazonItems
        /// with the results. The index is sent by its enum member name, so AmazonSearchIndex.DVD
        /// becomes "DVD" and renaming a member changes the request text. The page goes out as its
        /// decimal string with no range check here.
        /// </summary>
        public void SearchByKeyword(AmazonSearchIndex amazonSearchIndex, string keyword , int page)
        {
            try
            {
                ItemSearchRequest request = new ItemSearchRequest();
                request.Keywords = keyword;
                request.SearchIndex = Enum.GetName( typeof( AmazonSearchIndex ), amazonSearchIndex );
                request.ItemPage = page.ToString();
                request.ResponseGroup = new string[]{"Large"};

                ItemSearch getRequest = new ItemSearch();
                getRequest.AWSAccessKeyId = AWS_ACCESS_KEY_ID;
                getRequest.AssociateTag = ASSOCIATE_TAG;
                getRequest.Request = new ItemSearchRequest[]{request};

                AWSECommerceService service = new AWSECommerceService();
                service.Destination = new Uri(DESTINATION);
                AmazonHmacAssertion policy = new AmazonHmacAssertion(AWS_ACCESS_KEY_ID, AWS_SECRET_KEY);
                service.SetPolicy(policy.Policy());
                ItemSearchResponse response = service.ItemSearch(getRequest);

                Items responseItems = response.Items[0];
                // Cleared only once a response has arrived, so the previous results remain in the
                // list until the service replies.
                amazonItems.Clear();
                foreach( Item item in responseItems.Item )
                {
                    AmazonData data = MakeAmazonData( item );
                    // Items from a keyword search are always put in the default list group.
                    data.ListGroup = DefaultConfig.DEFAULT_LIST_GROUP;
                    amazonItems.Add( data );
                }
            }
            catch( Exception )
            {
                amazonItems.Clear();
            }
        }

        /// <summary>
        /// Fetches one random item: picks a random browse node from BibourokuData.TargetBrowseNode,
        /// searches it within the search index that BrowseNode2SearchIndex derives from it, then
        /// keeps one random item of the returned page. The list is replaced only when the page has
        /// at least one item, and cleared on any exception.
        /// </summary>
        public void Pickup()
        {
            try
            {
                // Seeded from the current tick count cast to int; the same Random then also
                // chooses the item below.
                Random r = new Random((int)DateTime.Now.Ticks);

                ItemSearchRequest request = new ItemSearchRequest();
                // r.Next(n) returns 0 to n-1, so the index stays inside the array; with an empty
                // array Next(0) returns 0 and indexing throws, which the catch turns into a
                // cleared list.
                int b = BibourokuData.TargetBrowseNode[ r.Next( BibourokuData.TargetBrowseNode.Length ) ];
                request.BrowseNode = b.ToString();
                // The enum's ToString gives the member name, the same text SearchByKeyword gets
                // from Enum.GetName; a node no enum defines is searched under Books.
                request.SearchIndex = BrowseNode2SearchIndex( b ).ToString();
                request.ResponseGroup = new string[]{"Large"};

                ItemSearch getRequest = new ItemSearch();
                getRequest.AWSAccessKeyId = AWS_ACCESS_KEY_ID;
                getRequest.AssociateTag = ASSOCIATE_TAG;
                getRequest.Request = new ItemSearchRequest[]{request};

                AWSECommerceService service = new AWSECommerceService();
                service.Destination = new Uri(DESTINATION);
                AmazonHmacAssertion policy = new AmazonHmacAssertion(AWS_ACCESS_KEY_ID, AWS_SECRET_KEY);
                service.SetPolicy(policy.Policy());
                ItemSearchResponse response = service.ItemSearch(getRequest);

                Items responseItems = response.Items[0];

                if( responseItems.Item.Length > 0 )
                {
                    // With 10 items, r.Next(10) yields an index from 0 to 9, so exactly one item
                    // of the page is converted and stored.
                    AmazonData data = MakeAmazonData( responseItems.Item[ r.Next( responseItems.Item.Length ) ] );
                    amazonItems.Clear();
                    amazonItems.Add( data );
                }
            }
            catch( Exception )
            {
                amazonItems.Clear();
            }
        }

        /// <summary>
        /// Copies fields from a service Item into a new AmazonData, with one try block per field so
        /// that a missing nested object, such as a null OfferSummary, leaves only the fields
        /// reading it at their defaults while the others are still filled. Only
        /// NullReferenceException is caught here; any other exception, such as a failed
        /// Convert.ToInt32 or an empty BrowseNode array, leaves this method and reaches the
        /// caller's catch, which clears the result list.
        /// </summary>
        private AmazonData MakeAmazonData(Item item)
        {
            AmazonData data = new AmazonData();
            try
            {
                data.ItemSmallImageUrl = item.SmallImage.URL;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemTitle = item.ItemAttributes.Title;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemUrl = item.DetailPageURL;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemFormattedPrice = item.OfferSummary.LowestNewPrice.FormattedPrice;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                // FormattedPrice above keeps the display text; this stores the same lowest new
                // price as an int.
                data.ItemPrice = Convert.ToInt32( item.OfferSummary.LowestNewPrice.Amount );
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemTotalNew = Convert.ToInt32( item.OfferSummary.TotalNew );
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemAsin = item.ASIN;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemProductGroup = item.ItemAttributes.ProductGroup;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemRank = item.SalesRank;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemManufacturer = item.ItemAttributes.Manufacturer;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                // Keeps only the name of the first browse node listed for the item.
                data.ItemBrowseNode = item.BrowseNodes.BrowseNode[ 0 ].Name;
            }
            catch( NullReferenceException )
            {
            }
            try
            {
                data.ItemRating = item.CustomerReviews.AverageRating;
            }
            catch( NullReferenceException )
            {
            }

            // Both review lists are assigned to data even when empty or when a null collection
            // stops the loop; reviews read before such a failure stay in the list.
            List<AmazonReview> editorialReviewList = new List<AmazonReview>();
            try
            {
                foreach( EditorialReview editorialReview in item.EditorialReviews )
                {
                    AmazonReview tmp = new AmazonReview();
                    // Editorial reviews carry no rating, so Rating keeps AmazonReview's default of
                    // -1 and the review's source goes into Summary.
                    tmp.Summary = editorialReview.Source;
                    tmp.Contents = editorialReview.Content;
                    editorialReviewList.Add( tmp );
                }
            }
            catch( NullReferenceException )
            {
            }
            data.ItemEditorialReview = editorialReviewList;

            List<AmazonReview> customerReviewList = new List<AmazonReview>();
            try
            {
                foreach( Review review in item.CustomerReviews.Review )
                {
                    AmazonReview tmp = new AmazonReview();
                    tmp.Rating = review.Rating;
                    tmp.Summary = review.Summary;
                    tmp.Contents = review.Content;
                    customerReviewList.Add( tmp );
                }
            }
            catch (NullReferenceException)
            {
            }
            data.ItemCustomersReviews = customerReviewList;

            // Local time at which this record was built, not a time reported by the service.
            data.UpdateDate = DateTime.Now;

            return data;
        }

        /**
         * BrowseNode番号からSearchIndex enumを引っ張るメソッド
         */
        public AmazonSearchIndex BrowseNode2SearchIndex( int browseNodeNumber )
        {
            // Tests the category enums in a fixed order and returns the search index of the first
            // enum that defines the number, e.g. 701040 gives Classical and 562018 gives DVD.
            if( Enum.IsDefined( typeof( AmazonBooks ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.Books;
            }
            else if( Enum.IsDefined( typeof( AmazonClassical ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.Classical;
            }
            else if( Enum.IsDefined( typeof( AmazonDVD ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.DVD;
            }
            else if( Enum.IsDefined( typeof( AmazonElectronics ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.Electronics;
            }
            else if( Enum.IsDefined( typeof( AmazonForeignBooks ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.ForeignBooks;
            }
            else if( Enum.IsDefined( typeof( AmazonMusic ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.Music;
            }
            else if( Enum.IsDefined( typeof( AmazonSoftware ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.Software;
            }
            else if( Enum.IsDefined( typeof( AmazonToys ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.Toys;
            }
            else if( Enum.IsDefined( typeof( AmazonVHS ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.VHS;
            }
            else if( Enum.IsDefined( typeof( AmazonVideoGames ), browseNodeNumber ) )
            {
                return AmazonSearchIndex.VideoGames;
            }
            // Numbers that no enum defines, 0 included, map to Books, the same result a real Books
            // node gets.
            return AmazonSearchIndex.Books;
        }

        /**
         * BrowseNode番号からBrowseNode名を引っ張るメソッド
         * @param browseNodeNumber Browsenode番号
         */
        public string BrowseNodeNumber2Name( int browseNodeNumber )
        {
            // Uses the same enum order as BrowseNode2SearchIndex and returns the member name, e.g.
            // 44 gives "Audiobooks"; when no enum defines the number the result is null, which
            // callers must handle.
            if( Enum.IsDefined( typeof( AmazonBooks ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonBooks ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonClassical ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonClassical ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonDVD ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonDVD ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonElectronics ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonElectronics ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonForeignBooks ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonForeignBooks ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonMusic ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonMusic ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonSoftware ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonSoftware ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonToys ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonToys ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonVHS ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonVHS ), browseNodeNumber );
            }
            else if( Enum.IsDefined( typeof( AmazonVideoGames ), browseNodeNumber ) )
            {
                return Enum.GetName( typeof( AmazonVideoGames ), browseNodeNumber );
            }
            return null;
        }

        /// <summary>
        /// Returns the browse node member names for one search index. Blended, the only member
        /// without a case, gets every name through getAllBrowseNodeNameList. Enum.GetNames orders
        /// names by their values, as Enum.GetValues orders values, so this array lines up index for
        /// index with getBrowseNodeNumberList.
        /// </summary>
        public static string[] getBrowseNodeNameList( AmazonSearchIndex searchIndex )
        {
            switch( searchIndex )
            {
                case AmazonSearchIndex.Books:
                    return Enum.GetNames( typeof( AmazonBooks ) );
                case AmazonSearchIndex.Classical:
                    return Enum.GetNames( typeof( AmazonClassical ) );
                case AmazonSearchIndex.DVD:
                    return Enum.GetNames( typeof( AmazonDVD ) );
                case AmazonSearchIndex.Electronics:
                    return Enum.GetNames( typeof( AmazonElectronics ) );
                case AmazonSearchIndex.ForeignBooks:
                    return Enum.GetNames( typeof( AmazonForeignBooks ) );
                case AmazonSearchIndex.Music:
                    return Enum.GetNames( typeof( AmazonMusic ) );
                case AmazonSearchIndex.Software:
                    return Enum.GetNames( typeof( AmazonSoftware ) );
                case AmazonSearchIndex.Toys:
                    return Enum.GetNames( typeof( AmazonToys ) );
                case AmazonSearchIndex.VHS:
                    return Enum.GetNames( typeof( AmazonVHS ) );
                case AmazonSearchIndex.VideoGames:
                    return Enum.GetNames( typeof( AmazonVideoGames ) );
                default:
                    return getAllBrowseNodeNameList();
            }
        }

        /// <summary>
        /// Number counterpart of getBrowseNodeNameList, e.g. Classical gives a one-element array
        /// holding 701040. The casts work because the runtime lets an array of an int-based enum be
        /// treated as int[].
        /// </summary>
        public static int[] getBrowseNodeNumberList( AmazonSearchIndex searchIndex )
        {
            switch( searchIndex )
            {
                case AmazonSearchIndex.Books:
                    return (int[])Enum.GetValues( typeof( AmazonBooks ) );
                case AmazonSearchIndex.Classical:
                    return (int[])Enum.GetValues( typeof( AmazonClassical ) );
                case AmazonSearchIndex.DVD:
                    return (int[])Enum.GetValues( typeof( AmazonDVD ) );
                case AmazonSearchIndex.Electronics:
                    return (int[])Enum.GetValues( typeof( AmazonElectronics ) );
                case AmazonSearchIndex.ForeignBooks:
                    return (int[])Enum.GetValues( typeof( AmazonForeignBooks ) );
                case AmazonSearchIndex.Music:
                    return (int[])Enum.GetValues( typeof( AmazonMusic ) );
                case AmazonSearchIndex.Software:
                    return (int[])Enum.GetValues( typeof( AmazonSoftware ) );
                case AmazonSearchIndex.Toys:
                    return (int[])Enum.GetValues( typeof( AmazonToys ) );
                case AmazonSearchIndex.VHS:
                    return (int[])Enum.GetValues( typeof( AmazonVHS ) );
                case AmazonSearchIndex.VideoGames:
                    return (int[])Enum.GetValues( typeof( AmazonVideoGames ) );
                default:
                    return getAllBrowseNodeNumberList();
            }
        }

        /// <summary>
        /// Appends each category's names in a fixed enum order; getAllBrowseNodeNumberList appends
        /// in the same order, so names[i] still belongs to numbers[i].
        /// </summary>
        public static string[] getAllBrowseNodeNameList()
        {
            List<string> nameList = new List<string>();
            nameList.AddRange( Enum.GetNames( typeof( AmazonBooks ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonClassical ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonDVD ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonElectronics ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonForeignBooks ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonMusic ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonSoftware ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonToys ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonVHS ) ) );
            nameList.AddRange( Enum.GetNames( typeof( AmazonVideoGames ) ) );
            return nameList.ToArray();
        }

        /// <summary>
        /// The enum order here must stay identical to getAllBrowseNodeNameList for positional
        /// pairing to hold.
        /// </summary>
        public static int[] getAllBrowseNodeNumberList()
        {
            List<int> numberList = new List<int>();
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonBooks ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonClassical ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonDVD ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonElectronics ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonForeignBooks ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonMusic ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonSoftware ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonToys ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonVHS ) ) );
            numberList.AddRange( (int[])Enum.GetValues( typeof( AmazonVideoGames ) ) );
            return numberList.ToArray();
        }

        /// <summary>
        /// Builds one AmazonSearchIndexItem per AmazonSearchIndex member, in value order starting
        /// with Blended, and stores that index's browse node list as the item's Extension;
        /// Blended's list holds every node from all categories.
        /// </summary>
        public static List<AmazonSearchIndexItem> getAmazonSearchIndexItemList()
        {
            List<AmazonSearchIndexItem> searchIndexItems = new List<AmazonSearchIndexItem>();
            foreach( string searchIndexName in Enum.GetNames( typeof( AmazonSearchIndex ) ) )
            {
                // The member's value doubles as the index into AMAZON_SEARCH_INDEX_JP, e.g. "DVD"
                // parses to 3 and picks the entry at position 3, which is also "DVD".
                int searchIndexNumber = (int)Enum.Parse( typeof( AmazonSearchIndex ), searchIndexName );
                int[] browseNodeNumbers = getBrowseNodeNumberList( (AmazonSearchIndex)searchIndexNumber );
                string[] browseNodeNames = getBrowseNodeNameList( (AmazonSearchIndex)searchIndexNumber );
                List<AmazonBrowseNodeItem> browseNodeItems = new List<AmazonBrowseNodeItem>();
                for( int i = 0; i < browseNodeNumbers.Length; i++ )
                {
                    // Pairs numbers and names by position, which holds because both arrays come
                    // from the same enums sorted by value.
                    browseNodeItems.Add( new AmazonBrowseNodeItem( browseNodeNumbers[i], browseNodeNames[i] ) );
                }
                searchIndexItems.Add( new AmazonSearchIndexItem( searchIndexNumber, searchIndexName, AMAZON_SEARCH_INDEX_JP[searchIndexNumber], browseNodeItems ) );
            }
            return searchIndexItems;
        }

        /// <summary>
        /// Flat list of every browse node across all categories, pairing the two getAll arrays by
        /// position.
        /// </summary>
        public static List<AmazonBrowseNodeItem> getAllAmazonBrowseNodeItemList()
        {
            List<AmazonBrowseNodeItem> browseNodeItems = new List<AmazonBrowseNodeItem>();
            int[] browseNodeNumbers = getAllBrowseNodeNumberList();
            string[] browseNodeNames = getAllBrowseNodeNameList();
            for( int i = 0; i < browseNodeNumbers.Length; i++ )
            {
                browseNodeItems.Add( new AmazonBrowseNodeItem( browseNodeNumbers[i], browseNodeNames[i] ) );
            }
            return browseNodeItems;
        }

        /// <summary>
        /// Japanese display names indexed by AmazonSearchIndex value, from Blended at 0 to
        /// VideoGames at 10; adding or reordering AmazonSearchIndex members needs the same change
        /// here or the names shift.
        /// </summary>
        public static string[] AMAZON_SEARCH_INDEX_JP = {
            "全て",
            "本",
            "クラシック",
            "DVD",
            "エレクトロニクス",
            "洋書",
            "ミュージック",
            "ソフトウェア",
            "おもちゃ",
            "VHS",
            "ゲーム"};

        /// <summary>
        /// Member names become the browse node names returned by the lookup helpers, and values are
        /// the node numbers sent as BrowseNode.
        /// </summary>
        public enum AmazonBooks
        {
            LiteratureFiction = 466284,//小説・文学
            PhilosophyReligion = 571582,//人文・思想・宗教
            SocietyPolitics = 571584,
            Nonfiction = 492152,//ノンフィクション
            TravelGeography = 466286,//地図・ガイドブック
            BusinessCareer = 466282,//実用書（ビジネス・資格）
            InvestmentFinancialManagement = 492054,//投資・金融・会社経営
            ComputerInternet = 466298,//パソコン・インターネット
            ArtPhotography = 466294,//アート・エンタメ
            Entertainment = 466296,
            SportsHobby = 466292,//スポーツ・アウトドア
            HomeFamily = 466304,//暮らし・健康・子育て
            ForeignLanguageReference = 466302,
            ChildrensBooks = 466306,
            CartoonsAnime = 466280,
            NewReleases = 466300,
            SheetMusic = 746102//楽譜
        }

        public enum AmazonClassical
        {
            Classical = 701040//クラシック
        }

        public enum AmazonDVD
        {
            Japanese = 562014,
            Foreign = 562016,//洋画
            Music = 562018,//音楽
            Animation = 562020,//アニメ
            HobbyFitness = 562022,//フィットネス
            Sports = 562024,//スポーツ
            Family = 562026,//ファミリー
            TVDocumentary = 562028,//テレビ
            BoxSets = 564522,
            Adult = 896246//アダルト
        }

        public enum AmazonElectronics
        {
            DigitalCameras = 3371371,//カメラ＆フォト
            DVDPlayers = 3371441,//ビデオ＆DVDプレーヤー
            PortableAudio = 3371411,//ポータブルオーディオ
            Computer = 3371341,//パソコン・周辺機器
            PCPeripherals = 3371351,//PCパーツ
            PrinterScanner = 3371361,//プリンタ・スキャナ
            NetworkEquipment = 3371381,//ネットワーク
            PDA = 3371401,//PDA・電子辞書
            Accessories = 3371421,//アクセサリー
            StorageMemory = 3371391,//メモリー・ストレージ
            AudioVisual = 3371431,//AV機器
        }

        public enum AmazonForeignBooks
        {
            ArtsPhotography = 1,//アーツ＆フォト
            Audiobooks = 44//オーディオブック
        }

        public enum AmazonMusic
        {
            JPop = 569170,//Jポップ・歌謡曲
            Popular = 569290,
            Rock = 569292,//ロック
            HardRock = 569298,//ヘビーメタル・ハードロック
            BluesCountry = 562050,//ブルース・カントリー
            SoulRB = 569318,//ソウル・R&B
            HipHop = 569320,//HIP HOP・R&B
            Dance = 569322,//ダンス・レゲエ
            JazzFusion = 562052,//ジャズ・フュージョン
            World = 562056,//ワールド
            NewAge = 562064,//ニューミュージック・ヒーリング
            Soundtracks = 562058,//サウンドトラック
            Animation = 562060,//アニメ
            ChildrenFamily = 562062,//キッズ
            Ballad = 569174,//演歌
            Traditional = 569186,//童謡・唱歌・民謡・伝統音楽
            Sports = 899296
        }

        /// <summary>
        /// Values 0 to 10 are positions in AMAZON_SEARCH_INDEX_JP, and member names are the text
        /// sent to the service as SearchIndex, so both must stay in step.
        /// </summary>
        public enum AmazonSearchIndex
        {
            Blended = 0,
            Books = 1,
            Classical,
            DVD,
            Electronics,
            ForeignBooks,
            Music,
            Software,
            Toys,
            VHS,
            VideoGames
        }

        public enum AmazonSoftware
        {
            Games = 689132,
            Childrens = 1040140,
            Hobby = 637656,
            ForeignLanguageTraining = 637658,
            Internet = 637648,
            GeneralBusiness = 637644,
            IndustrySpecificBusiness = 1040106,
            Graphics = 637652,
            Music = 637654,
            Utility = 637662,
            Programming = 637650,
            OperatingSystem = 637666,
            Macintosh = 3137861
        }

        public enum AmazonToys
        {
            StuffedAnimals = 13321741,
            ActionFigures = 13321821,//アクションフィギュア
            CardsandBoardGames = 13321791,//カード＆ボードゲーム
            SportsOutdoorPlay = 13321811,//アウトドア・スポーツ系
            TradingCards = 13321801,//トレーディングカード系
            Puzzles = 13321721,//パズル
            PartyGoods = 13321771,//お祭りグッズ
            FashionAccessories = 13321751,//ファッション小物
            Blocks = 13321701,//ブロック
            PlasticModels = 13321841,//プラモデル
            HobbiesCollectibles = 13321861,//趣味コレクション系
            Vehicles = 13321831,//乗り物
            RadioRemoteControl = 13321851,//無線・遠隔操作系
            Dolls = 13321731,//おもちゃのドール系
            PretendPlayDressUp = 13321761,//ごっこ遊びやドレスアップ用品
            ScienceDiscovery = 13321681,//科学系・実験
            MusicalInstruments = 13321691,//楽器おもちゃ
            LearningToys = 13321671,//知育玩具
            WoodenBuildingBlocks = 13321711,//木のブロック
            BabyToys = 13321461,//赤ちゃんのおもちゃ
            Electronics = 13321781//音とか光とか
        }

        public enum AmazonVHS
        {
            Japanese = 561984,//邦画
            Foreign = 561986,//洋画
            Music = 561988,//音楽
            Animation = 561990,//アニメ
            HobbyFitness = 561992,//趣味・ホビー
            Sports = 561994,//スポーツ
            Family = 561996,//ファミリー
            TVDocumentary = 561998,//TV
            Imports = 564546//輸入盤とか
        }

        /// <summary>
        /// Tested last by BrowseNode2SearchIndex and BrowseNodeNumber2Name, and appended last by
        /// both getAll lists.
        /// </summary>
        public enum AmazonVideoGames
        {
            PlayStation2 = 637874,
            PlayStation = 637876,
            NintendoGamecube = 637878,
            GameBoyAdvance = 637880,
            GameBoy = 637882,
            Xbox = 639096,
            Other = 637886
        }
    }
}
