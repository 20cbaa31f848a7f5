/*
 * The Unity entry component. It loads startup settings, shows the login view, drives the network
 * and the current view once per frame, and runs the reconnect loop. Through the static Instance
 * set in Awake, it also serves as a global helper for coroutines, tips, sounds, sharing and text
 * shortening.
 */
using System;
using System.Collections;
using DS.Core;
using FairyGUI;
using MiniJSON;
using UnityEngine;

namespace PHZ
{
    public class GameApplication : MonoBehaviour
    {
        public static GameApplication Instance;
        public static bool maintain;
        public static string shareurl;
        public GameType gameType;
        public DebugModel debug;
        public string Version, LocalServer, NetServer;
        public int Language;
        public bool isReConnect;
        private AudioSource _audio;

        public MonoBehaviour Coroutine => this;

        private void Awake()
        {
            // Set first so that code running during the rest of startup can reach Instance.
            Instance = this;
            // Reads Resources/settings as a JSON object. Enum.Parse throws if gameType or debug
            // doesn't name an enum member.
            var settings = (Hashtable)Json.Deserialize(Resources.Load<TextAsset>("settings").text);
            gameType = Enum.Parse<GameType>((string)settings["gameType"]);
            debug = Enum.Parse<DebugModel>((string)settings["debug"]);
            Version = (string)settings["version"];
            // MiniJSON returns whole numbers as long, so unboxing straight to int would throw.
            Language = (int)(long)settings["language"];
            LocalServer = (string)settings["localServer"];
            NetServer = (string)settings["netServer"];
            shareurl = (string)settings["shareurl"];
            _audio = gameObject.AddComponent<AudioSource>();
            new GameObject("WXCallBack").AddComponent<WXCallBack>();
        }

        private void Start()
        {
            UIPackage.AddPackage("UI/Common");
            // Runs after the Common package is added, since views build their components from it.
            ViewManager.ChangeView(ViewName.LoginView);
        }

        private void Update()
        {
            // Network traffic is pumped before the view updates, so pushes handled this frame are
            // visible to the view in the same frame.
            ControllerManager.Update();
            ViewManager.Update(Time.deltaTime);
        }

        public void InitGetSvr() => StartCoroutine(Reconnect());

        /// <summary>
        /// Each attempt creates a fresh client through ConnectServer, which closes the previous
        /// one. The loop then waits two seconds and stops once connected. A connection that is
        /// still pending after two seconds is therefore replaced by a new attempt.
        /// </summary>
        private IEnumerator Reconnect()
        {
            while (isReConnect)
            {
                ControllerManager.ConnectServer();
                yield return new DSWaitForSeconds(2);
                if (ControllerManager.Client.Connected) isReConnect = false;
            }
        }

        public void AddChild(GObject child) => GRoot.inst.AddChild(child);

        public void ShowTips(string text, bool autoHide)
        {
            GComponent tips = UIPackage.CreateObject("Common", "Tips").asCom;
            tips.GetChild("tex_tip").text = text;
            tips.Center();
            AddChild(tips);
            // Tips with autoHide are disposed after two seconds; other tips stay until something
            // else disposes them.
            if (autoHide) StartCoroutine(HideTips(tips));
        }

        private IEnumerator HideTips(GComponent tips)
        {
            yield return new DSWaitForSeconds(2);
            tips.Dispose();
        }

        public void PlaySound(string name)
        {
            _audio.clip = Resources.Load<AudioClip>("Sound/" + name);
            _audio.Play();
        }

        /// <summary>
        /// Sex 2 selects the "woman/" folder and any other value selects "man/". The clip then
        /// loads from Sound/ + language + folder + name.
        /// </summary>
        public void PlaySoundLanguage(string name, int sex, string language) => PlaySound(language + (sex == 2 ? "woman/" : "man/") + name);

        public void ShareLink(string url, string title, string text)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer) PlatformIOS.ShareLink(url, title, text);
            else PlatformAndroid.Instance.ShareLink(url, title, text);
        }

        public void ShareScreenShot()
        {
            string path = Application.persistentDataPath + "/screenshot.png";
            ScreenCapture.CaptureScreenshot(path);
            if (Application.platform == RuntimePlatform.IPhonePlayer) PlatformIOS.ShareImage(path);
            else PlatformAndroid.Instance.ShareImage(path);
        }

        /// <summary>
        /// Null returns an empty string, and text no longer than length is returned whole. Longer
        /// text keeps its first keep characters plus "...", so LeftStr("abcdefgh", 5, 4) gives
        /// "abcd...".
        /// </summary>
        public string LeftStr(string text, int length, int keep) => text == null || text.Length <= length ? text ?? string.Empty : text.Substring(0, keep) + "...";
    }
}
