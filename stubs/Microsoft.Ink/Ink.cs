// Stand-in for the Tablet PC ink library (Microsoft.Ink): ink data, strokes and the renderer.
// Ink space is in units of 0.01 mm; the Renderer maps it to pixels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace Microsoft.Ink
{
	public enum PenTip { Ball = 0, Rectangle = 1 }

	public class DrawingAttributes
	{
		public Color Color = Color.Black;
		public float Width = 53;
		public float Height = 1;
		public PenTip PenTip = PenTip.Ball;
		public int Transparency = 0;

		public DrawingAttributes Clone()
		{
			return (DrawingAttributes)MemberwiseClone();
		}
	}

	public class Stroke
	{
		public DrawingAttributes DrawingAttributes;
		internal List<Point> Points = new List<Point>();

		internal Stroke(DrawingAttributes attributes)
		{
			DrawingAttributes = attributes;
		}

		internal Rectangle GetBoundingBox()
		{
			int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
			foreach (Point p in Points)
			{
				left = Math.Min(left, p.X); top = Math.Min(top, p.Y);
				right = Math.Max(right, p.X); bottom = Math.Max(bottom, p.Y);
			}
			Rectangle rect = Rectangle.FromLTRB(left, top, right, bottom);
			int half = (int)(Math.Max(DrawingAttributes.Width, DrawingAttributes.PenTip == PenTip.Rectangle ? DrawingAttributes.Height : 0) / 2);
			rect.Inflate(half, half);
			return rect;
		}

		internal void Draw(Graphics g, Renderer renderer)
		{
			if (Points.Count == 0)
			{
				return;
			}
			DrawingAttributes da = DrawingAttributes;
			Color color = Color.FromArgb(255 - da.Transparency, da.Color);
			Point[] pixels = Points.ConvertAll(p => { renderer.InkSpaceToPixel(g, ref p); return p; }).ToArray();
			float width = Math.Max(1f, renderer.InkLengthToPixel(g, da.Width));
			if (pixels.Length == 1)
			{
				pixels = new Point[] { pixels[0], new Point(pixels[0].X + 1, pixels[0].Y) };
			}
			using (Pen pen = new Pen(color, width))
			{
				if (da.PenTip == PenTip.Ball)
				{
					pen.StartCap = pen.EndCap = LineCap.Round;
					pen.LineJoin = LineJoin.Round;
				}
				else
				{
					pen.StartCap = pen.EndCap = LineCap.Square;
					pen.LineJoin = LineJoin.Miter;
				}
				g.DrawLines(pen, pixels);
			}
		}
	}

	public class Strokes : IEnumerable
	{
		private readonly List<Stroke> list;

		internal Strokes(IEnumerable<Stroke> strokes)
		{
			list = new List<Stroke>(strokes);
		}

		public int Count
		{
			get { return list.Count; }
		}

		internal bool Contains(Stroke stroke)
		{
			return list.Contains(stroke);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		public Rectangle GetBoundingBox()
		{
			Rectangle bound = Rectangle.Empty;
			foreach (Stroke stroke in list)
			{
				bound = bound.IsEmpty ? stroke.GetBoundingBox() : Rectangle.Union(bound, stroke.GetBoundingBox());
			}
			return bound;
		}

		public void Move(float offsetX, float offsetY)
		{
			foreach (Stroke stroke in list)
			{
				for (int i = 0; i < stroke.Points.Count; i++)
				{
					stroke.Points[i] = new Point(stroke.Points[i].X + (int)offsetX, stroke.Points[i].Y + (int)offsetY);
				}
			}
		}
	}

	public class Ink : IDisposable
	{
		private const int FormatId = 0x314B4E49;	// "INK1"
		internal List<Stroke> StrokeList = new List<Stroke>();

		public Strokes Strokes
		{
			get { return new Strokes(StrokeList); }
		}

		public Strokes CreateStrokes()
		{
			return new Strokes(new Stroke[0]);
		}

		/// <summary>
		/// Writes a layout of its own (format id, then per stroke its colour, width, height, tip,
		/// transparency and points), not the Ink Serialized Format that the real Ink.Save()
		/// returns, so saved data loads back only into this stub.
		/// </summary>
		public byte[] Save()
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write(FormatId);
			w.Write(StrokeList.Count);
			foreach (Stroke s in StrokeList)
			{
				DrawingAttributes da = s.DrawingAttributes;
				w.Write(da.Color.ToArgb());
				w.Write(da.Width);
				w.Write(da.Height);
				w.Write((byte)da.PenTip);
				w.Write((byte)da.Transparency);
				w.Write(s.Points.Count);
				foreach (Point p in s.Points)
				{
					w.Write(p.X);
					w.Write(p.Y);
				}
			}
			w.Flush();
			return ms.ToArray();
		}

		public void Load(byte[] data)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(data));
			// Data that does not start with this stub's format id, such as real ISF bytes, throws
			// ArgumentException here.
			if (r.ReadInt32() != FormatId)
			{
				throw new ArgumentException("ink data");
			}
			StrokeList.Clear();
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				DrawingAttributes da = new DrawingAttributes();
				da.Color = Color.FromArgb(r.ReadInt32());
				da.Width = r.ReadSingle();
				da.Height = r.ReadSingle();
				da.PenTip = (PenTip)r.ReadByte();
				da.Transparency = r.ReadByte();
				Stroke s = new Stroke(da);
				int points = r.ReadInt32();
				for (int j = 0; j < points; j++)
				{
					s.Points.Add(new Point(r.ReadInt32(), r.ReadInt32()));
				}
				StrokeList.Add(s);
			}
		}

		// The strokes are managed lists: there is nothing native to release.
		public void Dispose()
		{
		}
	}

	/// <summary>
	/// Maps ink space (0.01 mm) to pixels of a Graphics, with a zoom.
	/// </summary>
	public class Renderer
	{
		private float scaleX = 1f;
		private float scaleY = 1f;

		public void Scale(float x, float y)
		{
			scaleX *= x;
			scaleY *= y;
		}

		public void InkSpaceToPixel(Graphics g, ref Point pt)
		{
			pt = new Point((int)Math.Round(pt.X * g.DpiX / 2540f * scaleX), (int)Math.Round(pt.Y * g.DpiY / 2540f * scaleY));
		}

		public void PixelToInkSpace(Graphics g, ref Point pt)
		{
			pt = new Point((int)Math.Round(pt.X * 2540f / g.DpiX / scaleX), (int)Math.Round(pt.Y * 2540f / g.DpiY / scaleY));
		}

		internal float InkLengthToPixel(Graphics g, float length)
		{
			return length * g.DpiX / 2540f * scaleX;
		}
	}
}
