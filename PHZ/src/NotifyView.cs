/*
 * Scrolling notice banner. AddMsg hands over a list of strings, and each one slides right to left
 * across a masked text field in turn. The banner hides once the list is used up.
 */
using System.Collections.Generic;
using UnityEngine;
using FairyGUI;
using DG.Tweening;

namespace PHZ
{
    public class NotifyView : Window
    {

        private GTextField _tex_message;

        private Tweener mesTw;

        private System.Collections.Generic.List<string> mesList;

        public NotifyView()
        {
        }

        protected override void OnInit()
        {
            if (this.contentPane == null)
            {
                this.contentPane = FairyGUI.UIPackage.CreateObject("Game", "notify").asCom;
                this.modal = false;
                this.contentPane.SetXY(243, 432);
            }

            if (_tex_message == null)
            {
                _tex_message = contentPane.GetChild("txtMsgMask").asCom.GetChild("tex_message").asTextField;
            }
 
        }

        /// <summary>
        /// Keeps the caller's list itself and removes entries as each message finishes, so that
        /// list empties while the messages play. Calling again during a scroll restarts with the
        /// first entry of the new list. The list must hold at least one entry.
        /// </summary>
        public void AddMsg(List<string> msg)
        {
            this.contentPane.visible = true;
            mesList = msg;
            moveMsg();
        }

        void moveMsg()
        {
            _tex_message.text = mesList[0];
            _tex_message.visible = true;
            _tex_message.x = 888;

            if (mesTw != null)
            {
                mesTw.Kill(false);
            }
            // Every message starts at x 888 and runs linearly for 15 seconds until its right edge
            // passes x 0, whatever its length.
            mesTw = _tex_message.TweenMoveX(-_tex_message.width, 15f).SetEase(Ease.Linear).OnComplete(() =>
            {
                mesList.RemoveAt(0);
                if (mesList.Count == 0)
                {
                    mesTw.Kill(false);
                    mesTw = null;
                    if(this.contentPane != null)
                    {
                        this.contentPane.visible = false;
                    }
                }
                else
                {
                    moveMsg();
                }
            });
        }
    }

}
