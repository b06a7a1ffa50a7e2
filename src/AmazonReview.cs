/*
 * Holds one review. Rating starts at -1 until set, and Summary and Contents read back as empty
 * strings rather than null even when never assigned.
 */
namespace Bibouroku
{
    /**
     * Amazon.co.jpに登録されている情報をBibourokuで表すデータ構造
     */
    public class AmazonReview
    {
        private decimal rating = -1;
        public decimal Rating
        {
            get { return rating; }
            set { rating = value; }
        }

        private string summary = null;
        public string Summary
        {
            get { return summary ?? ""; }
            set { summary = value; }
        }

        private string contents = null;
        public string Contents
        {
            get { return contents ?? ""; }
            set { contents = value; }
        }
    }
}
