/*
 * Downloads an image from a URL and hands it back as a Unity texture. The callback gets null when
 * the URL is empty, the download fails or the bytes do not decode. The download runs as a
 * coroutine on GameApplication.Instance.
 */
using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

namespace PHZ
{
    public static class HeadLoad
    {
        /// <summary>
        /// One HttpClient is shared by every download for the life of the app.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();

        public static void LoadHead(string url, Action<Texture> callback)
        {
            // An empty URL calls back at once, before any coroutine starts.
            if (string.IsNullOrEmpty(url)) callback(null);
            else GameApplication.Instance.StartCoroutine(Load(url, callback));
        }

        private static IEnumerator Load(string url, Action<Texture> callback)
        {
            Task<byte[]> download = Http.GetByteArrayAsync(url);
            while (!download.IsCompleted) yield return null;
            // The 2x2 size is only a placeholder; LoadImage resizes it to the decoded image.
            var texture = new Texture2D(2, 2) { name = url };
            // IsCompletedSuccessfully is checked first, so Result is never read on a faulted or
            // cancelled task.
            callback(download.IsCompletedSuccessfully && texture.LoadImage(download.Result) ? texture : null);
        }
    }
}
