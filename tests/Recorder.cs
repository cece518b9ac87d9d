using System;
using System.Collections.Generic;
using System.Reflection;

namespace PhonePc.Tests
{
    /// <summary>
    /// Subscribes to every event of a type and records each call as the event's name and its
    /// arguments, and who sent it.
    /// </summary>
    sealed class Recorder
    {
        public readonly List<string> Lines = new List<string>();
        public readonly List<object> Senders = new List<object>();

        /// <summary>
        /// stMethod is "On" for handlers with no sender, "OnFrom" for those whose first parameter
        /// is the sender. Returns the call that removes every handler added.
        /// </summary>
        public Action Subscribe(object source, Type eventsType, string stMethod)
        {
            Action remove = () => { };
            foreach (EventInfo info in eventsType.GetEvents()) {
                Delegate handler = Delegate.CreateDelegate(info.EventHandlerType, new Handler(this, info.Name), stMethod);
                info.AddEventHandler(source, handler);
                remove += () => info.RemoveEventHandler(source, handler);
            }
            return remove;
        }

        sealed class Handler
        {
            readonly Recorder roRecorder;
            readonly string stName;

            public Handler(Recorder recorder, string name)
            {
                roRecorder = recorder;
                stName = name;
            }

            void Add(object sender, params object[] args)
            {
                string stLine = stName;
                foreach (object arg in args) {
                    stLine += " " + (arg ?? "null");
                }
                roRecorder.Senders.Add(sender);
                roRecorder.Lines.Add(stLine);
            }

            public void On() { Add(null); }
            public void On(int n) { Add(null, n); }
            public void On(string st) { Add(null, st); }
            public void On(int n, string st) { Add(null, n, st); }
            public void On(string st1, string st2) { Add(null, st1, st2); }
            public void OnFrom(object sender, EventArgs e) { Add(sender, e); }
            public void OnFrom(object sender, int n) { Add(sender, n); }
            public void OnFrom(object sender, string st) { Add(sender, st); }
            public void OnFrom(object sender, int n, string st) { Add(sender, n, st); }
            public void OnFrom(object sender, string st1, string st2) { Add(sender, st1, st2); }
        }
    }
}
