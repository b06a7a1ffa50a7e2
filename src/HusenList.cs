/*
 * Keeps one HusenData per page in a Hashtable keyed by page key, and runs bulk open, close,
 * refresh and relocate passes over every entry.
 */
using System;
using System.Collections;

namespace Bibouroku
{
	/// <summary>
	/// HusenList の概要の説明です。
	/// </summary>
	public class HusenList
	{
		private Hashtable husens = new Hashtable();

		public HusenData GetHusen(int pageKey){
			// Returns null for an unknown key, because the Hashtable indexer yields null.
			return (HusenData)husens[pageKey];
		}
		public void AddHusen(HusenData husenData){
			// Adding a second note with the same page key replaces the first one.
			husens[husenData.PageKey] = husenData;
		}
		public void DeleteHusen(int pageKey){
			// Any open window is closed before the entry is dropped, and the page XML is written
			// afterwards.
			if (((HusenData)husens[pageKey]).HusenOpen){
				((HusenData)husens[pageKey]).CloseHusen();
			}
			husens.Remove(pageKey);
			BibourokuData.NoteData.getPageByKey(pageKey).SaveXML();
		}
		public bool ContainsHusen(int pageKey){
			return husens.Contains(pageKey);
		}
		public void RelocateAll(){
			foreach(HusenData husenData in husens.Values){
				if(husenData.HusenOpen){
					husenData.Relocate();
				}
			}
		}
		public void RefreshAll(){
			foreach(HusenData husenData in husens.Values){
				// Notes that are open or flagged as waiting are opened again, which leaves
				// already-open windows unchanged. All other notes are closed.
				if(husenData.HusenOpen || husenData.WaitingOpen){
					husenData.OpenHusen();
				}else{
					husenData.CloseHusen();
				}
			}
		}
		public void OpenAll(){
			foreach(HusenData husenData in husens.Values){
				husenData.OpenHusen();
				husenData.SaveHusenInfo();
			}
		}
		public void CloseAll(){
			foreach(HusenData husenData in husens.Values){
				husenData.CloseHusen();
				husenData.SaveHusenInfo();
			}
		}
		/// <summary>
		/// 付箋カウントを呼び出す。
		/// </summary>
		/// <returns></returns>
		public int GetHusenCount(){
			return this.husens.Count;
		}
	}
}
