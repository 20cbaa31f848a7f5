/*
 * Modal confirmation dialog whose content is built in OnInit from the Common package, with the
 * layout chosen by mode. Callers construct it, subscribe to onOk and onCancel, then show it.
 * OnInit writes the title and message only when they were given, so null keeps the package's
 * default text. The Ok path fires onOk and closes without the hide animation, while the cancel
 * path fires onCancel and goes through the scaled hide tween.
 */
using FairyGUI;
using UnityEngine;
using DG.Tweening;

namespace PHZ
{
    public class MsgWindow : Window
    {
        public enum MsgMode
        {
            OkAndCancel,
            OnlyOk
        }



        private MsgMode _mode;
        public EventListener onOk { get; private set; }

        public EventListener onCancel { get; private set; }

        private string _tip;
        private string _title;

        public MsgWindow(string tip, string title = null, MsgMode mode = MsgMode.OkAndCancel)
        {
            _mode = mode;
            _tip = tip;
            _title = title;
            onOk = new EventListener(this, "onOk");
            onCancel = new EventListener(this, "onCancel");
        }

        /// <summary>
        /// Indexed by the MsgMode value, so OkAndCancel takes the first entry and OnlyOk the
        /// second; the enum order and the array order must stay in step.
        /// </summary>
        private static readonly string[] RES_LIST = new string[] { "MessageBox", "MessageBox1" };

        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Common", RES_LIST[(int)_mode]).asCom;
            Center();
            modal = true;

            GButton btnOk = contentPane.GetChild("btn_ok").asButton;
            GTextField txt_con = frame.GetChild("message").asTextField;
            if (_title != null)
            {
                frame.text = _title;
            }
            if (_tip != null)
            {
                txt_con.text = _tip;
            }
            btnOk.onClick.Add(delegate ()
            {
                onOk.Call();
                HideImmediately();
            });
            // In OnlyOk mode btn_close is never looked up, so that layout needs no such child.
            if (_mode == MsgMode.OkAndCancel)
            {
                GButton btnClose = contentPane.GetChild("btn_close").asButton;
                btnClose.onClick.Add(delegate ()
                {
                    onCancel.Call();
                    Hide();
                });
            }

        }

        protected override void DoShowAnimation()
        {
            SetScale(0.5f, 0.5f);
            SetPivot(0.5f, 0.5f);
            TweenScale(new Vector2(1f, 1f), 0.2f).SetEase(Ease.OutBack).OnComplete(OnShown);
        }

        protected override void DoHideAnimation()
        {
            TweenScale(new Vector2(0.1f, 0.1f), 0.2f).SetEase(Ease.InBack).OnComplete(HideImmediately);
        }
    }
}
