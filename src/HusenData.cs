/*
 * Holds the sticky-note state for one page, such as its stored position, size, opacity and flags,
 * and manages the single HusenForm window that shows it. OpenHusen creates and shows a window only
 * while the page still exists in BibourokuData.NoteData and no window is open yet. After the
 * window is shown, Relocate either moves it to the stored point or records its current location
 * and saves the page. Rewrite and CloseHusen act only while husenOpen is set, because husenForm
 * stays null until the first open.
 */
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace Bibouroku
{
	/// <summary>
	/// HusenData の概要の説明です。
	/// </summary>
	public class HusenData
	{
		private int pageKey;
		private bool husenOpen;
		private HusenForm husenForm;
		private bool topMost;
		private double opacity = BibourokuData.HusenOpacity;
		private PointMap husenPoint;
		private bool waitingOpen;
		private Size husenSize;
		private bool husenBorder;
		private bool penMode = true;
		private bool husenLocationLock;

		public int PageKey{
			get{return pageKey;}
			set{pageKey = value;}
		}

		public double Opacity{
			get{return opacity;}
			set{opacity = value;}
		}

		public bool TopMost{
			get{return topMost;}
			set{topMost = value;}
		}

		public PointMap HusenPoint{
			get{return husenPoint;}
		}

		public bool HusenOpen{
			get{return husenOpen;}
		}

		public bool WaitingOpen{
			get{return waitingOpen;}
			set{waitingOpen = value;}
		}

		public bool PenMode{
			get{return penMode;}
			set{penMode = value;}
		}

		public Size HusenSize{
			get{return husenSize;}
			set{husenSize = value;}
		}

		public bool HusenBorder{
			get{return husenBorder;}
			set{husenBorder = value;}
		}

		public bool HusenLocationLock{
			get{return husenLocationLock;}
			set{husenLocationLock = value;}
		}
		public HusenData(int pageKey)
		{
			husenPoint = new PointMap();
			this.pageKey = pageKey;
		}

		public HusenData(){
			husenPoint = new PointMap();
		}

		/// <summary>
		/// 付箋を開く。
		/// </summary>
		public void OpenHusen(){
			// If the page has been removed, the note is marked closed and no window is created.
			if(!BibourokuData.NoteData.ContainsKey(this.PageKey)){
				husenOpen = false;
				return;
			}
			// Calling this on a note that is already open creates no second window; only the flag
			// is kept set.
			if(!husenOpen){
				husenForm = new HusenForm();
				husenForm.PageKey = pageKey;
				husenForm.Show();
				// Relocate runs after Show so that the form already has a real Location that can
				// be stored when no point exists yet.
				Relocate();
				this.WaitingOpen = false;
			}
			husenOpen = true;
		}

		/// <summary>
		/// 再配置。
		/// </summary>
		public void Relocate(){
			// An empty point means no position was ever recorded. The first shown location is
			// stored and persisted, and later opens reuse it.
			if(!husenPoint.GetPoint().IsEmpty){
				husenForm.Left = husenPoint.GetPoint().X;
				husenForm.Top = husenPoint.GetPoint().Y;
			}else{
				this.husenPoint.AddPoint(husenForm.Location);
				SaveHusenInfo();
			}
		}

		/// <summary>
		/// 付箋を再描画する。
		/// </summary>
		public void Rewrite(){
			if(husenOpen){
				husenForm.RewriteHusen();
			}
		}

		/// <summary>
		/// 付箋を閉じる。
		/// </summary>
		public void CloseHusen(){
			// Close is called only when the note is open, because husenForm is unset until the
			// first OpenHusen.
			// The flag is cleared first, so the form's FormClosed sees the note already closed.
			if(husenOpen){
				husenOpen = false;
				husenForm.Close();
			}
			husenOpen = false;
		}

		/// <summary>
		/// Persists by writing the owning page's XML, so the page key must still resolve through
		/// getPageByKey.
		/// </summary>
		public void SaveHusenInfo(){
			PageData pageData = BibourokuData.NoteData.getPageByKey(this.PageKey);
			pageData.SaveXML();
		}
	}
}
