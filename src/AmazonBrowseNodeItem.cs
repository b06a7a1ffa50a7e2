/*
 * Pairs a browse node number with its name, both fixed at construction, plus an optional
 * caller-set Extension object. ToString returns the name, so any code that formats an item as text
 * shows the name rather than the number.
 */
namespace Bibouroku
{
    public class AmazonBrowseNodeItem
    {
        private int browseNodeNumber;
        public int BrowseNodeNumber
        {
            get { return browseNodeNumber; }
        }
        private string browseNodeName;
        public string BrowseNodeName
        {
            get { return browseNodeName; }
        }
        /// <summary>
        /// Stays null unless a caller passes one to the constructor or assigns it later; this class
        /// never reads it.
        /// </summary>
        private object extension = null;
        public object Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        public AmazonBrowseNodeItem(int browseNodeNumber, string browseNodeName)
        {
            this.browseNodeNumber = browseNodeNumber;
            this.browseNodeName = browseNodeName;
        }
        public AmazonBrowseNodeItem(int browseNodeNumber, string browseNodeName, object extension)
        {
            this.browseNodeNumber = browseNodeNumber;
            this.browseNodeName = browseNodeName;
            this.extension = extension;
        }

        public override string ToString()
        {
            return browseNodeName;
        }
    }
}
