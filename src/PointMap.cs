using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Bibouroku
{
	/// <summary>
	/// フォームの座標情報を格納するマップ
	/// </summary>
    public class PointMap : Hashtable
    {
		/// <summary>
		/// 座標情報を追加
		/// </summary>
		/// <param name="size"></param>
		/// <param name="point"></param>
        public void AddPoint(Size size, Point point)
        {
            // Keys are screen sizes, so each monitor resolution keeps its own window position.
            // Size and Point are compared by value.
            this[size] = point;
        }
		/// <summary>
		/// 座標情報を追加
		/// </summary>
		/// <param name="point"></param>
        public void AddPoint(Point point)
        {
            this[SystemInformation.PrimaryMonitorSize] = point;
        }
		/// <summary>
		/// 座標情報を取得
		/// </summary>
		/// <param name="size"></param>
		/// <returns></returns>
        public Point GetPoint(Size size)
        {
            // An unknown resolution yields Point(0, 0).
            if(!this.ContainsKey(size))
			{
				return new Point();
			}
            return (Point)this[size];
        }
		/// <summary>
		/// 座標情報を取得
		/// </summary>
		/// <returns></returns>
        public Point GetPoint()
        {
            if(!this.ContainsKey(SystemInformation.PrimaryMonitorSize))
			{
				return new Point();
			}
            return (Point)this[SystemInformation.PrimaryMonitorSize];
        }
    }
}
