/*
 * Static helpers shared by the application's forms: rotating numbered backups of a data file, DES
 * encryption and decryption of whole files, optional sound playback, turning dropped URLs and
 * files into links on a PageData, opening a page's info and linked files, opacity fades, appending
 * trace lines to a log, and rendering or measuring RTF text. Settings read from BibourokuData
 * (DoBackup, SoundOn, ImageEffectOn) switch backup, sound and fade effects on or off. EncryptFile
 * and DecryptFile derive key and IV the same way, so only files written by one can be read by the
 * other. ConvertRichText2Image and GetRichTextSize walk the text with the same
 * character-by-character loop over a hidden RichTextBox, one drawing and one only measuring.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
namespace Bibouroku
{
	class CommonFunction
	{

		/// <summary>
		/// Set for the whole blocking PlaySync call, so a second PlaySound arriving meanwhile
		/// returns at once instead of waiting or replacing the sound.
		/// </summary>
		private static bool soundPlaying = false;
		// 暗号化キー
		private const string JUMON = "CHANGEME";

		/// <summary>
		/// バックアップファイルの仕組み一式
		/// </summary>
		public static void BackupFile(string fileName, string dataDir, string backupDir)
		{
			// DoBackup is the number of generations kept; 0 turns backups off entirely.
			if (BibourokuData.DoBackup == 0)
			{
				return;
			}

			// With DoBackup = 3 this deletes .bak3, the loop moves .bak2 to .bak3 and .bak1 to
			// .bak2, and the current file is copied to .bak1. Deleting the oldest first and moving
			// from high to low index means every move targets a name that was just vacated. Paths
			// are joined by plain concatenation, so dataDir and backupDir must end with a
			// directory separator.
			File.Delete(backupDir + fileName + ".bak" + BibourokuData.DoBackup);

			for (int i = BibourokuData.DoBackup - 1; i >= 1; i--)
			{
				String to = backupDir + fileName + ".bak" + (i + 1);
				String from = backupDir + fileName + ".bak" + i;
				if (File.Exists(from))
				{
					File.Move(from, to);
				}
			}

			// The copy does not overwrite; .bak1 is free here because the loop moved it away, or,
			// when DoBackup is 1, the delete above removed it.
			if (File.Exists(dataDir + fileName))
			{
				File.Copy(dataDir + fileName, backupDir + fileName + ".bak1");
			}
		}

		/// <summary>
		/// ファイルを暗号化します
		/// </summary>
		public static void EncryptFile(string  filename, byte[] bytesIn)
		{
			// DES needs an 8-byte key, so JUMON must encode to exactly 8 UTF-8 bytes; the same
			// bytes are also used as the IV, and DecryptFile derives both identically, so a change
			// has to be made in both places.
			DESCryptoServiceProvider desCryptoProvider = new DESCryptoServiceProvider();
			byte[] bytesKey = Encoding.UTF8.GetBytes(JUMON);

			desCryptoProvider.Key = bytesKey;
			desCryptoProvider.IV = bytesKey;

			// ファイル暗号化
			FileStream fsEncA = new FileStream(filename,
				FileMode.Create,
				FileAccess.Write);
			// 書き込みに失敗してもファイルを閉じる
			try
			{
				ICryptoTransform desCrypToA = desCryptoProvider.CreateEncryptor();
				CryptoStream csEncA = new CryptoStream(fsEncA,
					desCrypToA,
					CryptoStreamMode.Write);

				csEncA.Write(bytesIn, 0, bytesIn.Length);
				// Closing the CryptoStream writes the final padded block and also closes fsEncA;
				// it has to happen before the file is closed or the last block is lost.
				csEncA.Close();
			}
			finally
			{
				fsEncA.Close();
			}
		}
		/// <summary>
		/// ファイルを復号化します
		/// </summary>
		public static byte[] DecryptFile(string filename)
		{
			byte[] retVal;
			DESCryptoServiceProvider desCryptoProvider = new DESCryptoServiceProvider();
			byte[] bytesKey = Encoding.UTF8.GetBytes(JUMON);

			desCryptoProvider.Key = bytesKey;
			desCryptoProvider.IV = bytesKey;

			FileStream fsDecA = new FileStream(filename, FileMode.Open, FileAccess.Read);
			// 読み込みに失敗してもファイルを閉じる
			try
			{
				ICryptoTransform desCrypToA = desCryptoProvider.CreateDecryptor();
				CryptoStream csDecA = new CryptoStream(fsDecA, desCrypToA, CryptoStreamMode.Read);

				MemoryStream msDecA = new MemoryStream();
				StreamWriter swDecA = new StreamWriter(msDecA, Encoding.UTF8);
				StreamReader srDecA = new StreamReader(csDecA, Encoding.UTF8);

				// The decrypted bytes pass through a UTF-8 string and are re-encoded, so only text
				// content comes back unchanged; because the writer uses Encoding.UTF8, the
				// returned array begins with a UTF-8 byte-order mark.
				swDecA.Write(srDecA.ReadToEnd());
				swDecA.Flush();
				// Taken after Flush so every buffered character has reached the memory stream.
				retVal = msDecA.ToArray();

				msDecA.Close();
				srDecA.Close();
				swDecA.Close();
				csDecA.Close();
			}
			finally
			{
				fsDecA.Close();
			}

			return retVal;
		}

		/// <summary>
		/// サウンドを再生
		/// </summary>
		/// <param name="stream"></param>
		public static void PlaySound(Stream stream)
		{
			// Sound is skipped entirely when the user setting is off.
			if (!BibourokuData.SoundOn)
			{
				return;
			}
			if (soundPlaying) {
				return;
			}
			
			soundPlaying = true;
			// 変数を宣言する
			if (soundPlayer == null)
			{
				soundPlayer = new System.Media.SoundPlayer();
			}
			// 音声ファイルを指定する
			soundPlayer.Stream = stream;
			// 音声ファイルを再生する
			soundPlayer.PlaySync();
			soundPlaying = false;
		}
		/// <summary>
		/// Created lazily on the first call and reused afterwards; each call only swaps its Stream.
		/// </summary>
		private static System.Media.SoundPlayer soundPlayer;
		/// <summary>
		/// ドラッグアンドドロップイベント
		/// </summary>
		public static void LinkDragDropFiles(object sender, DragEventArgs e, PageData pageData)
		{
			if (e.Data.GetDataPresent(DataFormats.Text))
			{
				// ドラッグされているデータがUnicodeテキスト形式か調べる

				if (e.Data.GetData(DataFormats.Text).ToString().StartsWith("http://")
						|| e.Data.GetData(DataFormats.Text).ToString().StartsWith("https://"))
				{
					//ファイル名取得
					pageData.AddLink(e.Data.GetData(DataFormats.Text).ToString(), DefaultConfig.LINK_TYPE_URL);
				}
			}
			// Checked independently of the text case, so a drop carrying both formats adds both
			// kinds of link.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				//ファイルドロップされたものを解析
				foreach (string filename in (string[])e.Data.GetData(DataFormats.FileDrop))
				{
					//ファイル名取得
					pageData.AddLink(filename, DefaultConfig.LINK_TYPE_FILE);
				}
			}
			// Saved after every drop, even when no link was added.
			pageData.SaveXML();
		}
		/// <summary>
		/// 付加情報ウィンドウの呼び出し
		/// </summary>
		/// <param name="ownerForm"></param>
		/// <param name="pageData"></param>
		public static void OpenPageInfo(Form ownerForm, PageData pageData)
		{
			PageInfoForm pageInfoForm = new PageInfoForm();
			pageInfoForm.PageData = pageData;
			pageInfoForm.Show();
			// Shown non-modally; as an owned form it is kept in front of the owner and minimized
			// and closed together with it.
			pageInfoForm.TopMost = ownerForm.TopMost;
			ownerForm.AddOwnedForm(pageInfoForm);
		}
		/// <summary>
		/// 関連ファイルを開く
		/// </summary>
		/// <param name="ownerForm"></param>
		/// <param name="pageData"></param>
		public static void OpenLinkFile(Form ownerForm, PageData pageData)
		{
			Dictionary<string, string> linkList = pageData.Link;

			// One link is opened directly, several are handed to LinkListForm, and zero links do
			// nothing.
			if (linkList.Count == 1)
			{
				Dictionary<string, string>.KeyCollection keyCol =
						linkList.Keys;
				try
				{
					// The Link dictionary's keys are the stored paths or URLs; the values are not
					// used here.
					foreach (string path in keyCol)
					{
						OpenPath(path);
						//一つしかないので数ループで終わるだろう怠惰なプログラム
					}
				}
				catch (Exception)
				{
					MessageBox.Show("関連ファイルを開けませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else if (linkList.Count > 1)
			{
				LinkListForm linkListForm = new LinkListForm();
				linkListForm.SetPageData(pageData);
				linkListForm.TopMost = ownerForm.TopMost;
				ownerForm.AddOwnedForm(linkListForm);
			}
		}
		/// <summary>
		/// ファイルやURLを関連付けられたプログラムで開く（Unix ではデスクトップの xdg-open に渡す）
		/// </summary>
		/// <param name="path"></param>
		public static void OpenPath(string path)
		{
			// On Unix the quoted path is handed to xdg-open; elsewhere Process.Start on the path
			// opens it with its associated program.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
			else
				System.Diagnostics.Process.Start(path);
		}
		/// <summary>
		/// フォームのフェードアウット
		/// </summary>
		/// <param name="form"></param>
		public static void FormFadeOut(Form form)
		{
			if (BibourokuData.ImageEffectOn)
			{
				// Steps opacity down in 1/200 increments with no delay: from Opacity 1.0, i starts
				// at 200 and 201 assignments take it to 0. With effects off the opacity is left
				// unchanged.
				for (int i = Convert.ToInt16(form.Opacity * 200); i >= 0; i--)
				{
					form.Opacity = i / 200.0;
				}
			}
		}

		/// <summary>
		/// フォームのフェードイン
		/// </summary>
		/// <param name="form"></param>
		public static void FormFadeIn(Form form, double opacity)
		{
			// Target opacity in 1/500 steps, rounded by Convert.ToInt16: 0.8 gives 400, so the
			// loop sets 0, 0.002, … 0.8. Without effects the form is set straight to 400/500 and
			// its visibility is not touched.
			int i = Convert.ToInt16(opacity * 500);
			if (BibourokuData.ImageEffectOn)
			{

				form.Opacity = 0;
				form.Visible = true;
				for (int count = 0; count <= i; count++)
				{
					form.Opacity = count / 500.0;
				}
			}
			else
			{
				form.Opacity = i / 500.0;
			}
		}

		/// <summary>
		/// ログ吐き出し
		/// </summary>
		public static void TraceLog()
		{
			// Frame 1 is the method that called TraceLog, so the log names the caller rather than
			// this helper. Lines are appended to trace.log in the current working directory, which
			// is created if absent.
			System.Diagnostics.StackFrame frame = new System.Diagnostics.StackFrame(1);
			StringBuilder sb = new StringBuilder();
			sb.Append(DateTime.Now.ToString()).
			Append(":Memory(").
			Append(GC.GetTotalMemory(false)).
			Append("):").
			Append(frame.GetMethod().DeclaringType.FullName).
			Append(" ").
			Append(frame.GetMethod());

			using (StreamWriter w = File.AppendText("trace.log"))
			{
				w.WriteLine(sb);
			}
		}

		/// <summary>
		/// ログ吐き出し
		/// </summary>
		public static void TraceLog(string memo)
		{
			// Same as the overload above but without the memory figure, and with memo appended
			// after the caller's method.
			System.Diagnostics.StackFrame frame = new System.Diagnostics.StackFrame(1);
			StringBuilder sb = new StringBuilder();
			sb.Append(DateTime.Now.ToString()).
			Append(frame.GetMethod().DeclaringType.FullName).
			Append(" ").
			Append(frame.GetMethod()).
			Append(memo);

			using (StreamWriter w = File.AppendText("trace.log")) {
				w.WriteLine(sb);
			}
		}
		/// <summary>
		/// lengthの拡張
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static int strLength(string str)
		{
			// Treats null as length 0 instead of throwing.
			if (str != null)
			{
				return str.Length;
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// 文字列からBitmap変換
		/// </summary>
		/// <param name="rtf"></param>
		///  <param name="targetSize">変換時のサイズ</param>
		/// <returns></returns>
		// SelectionFontは複製してから使う（MonoのSelectionFontは文書のフォントそのものを返すので、破棄すると文書が壊れる）
		public static Bitmap ConvertRichText2Image(string rtf, Size targetSize)
		{
			// The bitmap has the fixed targetSize; anything drawn past its edges is cut off.
			Bitmap image = new Bitmap(targetSize.Width, targetSize.Height);
			Graphics gra = Graphics.FromImage(image);
			gra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			RichTextBox rich = new RichTextBox();

			rich.Rtf = rtf;
			if(rich.Text.Length==0)
				rich.Text = "(未入力)";
			// num is an index into the RichTextBox text; each line advances it by its length plus
			// 1 for the '\n' (see the end of the line loop), so splitting on '\n' keeps lines and
			// selection indexes aligned.
			string[] lines = rich.Text.Split('\n');
			SolidBrush mySolidBrush = new SolidBrush(Color.Black);
			RectangleF layoutRectangle = new RectangleF(0, 0, image.Width, image.Height);

			int num = 0;
			int px = 0;
			int py = 0;

			// Phase 1 finds the line height as the tallest single character, each measured in its
			// own font; an empty line falls back to the current selection font's height.
			for (int line_count = 0; line_count < lines.Length; line_count++)
			{
				//phase: 1 見出しサイズ取得
				int lineHeight = 0;
				px = 0;

				for (int count = 0; count < lines[line_count].Length; count++)
				{

					rich.Select(num + count, 1);
					Font tmpFont = (Font)rich.SelectionFont.Clone();
					CharacterRange[] characterRanges = {
						 new CharacterRange(0, 1)
				};
					StringFormat stringFormat = new StringFormat();
					stringFormat.SetMeasurableCharacterRanges(characterRanges);

					Region[] stringRegions1 = gra.MeasureCharacterRanges(lines[line_count].Substring(count, 1),
						tmpFont, layoutRectangle, stringFormat);
					RectangleF measureRect1 = stringRegions1[0].GetBounds(gra);
					stringRegions1[0].Dispose();
					if (lineHeight < measureRect1.Height)
					{
						lineHeight = (int)measureRect1.Height;
					}
					tmpFont.Dispose();
					stringFormat.Dispose();
				}
				if (lineHeight == 0)
				{
					Font defaultFont = (Font)rich.SelectionFont.Clone();
					lineHeight = defaultFont.Height;
					defaultFont.Dispose();
				}
				// Phase 2 draws the line one character at a time, each in the font and color of
				// that character.
				for (int count = 0; count < lines[line_count].Length; count++)
				{


					rich.Select(num, 1);
					String tmpString = rich.SelectedText;
					Font tmpFont = (Font)rich.SelectionFont.Clone();
					mySolidBrush.Color = rich.SelectionColor;
					// 半角スペースが続く場合は単独でやる
					while (count + 1 < lines[line_count].Length
							&& (rich.SelectedText.Equals(" ") || rich.SelectedText.Equals("　")))
					{
						num++;
						if (rich.SelectedText.Equals(" "))
						{
							px += (int)tmpFont.Size / 2;
						}
						if (rich.SelectedText.Equals("　"))
						{
							px += (int)tmpFont.Size;
						}
						rich.Select(num, 1);
						tmpString = rich.SelectedText;
						tmpFont = (Font)rich.SelectionFont.Clone();
						mySolidBrush.Color = rich.SelectionColor;
						count++;
					}

					CharacterRange[] characterRanges = {
						 new CharacterRange(0, rich.SelectionLength)
				};
					StringFormat stringFormat = new StringFormat();
					stringFormat.SetMeasurableCharacterRanges(characterRanges);
					Region[] stringRegions1 = gra.MeasureCharacterRanges(tmpString,
						tmpFont, layoutRectangle, stringFormat);
					RectangleF measureRect1 = stringRegions1[0].GetBounds(gra);
					stringRegions1[0].Dispose();
					SizeF size = gra.MeasureString(tmpString, tmpFont);
					float plusHeight =tmpFont.GetHeight(gra);
					int descent = (int)plusHeight;
					// Aligns characters of different sizes on a common bottom: with lineHeight 20,
					// font size 12 and GetHeight 16, y = py + 20 − 12 − 2 = py + 6.
					PointF translate = new PointF(px, py + lineHeight - tmpFont.Size - (descent-tmpFont.Size)/2.0f);
					gra.DrawString(tmpString, tmpFont, mySolidBrush, translate);


					// Advances by the MeasureCharacterRanges width, which is tighter than
					// MeasureString's padded width.
					px += (int)measureRect1.Width;
					num += rich.SelectionLength;
					tmpFont.Dispose();
					stringFormat.Dispose();
				}
				num++;
				py += lineHeight;
			}
			gra.Dispose();
			mySolidBrush.Dispose();
			rich.Dispose();
			return image;
		}
		/// <summary>
		/// 文字列からサイズを取得
		/// </summary>
		/// <param name="rtf"></param>
		/// <returns></returns>
		public static Size GetRichTextSize(string rtf)
		{
			int height = 0;
			int width = 0;
			// The small bitmap exists only to get a Graphics for measuring; nothing is drawn.
			Bitmap bitmap = new Bitmap(10,10);
			Graphics gra = Graphics.FromImage(bitmap);
			gra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			RichTextBox rich = new RichTextBox();

			rich.Rtf = rtf;
			if (rich.Text.Length == 0)
				rich.Text = "(未入力)";
			rich.Text.Replace("　", "  ");
			string[] lines = rich.Text.Split('\n');
			SolidBrush mySolidBrush = new SolidBrush(Color.Black);

			int num = 0;
			int px = 0;
			int py = 0;

			for (int line_count = 0; line_count < lines.Length; line_count++)
			{
				//phase: 1 見出しサイズ取得
				int lineHeight = 0;
				int wordWidth = 0;
				px = 0;
				

				for (int count = 0; count < lines[line_count].Length; count++)
				{

					rich.Select(num + count, 1);
					Font tmpFont = (Font)rich.SelectionFont.Clone();
					CharacterRange[] characterRanges = {
						 new CharacterRange(0, 1)
						};
					StringFormat stringFormat = new StringFormat();
					stringFormat.SetMeasurableCharacterRanges(characterRanges);

					Region[] stringRegions1 = gra.MeasureCharacterRanges(lines[line_count].Substring(count, 1),
						tmpFont, new RectangleF(0, 0, width>100?width:100, py > 100 ? py : 100), stringFormat);
					RectangleF measureRect1 = stringRegions1[0].GetBounds(gra);
					stringRegions1[0].Dispose();
					if (lineHeight < measureRect1.Height)
					{
						lineHeight = (int)measureRect1.Height;
					}
					SizeF measureString1 = gra.MeasureString(lines[line_count].Substring(count, 1), tmpFont);
					if (wordWidth < measureString1.Width)
					{
						wordWidth = (int)measureString1.Width;
					}
					if (width < wordWidth)
					{
						width = wordWidth;
					}
					tmpFont.Dispose();
					stringFormat.Dispose();
				}
				if (lineHeight == 0)
				{
					Font defaultFont = (Font)rich.SelectionFont.Clone();
					lineHeight = defaultFont.Height;
					defaultFont.Dispose();
				}
				// The total height is the sum of line heights from phase 1.
				height += lineHeight;
				for (int count = 0; count < lines[line_count].Length; count++)
				{


					rich.Select(num, 1);
					String tmpString = rich.SelectedText;
					Font tmpFont = (Font)rich.SelectionFont.Clone();
					mySolidBrush.Color = rich.SelectionColor;
					// 半角スペースが続く場合は単独でやる
					while (count + 1 < lines[line_count].Length
							&& (rich.SelectedText.Equals(" ") || rich.SelectedText.Equals("　")))
					{
						num++;
						if (rich.SelectedText.Equals(" "))
						{
							px += (int)tmpFont.Size / 2;
						}
						if (rich.SelectedText.Equals("　"))
						{
							px += (int)tmpFont.Size;
						}
						rich.Select(num, 1);
						tmpString = rich.SelectedText;
						tmpFont = (Font)rich.SelectionFont.Clone();
						mySolidBrush.Color = rich.SelectionColor;
						count++;
					}

					CharacterRange[] characterRanges = {
								 new CharacterRange(0, rich.SelectionLength)
								};
					StringFormat stringFormat = new StringFormat();
					stringFormat.SetMeasurableCharacterRanges(characterRanges);
					Region[] stringRegions1 = gra.MeasureCharacterRanges(tmpString,
						tmpFont, new RectangleF(0, 0, width, py + lineHeight), stringFormat);
					RectangleF measureRect1 = stringRegions1[0].GetBounds(gra);
					stringRegions1[0].Dispose();

					SizeF measureString1 = gra.MeasureString(tmpString, tmpFont);
					// The extent uses MeasureString's padded width while px advances by the
					// tighter range width, so the reported width is slightly wider than the drawn
					// text.
					if (width < (px + measureString1.Width))
					{
						width = px + (int)measureString1.Width;
					}
					px += (int)measureRect1.Width;
					num += rich.SelectionLength;
					tmpFont.Dispose();
					stringFormat.Dispose();
				}
				num++;
				py += lineHeight;
			}
			gra.Dispose();
			bitmap.Dispose();
			mySolidBrush.Dispose();
			rich.Dispose();
			
			// Adds a 10-pixel margin: a width of 180 and a height of 40 give 190 × 50.
			return new Size(width+10, height+10);
		}

	}
}
