/*
 * Handles WeChat login on the Unity side. WXData keeps the access token, refresh token and open ID
 * both in static fields and in PlayerPrefs. WXCallBack, a MonoBehaviour singleton, exchanges a
 * login code for tokens or revalidates saved ones, fills DataManager.SelfUser from the user-info
 * reply and reports success or failure to loginView. Its remaining string methods relay update and
 * tip messages to that view.
 */
using System.Collections;
using UnityEngine;
using WeChat;

namespace PHZ
{
    public static class WXData
    {
        /// <summary>
        /// These fields mirror the PlayerPrefs keys of the same names.
        /// </summary>
        public static string AccessToken, RefreshToken, OpenID;

        /// <summary>
        /// A null token returns false and leaves the stored values untouched. Otherwise all three
        /// values are overwritten and saved immediately.
        /// </summary>
        public static bool Keep(Hashtable token)
        {
            if (token == null) return false;
            // The assignment sets the static field and passes that same value to PlayerPrefs in
            // one step.
            PlayerPrefs.SetString("AccessToken", AccessToken = (string)token["access_token"]);
            PlayerPrefs.SetString("RefreshToken", RefreshToken = (string)token["refresh_token"]);
            PlayerPrefs.SetString("OpenID", OpenID = (string)token["openid"]);
            PlayerPrefs.Save();
            return true;
        }
    }

    public class WXCallBack : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, so it is null until the component has awoken; a second instance replaces
        /// the first.
        /// </summary>
        public static WXCallBack Instance;
        public LoginView loginView;

        private void Awake() => Instance = this;

        /// <summary>
        /// Called with a login code; the code is exchanged for tokens before any user info is
        /// requested.
        /// </summary>
        public void WXLoginCallBack(string code)
        {
            // A failed exchange reports failure without trying to log in.
            if (WXData.Keep(SignIn.AccessToken(code))) Login();
            else loginView.LoginCallBack(false);
        }

        /// <summary>
        /// Tries the stored tokens: first the current access token, then a refresh. If both fail,
        /// the refresh token is deleted so the next attempt starts from a fresh login.
        /// </summary>
        private IEnumerator WXCheckToken()
        {
            // Yields one frame before any network check.
            yield return null;
            // Short-circuit evaluation: a refresh is attempted only when Auth rejects the current
            // token.
            if (SignIn.Auth(WXData.AccessToken, WXData.OpenID) || WXData.Keep(SignIn.RefreshToken(WXData.RefreshToken)))
            {
                Login();
                yield break;
            }
            // Only the refresh token key is deleted; the access token and open ID stay in
            // PlayerPrefs.
            PlayerPrefs.DeleteKey("RefreshToken");
            loginView.LoginCallBack(false);
        }

        private void Login()
        {
            Hashtable info = SignIn.UserInfo(WXData.AccessToken, WXData.OpenID);
            User user = DataManager.SelfUser;
            user.Unionid = (string)info["unionid"];
            user.Nickname = (string)info["nickname"];
            // The boxed value is a long, and unboxing it directly as int would throw, so it is
            // unboxed as long and then narrowed.
            user.Sex = (int)(long)info["sex"];
            user.HeadUrl = (string)info["headimgurl"];
            user.City = (string)info["city"];
            loginView.LoginCallBack(true);
        }

        /// <summary>
        /// Every relay does nothing when loginView is not assigned.
        /// </summary>
        public void Updating(string value) => loginView?.Updating(value);

        public void StartUpdate() => loginView?.StartUpdate();

        public void UpdateAndroid(string url) => loginView?.UpdateAndroid(url);

        public void UpdateIOS(string url) => loginView?.UpdateIOS(url);

        public void ShowTip(string message) => loginView?.ShowTip(message);
    }
}
