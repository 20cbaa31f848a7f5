/*
 * Thin wrappers that forward login, update, share and browser requests to Phone.Call. Each passes
 * a platform name, a method name and its string arguments unchanged.
 */
using Native;

namespace PHZ
{
    public class PlatformAndroid
    {
        /// <summary>
        /// The Android wrapper is used through this one instance, while the iOS wrapper below is a
        /// static class.
        /// </summary>
        public static readonly PlatformAndroid Instance = new PlatformAndroid();

        public void WeChatLogin() => Phone.Call("Android", "WeChatLogin");

        public void UpdateApp(string url) => Phone.Call("Android", "UpdateApp", url);

        public void ShareLink(string url, string title, string text) => Phone.Call("Android", "ShareLink", url, title, text);

        public void ShareImage(string path) => Phone.Call("Android", "ShareImage", path);
    }

    /// <summary>
    /// iOS has no UpdateApp; the nearest call here is OpenSafari with a URL.
    /// </summary>
    public static class PlatformIOS
    {
        public static void WXLogin() => Phone.Call("iOS", "WXLogin");

        public static void OpenSafari(string url) => Phone.Call("iOS", "OpenSafari", url);

        public static void ShareLink(string url, string title, string text) => Phone.Call("iOS", "ShareLink", url, title, text);

        public static void ShareImage(string path) => Phone.Call("iOS", "ShareImage", path);
    }
}
