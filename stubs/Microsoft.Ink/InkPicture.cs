// Stand-in for the Tablet PC ink library (Microsoft.Ink): the InkPicture control, InkEdit and InkOverlay.
// The mouse is the pen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Ink
{
	public enum InkOverlayEditingMode { Ink = 0, Delete = 1, Select = 2 }

	public enum InkOverlayEraserMode { StrokeErase = 0, PointErase = 1 }

	public enum InkMode { Disabled = 0, Ink = 1, InkAndGesture = 2 }

	public class Cursor
	{
		public int Id;
	}

	public class InkOverlaySelectionMovedEventArgs : EventArgs
	{
	}

	public class InkCollectorNewInAirPacketsEventArgs : EventArgs
	{
		public Cursor Cursor;
	}

	public delegate void InkOverlaySelectionMovedEventHandler(object sender, InkOverlaySelectionMovedEventArgs e);

	public delegate void InkCollectorNewInAirPacketsEventHandler(object sender, InkCollectorNewInAirPacketsEventArgs e);

	public class InkOverlay : IDisposable
	{
		public void Dispose()
		{
		}
	}

	public class InkEdit : RichTextBox
	{
		public InkMode InkMode = InkMode.InkAndGesture;
		public DrawingAttributes DrawingAttributes = new DrawingAttributes();

		/// <summary>
		/// Mono's RichTextBox writes a character past ASCII as \' and its code in hex (\'725B), which
		/// no reader takes back; here each is written as \uN? instead, which readers take.
		/// </summary>
		public new string Rtf
		{
			get
			{
				string rtf = base.Rtf;
				StringBuilder sb = new StringBuilder();
				int pos = 0;
				foreach (char c in Text)
				{
					string escaped = "\\'" + ((int)c).ToString("X2");
					int at = (c < 0x80 ? -1 : rtf.IndexOf(escaped, pos, StringComparison.OrdinalIgnoreCase));
					if (at >= 0)
					{
						sb.Append(rtf, pos, at - pos).Append("\\u").Append((short)c).Append('?');
						pos = at + escaped.Length;
					}
				}
				sb.Append(rtf, pos, rtf.Length - pos);
				// Mono reads the \par that ends the last paragraph as one paragraph more, an empty one
				// (the text then ends with \n); that \par is left out, so text read back stays the same.
				if (Text.Length == 0 || Text.EndsWith("\n"))
				{
					Match last = Regex.Match(sb.ToString(), @"\\par(?![a-z])", RegexOptions.RightToLeft);
					sb.Remove(last.Index, last.Length);
				}
				return sb.ToString();
			}
			set { base.Rtf = value; }
		}

		/// <summary>
		/// Mono gives the text the control's own font and colour when it makes the control's window,
		/// the first time or anew when the border changes; the real control keeps the text as it is.
		/// </summary>
		protected override void CreateHandle()
		{
			string rtf = Rtf;
			base.CreateHandle();
			Rtf = rtf;
		}

		/// <summary>
		/// The real control takes the focus when clicked. Mono gives it only while the form holds the
		/// focus somewhere, which it no longer does once the focused window was hidden or made anew
		/// (as when a page is added).
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			base.OnMouseDown(e);
		}
	}

	public class InkPicture : PictureBox
	{
		/// <summary>the one cursor here, the mouse</summary>
		private static readonly Cursor mouseCursor = new Cursor { Id = 1 };

		private Ink ink = new Ink();
		private Renderer renderer = new Renderer();
		private List<Stroke> selection = new List<Stroke>();
		private Stroke drawing;
		private List<Point> lasso;
		private Point? dragFrom;

		public DrawingAttributes DefaultDrawingAttributes = new DrawingAttributes();
		public bool InkEnabled = true;
		public InkOverlayEditingMode EditingMode = InkOverlayEditingMode.Ink;
		public InkOverlayEraserMode EraserMode = InkOverlayEraserMode.StrokeErase;
		public int EraserWidth = 53;
		public int MarginX;
		public int MarginY;

		public event InkOverlaySelectionMovedEventHandler SelectionMoved;
		public event InkCollectorNewInAirPacketsEventHandler NewInAirPackets;

		public InkPicture()
		{
			DoubleBuffered = true;
		}

		public Ink Ink
		{
			get { return ink; }
			set { ink = value; selection.Clear(); Invalidate(); }
		}

		public Renderer Renderer
		{
			get { return renderer; }
			set { renderer = value; Invalidate(); }
		}

		public Strokes Selection
		{
			get { return new Strokes(selection); }
			set
			{
				selection = new List<Stroke>();
				foreach (Stroke s in value)
				{
					selection.Add(s);
				}
				Invalidate();
			}
		}

		private Point ToInk(Point pixel)
		{
			using (Graphics g = CreateGraphics())
			{
				renderer.PixelToInkSpace(g, ref pixel);
			}
			return pixel;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (InkEnabled && e.Button == MouseButtons.Left)
			{
				Point p = ToInk(e.Location);
				switch (EditingMode)
				{
					case InkOverlayEditingMode.Ink:
						drawing = new Stroke(DefaultDrawingAttributes.Clone());
						drawing.Points.Add(p);
						ink.StrokeList.Add(drawing);
						break;
					case InkOverlayEditingMode.Delete:
						Erase(p);
						break;
					case InkOverlayEditingMode.Select:
						if (selection.Count > 0 && Selection.GetBoundingBox().Contains(p))
						{
							dragFrom = p;
						}
						else
						{
							selection.Clear();
							lasso = new List<Point> { p };
						}
						break;
				}
				Invalidate();
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.None)
			{
				if (NewInAirPackets != null)
				{
					NewInAirPackets(this, new InkCollectorNewInAirPacketsEventArgs { Cursor = mouseCursor });
				}
			}
			else if (InkEnabled && e.Button == MouseButtons.Left)
			{
				Point p = ToInk(e.Location);
				if (drawing != null)
				{
					drawing.Points.Add(p);
				}
				else if (EditingMode == InkOverlayEditingMode.Delete)
				{
					Erase(p);
				}
				else if (lasso != null)
				{
					lasso.Add(p);
				}
				else if (dragFrom != null)
				{
					Selection.Move(p.X - dragFrom.Value.X, p.Y - dragFrom.Value.Y);
					dragFrom = p;
				}
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			drawing = null;
			if (lasso != null)
			{
				if (lasso.Count > 2)
				{
					using (GraphicsPath path = new GraphicsPath())
					{
						path.AddPolygon(lasso.ToArray());
						selection = ink.StrokeList.FindAll(s => s.Points.TrueForAll(pt => path.IsVisible(pt)));
					}
				}
				lasso = null;
				Invalidate();
			}
			if (dragFrom != null)
			{
				dragFrom = null;
				if (SelectionMoved != null)
				{
					SelectionMoved(this, new InkOverlaySelectionMovedEventArgs());
				}
			}
			base.OnMouseUp(e);
		}

		/// <summary>
		/// 消しゴム: StrokeErase removes each stroke it touches; PointErase removes the touched points, splitting the stroke
		/// </summary>
		private void Erase(Point p)
		{
			float radius = EraserWidth / 2f;
			Predicate<Point> touched = pt => (pt.X - p.X) * (float)(pt.X - p.X) + (pt.Y - p.Y) * (float)(pt.Y - p.Y) <= radius * radius;
			List<Stroke> result = new List<Stroke>();
			foreach (Stroke s in ink.StrokeList)
			{
				if (!s.Points.Exists(touched))
				{
					result.Add(s);
				}
				else if (EraserMode == InkOverlayEraserMode.PointErase)
				{
					Stroke piece = null;
					foreach (Point pt in s.Points)
					{
						if (touched(pt))
						{
							piece = null;
							continue;
						}
						if (piece == null)
						{
							piece = new Stroke(s.DrawingAttributes.Clone());
							result.Add(piece);
						}
						piece.Points.Add(pt);
					}
				}
			}
			ink.StrokeList = result;
			selection.RemoveAll(s => !result.Contains(s));
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			Graphics g = pe.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			foreach (Stroke s in ink.StrokeList)
			{
				s.Draw(g, renderer);
			}
			if (selection.Count > 0)
			{
				Rectangle bound = Selection.GetBoundingBox();
				Point tl = bound.Location;
				Point br = new Point(bound.Right, bound.Bottom);
				renderer.InkSpaceToPixel(g, ref tl);
				renderer.InkSpaceToPixel(g, ref br);
				using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
				{
					g.DrawRectangle(pen, Rectangle.FromLTRB(tl.X, tl.Y, br.X, br.Y));
				}
			}
			if (lasso != null && lasso.Count > 1)
			{
				Point[] pixels = lasso.ConvertAll(pt => { renderer.InkSpaceToPixel(g, ref pt); return pt; }).ToArray();
				using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
				{
					g.DrawLines(pen, pixels);
				}
			}
		}
	}
}
