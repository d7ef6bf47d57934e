using System;
using System.Collections.Generic;

namespace RSG
{
    /// <summary>
    /// A promise of one loaded object. Handlers added before the object arrives wait for it; a
    /// handler added after it arrived runs at once.
    /// </summary>
    public class PromiseUnity
    {
        private readonly List<Action<UnityEngine.Object>> handlers = new List<Action<UnityEngine.Object>>();

        private bool resolved;

        private UnityEngine.Object loaded;

        /// <summary>
        /// Runs onResolved with the loaded object once the promise is resolved, and returns this
        /// promise so that calls chain.
        /// </summary>
        public PromiseUnity Then(Action<UnityEngine.Object> onResolved)
        {
            if (resolved)
            {
                onResolved(loaded);
            }
            else
            {
                handlers.Add(onResolved);
            }
            return this;
        }

        /// <summary>
        /// Delivers the loaded object to every waiting handler.
        /// </summary>
        public void Resolve(UnityEngine.Object value)
        {
            loaded = value;
            resolved = true;
            foreach (Action<UnityEngine.Object> handler in handlers)
            {
                handler(value);
            }
            handlers.Clear();
        }
    }
}
