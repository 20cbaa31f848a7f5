/*
 * A modal vote window for breaking up a table. It shows a title, result text and a countdown, with
 * agree and reject buttons that call LevelRoom with 1 or 0. FillData sets the texts, the countdown
 * start and which state the controller shows. A coroutine started in OnInit lowers _time each
 * frame, and Dispose stops it if it is still running.
 */
using FairyGUI;
using System.Collections;
using UnityEngine;

namespace PHZ
{
	public class DeskBreakWindow:Window
	{
		private GTextField _tex_title;
		private GTextField _tex_result;
		private GTextField _tex_time;
		private Controller _state;
		public DeskBreakWindow ()
		{
		}

        protected override void OnInit()
        {
			contentPane = UIPackage.CreateObject ("Game","Room_break").asCom;
            Center();
			modal = true;
			_tex_title = contentPane.GetChild ("tex_title").asTextField;
			_tex_result = contentPane.GetChild ("tex_result").asTextField;
			_tex_time = contentPane.GetChild ("tex_time").asTextField;
			_state = contentPane.GetController ("state");

			GButton btn_aggree = contentPane.GetChild ("btn_aggree").asButton;
			btn_aggree.onClick.Add (() => {
				// After voting, the state goes to 0, the same state FillData uses when select is
				// true.
				_state.selectedIndex = 0;
				ControllerManager.GetController<GameController>().LevelRoom(1,null);
			});
			GButton btn_reject = contentPane.GetChild ("btn_reject").asButton;
			btn_reject.onClick.Add (() => {
				_state.selectedIndex = 0;
				ControllerManager.GetController<GameController>().LevelRoom(0,null);
			});

			// The coroutine runs only while _time >= 0. FillData changes _time but does not start
			// the coroutine again.
			GameApplication.Instance.Coroutine.StartCoroutine (_runTime = RunTime ());
		}

		public void FillData(string title,string result_str,int time,bool select)
		{
			_tex_result.text = result_str;
			_tex_title.text = title;
			_time = time;
			_tex_time.text = time.ToString ();
			_state.selectedIndex = select ? 0 : 1;
		}



		private float _time;
		/// <summary>
		/// 运行时间
		/// </summary>
		/// <returns>The time.</returns>
		private IEnumerator RunTime()
		{
			while (_time >= 0) {
				// The shown time is rounded to the nearest second; for example, 4.6 shows "5" and
				// 4.4 shows "4".
				_tex_time.text = Mathf.RoundToInt (_time).ToString ();
				_time -= Time.deltaTime;
				yield return null;
			}
			// A null value tells Dispose there is no coroutine left to stop.
			_runTime = null;
		}

		private IEnumerator _runTime;
		public override void Dispose()
		{
			if (_runTime != null) {
				GameApplication.Instance.Coroutine.StopCoroutine (_runTime);
			}
			_runTime = null;
			base.Dispose ();
		}
    }
}
