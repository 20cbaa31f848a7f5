/*
 * Push-to-talk. Pressing the button starts the default microphone; releasing it or reaching ten
 * seconds stops it, stores the recording through Record and sends an interaction carrying the
 * returned name for the local player's seat. OnUpdate must be called every frame, or the time
 * limit never triggers and the stored length stays 0.
 */
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public class VoiceView
    {
        /// <summary>
        /// Matches the clip length requested from Microphone.Start, so recording stops when the
        /// buffer is full.
        /// </summary>
        private const int MaxSeconds = 10;
        private AudioClip _clip;
        private float _time;

        public VoiceView(GButton button)
        {
            button.onTouchBegin.Add(() =>
            {
                // A null device means the default microphone; the buffer is non-looping and
                // samples at Record.Frequency.
                _clip = Microphone.Start(null, false, MaxSeconds, Record.Frequency);
                _time = 0;
            });
            // The touch-end handler and the time limit both go through Stop.
            button.onTouchEnd.Add(Stop);
        }

        public void OnUpdate(float deltaTime)
        {
            // _time grows only while a clip is active, and it becomes the length passed to
            // Record.Upload.
            if (_clip != null && (_time += deltaTime) >= MaxSeconds) Stop();
        }

        private void Stop()
        {
            // Makes the second call a no-op, for example a touch end arriving after the time limit
            // already stopped recording.
            if (_clip == null) return;
            Microphone.End(null);
            string name = Record.Upload(_clip, _time);
            _clip = null;
            ControllerManager.GetController<GameController>().SendInteraction(DataManager.CurrenRoom.SelfPlayer.Seat, 2, name);
        }
    }
}
