// Stand-in for Stan's Assets' event system (UnionAssets.FLE: EventDispatcher, CEvent, DataEventHandlerFunction):
// listeners by event name, each called with a CEvent carrying the data. Only what src/ calls.
using System.Collections.Generic;
using UnityEngine;

namespace UnionAssets.FLE
{
    public delegate void DataEventHandlerFunction(CEvent e);

    public class CEvent
    {
        internal CEvent(object data)
        {
            this.data = data;
        }

        public object data { get; private set; }
    }

    public class EventDispatcher : MonoBehaviour
    {
        readonly Dictionary<string, List<DataEventHandlerFunction>> listeners = new Dictionary<string, List<DataEventHandlerFunction>>();

        public void addEventListener(string eventName, DataEventHandlerFunction handler)
        {
            List<DataEventHandlerFunction> handlers;
            if (!listeners.TryGetValue(eventName, out handlers))
            {
                handlers = new List<DataEventHandlerFunction>();
                listeners.Add(eventName, handlers);
            }
            handlers.Add(handler);
        }

        public void removeEventListener(string eventName, DataEventHandlerFunction handler)
        {
            List<DataEventHandlerFunction> handlers;
            if (listeners.TryGetValue(eventName, out handlers))
            {
                handlers.Remove(handler);
            }
        }

        // Calls the listeners registered when the event is sent; a listener may add or remove listeners meanwhile.
        internal void dispatch(string eventName, object data)
        {
            List<DataEventHandlerFunction> handlers;
            if (!listeners.TryGetValue(eventName, out handlers))
            {
                return;
            }
            var e = new CEvent(data);
            foreach (var handler in handlers.ToArray())
            {
                handler(e);
            }
        }
    }
}
