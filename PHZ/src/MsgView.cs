/*
 * Builds a message panel from the Lobby package's Msg component with the given text. Show attaches
 * it to the application root, and its close button disposes it, so each instance can be shown only
 * once.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;

namespace PHZ
{
    public class MsgView
    {
        private GComponent _view;
        public MsgView(string str)
        {
            _view = UIPackage.CreateObject("Lobby", "Msg").asCom;
            GTextField tex = _view.GetChild("txt").asTextField;
            tex.text = str;

            GButton btn_close = _view.GetChild("btn_close").asButton;
            btn_close.onClick.Add(delegate
            {
                _view.Dispose();
            });
        }

        public void Show()
        {
            GameApplication.Instance.AddChild(_view);
        }
    }
}
