/*
 * Modal, centered window whose only content is the Common package's NetConnect component, with no
 * handlers attached.
 */
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public class NetResetConnectWindow:Window
    {
        public NetResetConnectWindow()
        {
            
        }

        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Common", "NetConnect").asCom;
            Center();
            modal = true;
        }

    }
 
}
