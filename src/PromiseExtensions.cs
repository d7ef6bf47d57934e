using System;

namespace RSG
{
    /// <summary>
    /// Hands the loaded object of a promise on as the type a script asks for. Each returns the same
    /// promise so that calls chain.
    /// </summary>
    public static class PromiseExtensions
    {
        public static PromiseUnity ToTexture2D(this PromiseUnity promise, Action<UnityEngine.Texture2D> resolve)
        {
            return promise.Then(loaded => resolve(loaded as UnityEngine.Texture2D));
        }

        public static PromiseUnity ToGameObject(this PromiseUnity promise, Action<UnityEngine.GameObject> resolve)
        {
            return promise.Then(loaded => resolve(loaded as UnityEngine.GameObject));
        }

        /// <summary>
        /// Hands on a copy of the loaded GameObject, made as a child of parent.
        /// </summary>
        public static PromiseUnity ToGameObjectInstantiate(this PromiseUnity promise, Action<UnityEngine.GameObject> resolve, UnityEngine.Transform parent)
        {
            return promise.Then(loaded => resolve(UnityEngine.Object.Instantiate((UnityEngine.GameObject)loaded, parent)));
        }

        public static PromiseUnity ToTransform(this PromiseUnity promise, Action<UnityEngine.Transform> resolve)
        {
            return promise.Then(loaded => resolve(((UnityEngine.GameObject)loaded).transform));
        }

        public static PromiseUnity ToLuaBehaviour(this PromiseUnity promise, Action<global::LuaBehaviour> resolve)
        {
            return promise.Then(loaded => resolve(((UnityEngine.GameObject)loaded).GetComponent<global::LuaBehaviour>()));
        }
    }
}
