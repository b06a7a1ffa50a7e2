/*
 * Turns a series of mouse positions into a list of up, down, left and right moves. Start resets
 * the state. Each Moving call compares the point with the last recorded one and, once either axis
 * has moved 20 pixels or more, adds the dominant direction unless it repeats the previous entry.
 * ToString renders the list as arrow characters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Bibouroku
{
	/// <summary>
	/// マウスジェスチャ（上下左右の動きの並び）を記録するクラスです。
	/// </summary>
	public class MouseGesture
	{
		/// <summary>方向とみなす最小の移動量（ピクセル）</summary>
		private const int MIN_DISTANCE = 20;

		private List<Direction> value = new List<Direction>();
		/// <summary>最後に方向を記録した位置（Start直後は未設定）</summary>
		private Point? lastPoint;

		/// <summary>
		/// 記録した方向の並び
		/// </summary>
		public List<Direction> Value
		{
			get { return value; }
		}

		/// <summary>
		/// ジェスチャの記録を始める
		/// </summary>
		public void Start()
		{
			value.Clear();
			lastPoint = null;
		}

		/// <summary>
		/// マウスの移動を記録する
		/// </summary>
		public void Moving(Point point)
		{
			// The first point after Start only sets the anchor and records nothing.
			if (lastPoint == null)
			{
				lastPoint = point;
				return;
			}
			int dx = point.X - lastPoint.Value.X;
			int dy = point.Y - lastPoint.Value.Y;
			if (Math.Abs(dx) < MIN_DISTANCE && Math.Abs(dy) < MIN_DISTANCE)
			{
				return;
			}
			Direction direction;
			// A tie goes to the vertical axis, so dx 25 and dy -25 gives Top. Screen y grows
			// downwards, so a positive dy means Bottom.
			if (Math.Abs(dx) > Math.Abs(dy))
			{
				direction = (dx > 0 ? Direction.Right : Direction.Left);
			}
			else
			{
				direction = (dy > 0 ? Direction.Bottom : Direction.Top);
			}
			// The anchor moves only when a direction is recognised, so small steps add up until
			// they reach 20 pixels.
			lastPoint = point;
			// 直前と同じ方向は記録しない
			if (value.Count == 0 || value[value.Count - 1] != direction)
			{
				value.Add(direction);
			}
		}

		/// <summary>
		/// 方向の並びを矢印の文字列にする
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Direction direction in value)
			{
				switch (direction)
				{
					case Direction.Top: sb.Append("↑"); break;
					case Direction.Bottom: sb.Append("↓"); break;
					case Direction.Left: sb.Append("←"); break;
					case Direction.Right: sb.Append("→"); break;
				}
			}
			return sb.ToString();
		}
	}
}
