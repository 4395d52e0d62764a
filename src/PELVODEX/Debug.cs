/*
 * Sends messages to Unity's console behind a global on/off switch, optionally wrapping them in
 * rich-text color tags, and passes the same text to a subscribed string callback. Log is LogHeader
 * with an empty header.
 */
using System;
using UnityEngine;

namespace PELVODEX {
    /// <summary>
    /// Debug Utility
    /// </summary>
    public class Debug : MonoBehaviour {
        static bool _IsActive = true;
        public static bool IsActive {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// If assigned, it gets each logged message; default-colored messages reach it wrapped in
        /// white tags, while the Unity console gets them untagged.
        /// </summary>
        public static StringDelegate debugDelegate;
        public delegate void StringDelegate(string message);

        public static void Log(object message, DColor dColor = DColor.Default) {
            if (!IsActive)
                return;

            LogHeader("", message, dColor);
        }
        public static void LogHeader(string header, object message, DColor dColor = DColor.Default) {
            if (!IsActive)
                return;

            // A header "Net" becomes "Net: "; an empty header adds no separator.
            if (!string.IsNullOrEmpty(header))
                header += ": "; // Separator

            if (dColor == DColor.Default) {
                UnityEngine.Debug.Log(header + message);

                if (debugDelegate != null)
                    debugDelegate("<color=white>" + header + message + "</color>");
            }
            else {
                // The lowercased enum name becomes the tag color, e.g. DColor.Lime gives
                // "<color=lime>".
                UnityEngine.Debug.Log("<color=" + dColor.ToString().ToLower() + ">" + header + message + "</color>");

                if (debugDelegate != null)
                    debugDelegate("<color=" + dColor.ToString().ToLower() + ">" + header + message + "</color>");
            }
        }
    }

    public enum DColor {
        Default,
        Red,
        Lime,
        Blue,
        Yellow,
        Orange,
        Aqua,
        Magenta
    }
}
