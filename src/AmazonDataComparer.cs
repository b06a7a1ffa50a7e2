/*
 * Orders AmazonData entries by a property chosen by name. It reads that property through
 * reflection on every comparison, and SortOrder false reverses the result.
 */
using System;
using System.Collections.Generic;

namespace Bibouroku
{
	class AmazonDataComparer : System.Collections.Generic.Comparer<AmazonData>
	{
		private string target = "MakeDate";
		private bool sortOrder = true;
		public bool SortOrder { get { return sortOrder; } set { sortOrder = value; } }
		
		/// <summary>
		/// Unknown names fall back to MakeDate. Display properties are swapped for sortable ones,
		/// e.g. ItemRank and DisplayItemRank become IntItemRank and MarkImage becomes the Mark
		/// enum, because a Bitmap is not IComparable.
		/// </summary>
		public string Target { get { return target; } set { 
			Type type = typeof(AmazonData);
			System.Reflection.PropertyInfo[] props = type.GetProperties();
			foreach (System.Reflection.PropertyInfo p in props)
			{
				string name = p.Name;
				if (name.CompareTo(value) == 0)
				{
					target = value;
					if (value.Equals ( "ItemFormattedPrice" ) )
					{
						target = "ItemPrice";
					}
					if (value.Equals("ItemRank"))
					{
						target = "IntItemRank";
					}
					if (value.Equals("DisplayItemRank"))
					{
						target = "IntItemRank";
					}
					if (value.Equals("MarkImage"))
					{
						target = "Mark";
					}

					return;
				}
			}
			// ターゲットが見つからなければ作成日を利用
			target = "MakeDate";
		} }
		public override int Compare ( AmazonData x, AmazonData y)
		{
			System.Reflection.PropertyInfo xt = x.GetType().GetProperty(target);
			System.Reflection.PropertyInfo yt = y.GetType().GetProperty(target);

			if ( xt == null || yt == null )
			{
				return ((xt == null) ? 1 : 0) - ((yt == null) ? 1 : 0);
			}

			object xval = xt.GetValue(x, null);
			object yval = yt.GetValue(y, null);
			
			//  対象プロパティがIComparableを実装していたらそちらを利用
			var comparable = xval as IComparable;

            if (comparable != null)
            {
				return comparable.CompareTo(yval) * (sortOrder ? 1 : -1);
			}

			// Values that are not IComparable, including a null x value, compare as equal.
			return 0;
		}
	}
}
