/*
 * Keeps voice messages as small files in a "voice" folder under the app's persistent data path.
 * Upload writes a file named by a new GUID whose only content is the sample count for the given
 * length. DownLoad reads that count back, creates a mono clip of that many samples at Frequency
 * and plays it. CrealRecord deletes the files that have been played.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace PHZ
{
    public static class Record
    {
        /// <summary>
        /// Samples per second, shared with VoiceView's microphone recording.
        /// </summary>
        public const int Frequency = 8000;
        /// <summary>
        /// Paths of files played since the last CrealRecord; a name played twice is added twice.
        /// </summary>
        private static readonly List<string> _downloaded = new List<string>();

        /// <summary>
        /// Computed on every access, so it always follows Application.persistentDataPath.
        /// </summary>
        private static string Store => Path.Combine(Application.persistentDataPath, "voice");

        public static string Upload(AudioClip clip, float seconds)
        {
            Directory.CreateDirectory(Store);
            string name = Guid.NewGuid().ToString("N");
            // The seconds are converted to a truncated sample count; for example, 2.5 seconds
            // stores "20000".
            File.WriteAllText(Path.Combine(Store, name), ((int)(seconds * Frequency)).ToString());
            return name;
        }

        public static void DownLoad(string name, int seat)
        {
            // GetFileName drops any directory part of the name, so lookups stay inside Store.
            string path = Path.Combine(Store, Path.GetFileName(name));
            // An unknown name is ignored with no error and no sound.
            if (!File.Exists(path)) return;
            _downloaded.Add(path);
            // Plays at world origin; the seat argument does not affect playback.
            AudioSource.PlayClipAtPoint(AudioClip.Create(name, int.Parse(File.ReadAllText(path)), 1, Frequency, false), Vector3.zero);
        }

        public static void CrealRecord()
        {
            // File.Delete does not throw for a missing file, so a duplicate entry is harmless.
            _downloaded.ForEach(File.Delete);
            _downloaded.Clear();
        }
    }
}
