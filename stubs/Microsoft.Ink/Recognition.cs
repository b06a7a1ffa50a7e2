// Stand-in for the Tablet PC ink library (Microsoft.Ink): handwriting recognition.
// No handwriting recogniser can be had here, so the strokes are drawn black on white and handed to
// the OCR engine tesseract (Debian's tesseract-ocr and tesseract-ocr-jpn).
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Microsoft.Ink
{
	public enum RecognitionStatus { NoError = 0, ProcessFailed = 4 }

	public class RecognitionResult
	{
		public string TopString;
	}

	public class Recognizers
	{
		public Recognizer GetDefaultRecognizer()
		{
			return new Recognizer();
		}
	}

	public class Recognizer
	{
		public RecognizerContext CreateRecognizerContext()
		{
			return new RecognizerContext();
		}
	}

	public class RecognizerContext : IDisposable
	{
		public Strokes Strokes;

		public RecognizerContext()
		{
			foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
			{
				if (dir.Length > 0 && File.Exists(Path.Combine(dir, "tesseract")))
				{
					return;
				}
			}
			throw new InvalidOperationException("tesseract is not installed");
		}

		/// <summary>
		/// The body is empty here, while the real method tells the recognizer that no more ink is
		/// coming; this stub reads Strokes afresh on each Recognize call, so nothing has to be
		/// ended.
		/// </summary>
		public void EndInkInput()
		{
		}

		public RecognitionResult Recognize(out RecognitionStatus status)
		{
			Rectangle bound = Strokes.GetBoundingBox();
			// about 60 pixels for a line of handwriting of 1 cm
			const float scale = 0.06f;
			int margin = 20;
			string png = Path.GetTempFileName();
			try
			{
				using (Bitmap bmp = new Bitmap((int)(bound.Width * scale) + margin * 2, (int)(bound.Height * scale) + margin * 2))
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					foreach (Stroke s in Strokes)
					{
						if (s.Points.Count == 0)
						{
							continue;
						}
						Point[] points = s.Points.ConvertAll(p => new Point((int)((p.X - bound.X) * scale) + margin, (int)((p.Y - bound.Y) * scale) + margin)).ToArray();
						if (points.Length == 1)
						{
							points = new Point[] { points[0], new Point(points[0].X + 1, points[0].Y) };
						}
						using (Pen pen = new Pen(Color.Black, 4) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round, LineJoin = System.Drawing.Drawing2D.LineJoin.Round })
						{
							g.DrawLines(pen, points);
						}
					}
					bmp.Save(png, ImageFormat.Png);
				}
				ProcessStartInfo psi = new ProcessStartInfo("tesseract", "\"" + png + "\" stdout -l jpn+eng --psm 7");
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				psi.RedirectStandardError = true;
				psi.StandardOutputEncoding = System.Text.Encoding.UTF8;
				using (Process p = Process.Start(psi))
				{
					string text = p.StandardOutput.ReadToEnd();
					p.StandardError.ReadToEnd();
					p.WaitForExit();
					status = p.ExitCode == 0 ? RecognitionStatus.NoError : RecognitionStatus.ProcessFailed;
					return new RecognitionResult { TopString = text.Trim() };
				}
			}
			finally
			{
				File.Delete(png);
			}
		}

		public void Dispose()
		{
		}
	}
}
