/*
 * Wraps the Microsoft.Ink API: a startup probe records whether an ink overlay and a default
 * recognizer can be created, and helpers recognize ink as text, pull strokes back inside an
 * InkPicture, zoom its renderer to fit the strokes and image, and restyle strokes. Both flags
 * start false, so SetTabletPcStatus has to run before InkToText can return anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;


namespace Bibouroku
{
	class TabletPCLib
	{
		/// <summary>
		/// Created during type initialization, before any member runs; if this fails, the first use
		/// of the class throws.
		/// </summary>
		private static Recognizers recognizers = new Recognizers();

		private static bool isInkEnabledOS = false;
		private static bool isDefaultRecoInstalled = false;

		/// <summary>
		/// 使っているOSが手書きに対応しているかどうか
		/// </summary>
		public static bool IsInkEnabledOS
		{
			get
			{
				return isInkEnabledOS;
			}
		}
		/// <summary>
		/// デフォルトの認識エンジンがインストールされているかどうか
		/// </summary>
		public static bool IsDefaultRecoInstalled
		{
			get
			{
				return isDefaultRecoInstalled;
			}
		}
		/// <summary>
		/// TabletPCの状態を確認
		/// </summary>
		public static void SetTabletPcStatus()
		{
			// Reset first, so a failed probe leaves its flag false; the two probes are separate,
			// so ink input can be available without recognition.
			isInkEnabledOS = false;
			isDefaultRecoInstalled = false;
			//InkOverlayインスタンス作成の具合をチェックして手書き入力がつかえるかチェック
			try
			{
				InkOverlay ov = new InkOverlay();
				ov.Dispose();
				isInkEnabledOS = true;
			}
			catch (Exception)
			{
			}
			//認識エンジンを呼べるかチェック（認識エンジンがインストールされていないとこけます）
			try
			{
				RecognizerContext rc = new RecognizerContext();
				rc.Dispose();
				isDefaultRecoInstalled = true;
			}
			catch (Exception)
			{
			}
		}
		public static string InkToText(Ink ink)
		{
			// Returns null when no recognizer is installed, when there are no strokes, or when
			// recognition fails or gives no result, so callers must handle null.
			if (!isDefaultRecoInstalled)
			{
				return null;
			}
			if (ink.Strokes.Count > 0)
			{
				Recognizer r = recognizers.GetDefaultRecognizer();
				// これでRecognizerContextを作る
				RecognizerContext context = r.CreateRecognizerContext();
				// 認識する対象をRecognizerContextに登録する
				context.Strokes = ink.Strokes;
				// 認識を開始
				context.EndInkInput();
				// 結果の認識度
				RecognitionStatus status;
				// 結果送り返し
				RecognitionResult result = context.Recognize(out status);
				// 認識に失敗した、または結果が無い場合はnull
				string text = (status == RecognitionStatus.NoError && result != null ? result.TopString : null);
				context.Dispose();
				return text;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// 描いた結果がtargetからはみ出ている場合は、
		/// 内側に戻す
		/// </summary>
		/// <param name="inkPicture">描写対象</param>
		/// <param name="strokes">描いた結果</param>
		public static void MoveInBox(InkPicture inkPicture, Strokes strokes)
		{
			// Works in ink space: the control's pixel size is converted to ink coordinates, and
			// strokes past an edge are shifted back, e.g. bound.X = −50 moves them 50 units right.
			Rectangle bound = strokes.GetBoundingBox();
			Point ppbEndPoint = new Point(0, 0);
			ppbEndPoint.Offset(inkPicture.Width, inkPicture.Height);
			Graphics graphics = inkPicture.CreateGraphics();
			inkPicture.Renderer.PixelToInkSpace(graphics, ref ppbEndPoint);
			graphics.Dispose();
			if (bound.X < 0)
			{
				strokes.Move(-bound.X, 0);
			}
			if (bound.X + bound.Width > ppbEndPoint.X)
			{
				strokes.Move(ppbEndPoint.X - (bound.X + bound.Width), 0);
			}
			if (bound.Y < 0)
			{
				strokes.Move(0, -bound.Y);
			}
			if (bound.Y + bound.Height > ppbEndPoint.Y)
			{
				strokes.Move(0, ppbEndPoint.Y - (bound.Y + bound.Height));
			}
			inkPicture.Refresh();
		}
		/// <summary>
		/// Strokesが画面にちょうどフィットするようにズームする
		/// Zoomなし時にも使う
		/// </summary>
		/// <param name="inkPicture"></param>
		/// <returns></returns>
		public static float FitInkPicture(InkPicture inkPicture)
		{
			// Extent is the larger of the image size and the strokes' far edge in pixels; the
			// scale is the smaller ratio, so a 400 × 300 control with an 800 × 400 extent gets
			// min(0.5, 0.75) = 0.5.
			float scale = 1.0f;
			int imageWidth = 0;
			int imageHeight = 0;
			if (inkPicture.Image != null)
			{
				imageWidth = inkPicture.Image.Width;
				imageHeight = inkPicture.Image.Height;
			}
			Rectangle bound = inkPicture.Ink.Strokes.GetBoundingBox();
			Point topLeft = new Point(bound.Left, bound.Top);
			Point bottomRight = new Point(bound.Left, bound.Top);
			bottomRight.Offset(bound.Width, bound.Height);
			Graphics graphics = inkPicture.CreateGraphics();
			inkPicture.Renderer.InkSpaceToPixel(graphics, ref topLeft);
			inkPicture.Renderer.InkSpaceToPixel(graphics, ref bottomRight);
			graphics.Dispose();
			Rectangle strokeSize = new Rectangle(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
			int maxWidth = imageWidth > strokeSize.Size.Width + strokeSize.X ? imageWidth : strokeSize.Size.Width + strokeSize.X;
			int maxHeight = imageHeight > strokeSize.Size.Height + strokeSize.Y ? imageHeight : strokeSize.Size.Height + strokeSize.Y;
			if (maxWidth > 0 && maxHeight > 0)
			{
				float scaleX = (float)(Convert.ToDouble(inkPicture.Size.Width) / Convert.ToDouble(maxWidth));
				float scaleY = (float)(Convert.ToDouble(inkPicture.Size.Height) / Convert.ToDouble(maxHeight));
				scale = scaleX < scaleY ? scaleX : scaleY;
				if (scale > 0)
				{
					inkPicture.Renderer.Scale(scale, scale);
				}
			}
			else
			{
				// With no strokes and no image, a fresh Renderer resets any earlier zoom.
				inkPicture.Renderer = new Renderer();
			}

			inkPicture.Refresh();
			// Callers always get a positive factor: 1.0 stands in for a zero or negative computed
			// scale.
			if (scale > 0)
			{
				return scale;
			}
			else
			{
				return 1.0f;
			}
		}
		/// <summary>
		/// 描写オブジェクトの色を変更する
		/// </summary>
		/// <param name="strokes"></param>
		/// <param name="color"></param>
		public static void ChangeStrokesColor(Strokes strokes, Color color)
		{
			// A null collection is ignored rather than throwing.
			if (strokes == null)
			{
				return;
			}
			foreach (Stroke stroke in strokes)
			{
				stroke.DrawingAttributes.Color = color;
			}
		}
		/// <summary>
		/// 描写オブジェクトの設定を変更する
		/// </summary>
		/// <param name="strokes"></param>
		/// <param name="attributes"></param>
		public static void ChangeStrokesAttributes(Strokes strokes, DrawingAttributes attributes)
		{
			if (strokes == null)
			{
				return;
			}
			foreach (Stroke stroke in strokes)
			{
				// Only pen tip, width and transparency are copied; color is kept, and
				// ChangeStrokesColor changes that separately.
				stroke.DrawingAttributes.PenTip = attributes.PenTip;
				stroke.DrawingAttributes.Width = attributes.Width;
				stroke.DrawingAttributes.Transparency = attributes.Transparency;
			}
		}
	}
}
