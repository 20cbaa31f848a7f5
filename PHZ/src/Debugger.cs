/*
 * Wraps logging so normal logs are hidden in ReleaseOnline mode while errors are always reported.
 */
using UnityEngine;

namespace PHZ
{
    public static class Debugger
    {
        public static void Log(string message)
        {
            if (GameApplication.Instance.debug != DebugModel.ReleaseOnline) Debug.Log(message);
        }

        public static void LogError(string message) => Debug.LogError(message);
    }
}
