/*
 * A small string-keyed event system, plus a wait instruction for coroutines. All listeners for one
 * type are combined into a multicast delegate, and each dispatch wraps its arguments in a new
 * DSEvent. DSWaitForSeconds waits on scaled game time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DS.Core
{
    public class DSEvent
    {
        public string Type;
        public List<object> Args;
    }

    public class DSEventDispatcher
    {
        private readonly Dictionary<string, Action<DSEvent>> _listeners = new Dictionary<string, Action<DSEvent>>();

        public void AddEventListener(string type, Action<DSEvent> listener)
        {
            _listeners.TryGetValue(type, out Action<DSEvent> listeners);
            // Adding to a missing, null entry yields just the new listener. Adding the same
            // listener twice makes it run twice.
            _listeners[type] = listeners + listener;
        }

        public void DispatchEvent(string type, params object[] args)
        {
            // Types with no listeners are ignored. The args are copied into a fresh list for each
            // dispatch.
            if (_listeners.TryGetValue(type, out Action<DSEvent> listeners)) listeners?.Invoke(new DSEvent { Type = type, Args = new List<object>(args) });
        }
    }

    public class DSWaitForSeconds : CustomYieldInstruction
    {
        private readonly float _end;

        public DSWaitForSeconds(float seconds)
        {
            // The end time is fixed at construction, so any time before the first yield counts
            // toward the wait.
            _end = Time.time + seconds;
        }

        public override bool keepWaiting => Time.time < _end;
    }
}
