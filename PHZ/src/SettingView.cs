/*
 * FairyGUI modal windows built from the "Common" package in OnInit. SettingView shows the settings
 * panel and fires onCallback when exit is pressed. TipmsgView shows the logged-in user's tip
 * message.
 */
using FairyGUI;

namespace PHZ
{
    public class SettingView : Window
    {
        /// <summary>
        /// Set before Show; it is applied to the panel's "state" controller each time the window is
        /// shown.
        /// </summary>
        public int stateIndex;

        /// <summary>
        /// Callers subscribe to this to react to the exit button.
        /// </summary>
        public EventListener onCallback { get; private set; }

        public SettingView()
        {
            // Created in the constructor, so handlers can be added before the window is first
            // initialised.
            onCallback = new EventListener(this, "onCallback");
        }

        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Common", "Setting").asCom;
            Center();
            // Modal, so input behind the window is blocked while it is open.
            modal = true;
            contentPane.GetChild("btn_close").onClick.Add(Hide);
            contentPane.GetChild("btn_exit").onClick.Add(() =>
            {
                // Hidden before the callback fires, so handlers run with the window already
                // closed.
                Hide();
                onCallback.Call();
            });
        }

        /// <summary>
        /// Reapplied on every show, so changing stateIndex between shows takes effect.
        /// </summary>
        protected override void OnShown() => contentPane.GetController("state").selectedIndex = stateIndex;
    }

    public class TipmsgView : Window
    {
        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Common", "Tipmsg").asCom;
            Center();
            modal = true;
            // The text is read once during OnInit, so a later change to Tipmsg is not shown if the
            // same window is shown again.
            contentPane.GetChild("txt").text = DataManager.SelfUser.Tipmsg;
            contentPane.GetChild("btn_close").onClick.Add(Hide);
        }
    }
}
