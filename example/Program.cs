/*
 * Publishes the helper table, then calls helpers by reflection through their receiver type and
 * name, as a script's method call reaches them, and prints each result. The promise handler is
 * added before Resolve, so it waits and runs inside Resolve. The last step shares one Lua state
 * across three callback calls, and the stack indices it prints rest on that order.
 */
using System;
using System.Linq;
using UnityEngine;
using XLua;

namespace Example
{
    /// <summary>
    /// Does the host's part, as xLua does in the game: makes the first use of
    /// InternalGlobalsExtensions, then calls helpers as a script's obj:Helper(args) reaches them,
    /// and reads and writes an array element through the installed callbacks.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Invokes the helper found by name under the receiver's type, with the receiver first.
        /// </summary>
        private static object Call(Type receiverType, string name, params object[] args)
        {
            // First throws when no helper has that name; the target is null because the helpers
            // are static, and the receiver travels as args[0].
            return InternalGlobals.extensionMethodMap[receiverType].First(m => m.Name == name).Invoke(null, args);
        }

        private static void Main()
        {
            // Runs the static constructor now, as a first use would, so that what it installs is
            // in place before the map is read on the next line.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(InternalGlobalsExtensions).TypeHandle);
            Console.WriteLine("helpers published for " + InternalGlobals.extensionMethodMap.Count + " receiver types");

            RSG.PromiseUnity promise = new RSG.PromiseUnity();
            Call(typeof(RSG.PromiseUnity), "ToTexture2D", promise, (Action<Texture2D>)(t => Console.WriteLine("ToTexture2D: " + t.name + " " + t.width + "x" + t.height)));
            Texture2D loaded = new Texture2D(256, 128);
            loaded.name = "Banner";
            promise.Resolve(loaded);

            GameObject canvas = new GameObject("Canvas");
            GameObject panel = new GameObject("Panel");
            panel.transform.SetParent(canvas.transform);
            new GameObject("Button").transform.SetParent(panel.transform);
            Transform found = (Transform)Call(typeof(string), "FindByHierarchyPath", "Canvas/Panel/Button");
            Console.WriteLine("FindByHierarchyPath Canvas/Panel/Button: " + (found == null ? "none" : found.gameObject.name));

            // For the 256x128 texture in a 100x100 box: fit is min(100/256, 100/128) = 0.390625,
            // which gives 100x50 at x 0, y 25.
            Rect fit = (Rect)Call(typeof(Texture), "BestFit", loaded, 100f, 100f, 1f, false);
            Console.WriteLine("BestFit in 100x100: x " + fit.x + ", y " + fit.y + ", " + fit.width + "x" + fit.height);

            AudioSource music = new GameObject("Music").AddComponent<AudioSource>();
            DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> fade =
                (DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions>)Call(typeof(AudioSource), "DOFade", music, 0f, 1.5f);
            Console.WriteLine("DOFade: " + ((AudioSource)fade.target).gameObject.name + " to " + fade.endValue + " in " + fade.duration + "s");

            Vector3[] points = new Vector3[] { new Vector3(1f, 2f, 3f), new Vector3(4f, 5f, 6f) };
            XLua.LuaDLL.Lua L = new XLua.LuaDLL.Lua();
            // This get pushes points[1] to slot 0. The value added next sits at slot 1, which is 2
            // when counted from 1, as the set reads it. The second get then pushes the new element
            // to slot 2.
            InternalGlobals.genTryArrayGetPtr(typeof(Vector3[]), L, points, 1);
            Console.WriteLine("points[1] before: " + L.stack[0]);
            L.stack.Add(new Vector3(7f, 8f, 9f));
            InternalGlobals.genTryArraySetPtr(typeof(Vector3[]), L, points, 1, 2);
            InternalGlobals.genTryArrayGetPtr(typeof(Vector3[]), L, points, 1);
            Console.WriteLine("points[1] after: " + L.stack[2]);
        }
    }
}
