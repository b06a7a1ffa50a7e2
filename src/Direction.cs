namespace Bibouroku
{
    /// <summary>
    /// この列挙型は、方向を示すときに使用します。
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// どちらでもない
        /// </summary>
        None = 0,

        /// <summary>
        /// 上方向
        /// </summary>
        Top,

        /// <summary>
        /// 下方向
        /// </summary>
        Bottom,

        /// <summary>
        /// 左方向
        /// </summary>
        Left,

        /// <summary>
        /// 右方向
        /// </summary>
        Right,

        /// <summary>
        /// 左上
        /// </summary>
        TopLeft,

        /// <summary>
        /// 右上
        /// </summary>
        TopRight,

        /// <summary>
        /// 左下
        /// </summary>
        BottomLeft,

        /// <summary>
        /// 右下
        /// </summary>
        BottomRight
    }
}
