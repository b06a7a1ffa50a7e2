/*
 * Describes one search index: its number, its English name, its Japanese display name and an
 * optional Extension object. ToString returns the Japanese name.
 * AmazonWebService.getAmazonSearchIndexItemList passes each index's List of AmazonBrowseNodeItem
 * as Extension, so code reading Extension from those items casts it back to that list type.
 */
namespace Bibouroku
{
    public class AmazonSearchIndexItem
    {
        /// <summary>
        /// Holds the AmazonSearchIndex value as an int; getAmazonSearchIndexItemList also uses it
        /// to pick the Japanese name from AMAZON_SEARCH_INDEX_JP.
        /// </summary>
        private int searchIndexNumber;
        public int SearchIndexNumber
        {
            get { return searchIndexNumber; }
        }
        private string searchIndexName;
        public string SearchIndexName
        {
            get { return searchIndexName; }
        }
        private string searchIndexNameJp;
        public string SearchIndexNameJp
        {
            get { return searchIndexNameJp; }
        }
        private object extension = null;
        public object Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        public AmazonSearchIndexItem(int searchIndexNumber, string searchIndexName, string searchIndexNameJp)
        {
            this.searchIndexNumber = searchIndexNumber;
            this.searchIndexName = searchIndexName;
            this.searchIndexNameJp = searchIndexNameJp;
        }
        public AmazonSearchIndexItem(int searchIndexNumber, string searchIndexName, string searchIndexNameJp, object extension)
        {
            this.searchIndexNumber = searchIndexNumber;
            this.searchIndexName = searchIndexName;
            this.searchIndexNameJp = searchIndexNameJp;
            this.extension = extension;
        }

        public override string ToString()
        {
            return searchIndexNameJp;
        }
    }
}
