// Stand-ins for the phone platform (the native side the client calls for sign-in, share and update) and for the WeChat sign-in service: plain replacements that print what they are asked and give tokens on this machine.
using System;
using System.Collections;

namespace Native
{
    public static class Phone
    {
        public static void Call(string platform, string method, params string[] args) => UnityEngine.Debug.Log("[" + platform + "] " + method + "(" + string.Join(", ", args) + ")");
    }
}

namespace WeChat
{
    public static class SignIn
    {
        private static Hashtable Token(string openid) => new Hashtable
        {
            ["access_token"] = "access:" + openid + ":" + DateTime.UtcNow.AddHours(2).Ticks,
            ["refresh_token"] = "refresh:" + openid,
            ["openid"] = openid
        };

        public static Hashtable AccessToken(string code) => string.IsNullOrEmpty(code) ? null : Token("o" + code);

        public static Hashtable RefreshToken(string refreshToken) => refreshToken != null && refreshToken.StartsWith("refresh:") ? Token(refreshToken.Substring(8)) : null;

        public static bool Auth(string accessToken, string openid)
        {
            string[] parts = (accessToken ?? string.Empty).Split(':');
            return parts.Length == 3 && parts[0] == "access" && parts[1] == openid && long.TryParse(parts[2], out long expires) && expires > DateTime.UtcNow.Ticks;
        }

        public static Hashtable UserInfo(string accessToken, string openid) => !Auth(accessToken, openid) ? null : new Hashtable
        {
            ["openid"] = openid,
            ["unionid"] = "u" + openid,
            ["nickname"] = "wx_" + openid,
            ["sex"] = 1L,
            ["headimgurl"] = Environment.GetEnvironmentVariable("WECHAT_HEADIMGURL") ?? string.Empty,
            ["city"] = string.Empty
        };
    }
}
