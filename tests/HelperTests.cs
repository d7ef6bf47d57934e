using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;
using RSG;
using XLua;
using FloatTween = DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions>;

namespace Tests
{
    /// <summary>
    /// Reaches each helper as a script's obj:Helper(args) does: through the table that
    /// InternalGlobalsExtensions publishes, with the receiver first.
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// The table is filled by that static constructor, and the runtime runs a class constructor
        /// at most once, so calling this before every lookup costs nothing after the first. A
        /// receiver type with no entry makes the indexer throw; a name with no match yields an
        /// empty sequence.
        /// </summary>
        private static IEnumerable<MethodInfo> Helpers(Type receiverType, string name)
        {
            RuntimeHelpers.RunClassConstructor(typeof(InternalGlobalsExtensions).TypeHandle);
            return InternalGlobals.extensionMethodMap[receiverType].Where(m => m.Name == name);
        }

        /// <summary>
        /// Helpers are static, so the target is null and args[0] is the receiver. An exception
        /// thrown inside the helper reaches the caller wrapped in a TargetInvocationException.
        /// </summary>
        private static object Call(Type receiverType, string name, params object[] args)
        {
            return Helpers(receiverType, name).First().Invoke(null, args);
        }

        [Fact]
        public void RegistrationPublishesEveryHelperUnderItsReceiverAndTheArrayCallbacks()
        {
            RuntimeHelpers.RunClassConstructor(typeof(InternalGlobalsExtensions).TypeHandle);
            Dictionary<Type, IEnumerable<MethodInfo>> map = InternalGlobals.extensionMethodMap;
            // The exact counts of receiver types and helpers pin the whole table, so adding or
            // removing a helper means updating both numbers.
            Assert.Equal(26, map.Count);
            Assert.Equal(62, map.Values.Sum(methods => methods.Count()));
            foreach (KeyValuePair<Type, IEnumerable<MethodInfo>> entry in map)
            {
                // Each key must equal its helpers' first parameter type exactly, so a helper
                // written for a base type is listed under that base type and not under the types
                // derived from it.
                Assert.All(entry.Value, m => Assert.Equal(entry.Key, m.GetParameters()[0].ParameterType));
            }
            Assert.NotNull(InternalGlobals.genTryArrayGetPtr);
            Assert.NotNull(InternalGlobals.genTryArraySetPtr);
        }

        [Fact]
        public void PromiseHelpersHandOnTheLoadedObjectBeforeAndAfterResolve()
        {
            PromiseUnity texturePromise = new PromiseUnity();
            Texture2D handedTexture = null;
            // The callback is attached while the promise is still pending, so it runs only on
            // Resolve. The helper returns the same promise so that a script can chain further
            // calls.
            object chained = Call(typeof(PromiseUnity), "ToTexture2D", texturePromise, (Action<Texture2D>)(t => handedTexture = t));
            Texture2D texture = new Texture2D(2, 2);
            texturePromise.Resolve(texture);
            Assert.Same(texturePromise, chained);
            Assert.Same(texture, handedTexture);

            PromiseUnity prefabPromise = new PromiseUnity();
            GameObject prefab = new GameObject("Prefab");
            LuaBehaviour behaviour = prefab.AddComponent<LuaBehaviour>();
            Transform parent = new GameObject("Parent").transform;
            // This promise is resolved before any helper is attached, so the helpers below cover
            // the already-resolved path.
            prefabPromise.Resolve(prefab);
            List<object> handed = new List<object>();
            Call(typeof(PromiseUnity), "ToGameObject", prefabPromise, new Action<GameObject>(handed.Add));
            Call(typeof(PromiseUnity), "ToTransform", prefabPromise, new Action<Transform>(handed.Add));
            Call(typeof(PromiseUnity), "ToLuaBehaviour", prefabPromise, new Action<LuaBehaviour>(handed.Add));
            // Unlike the three before it, this one hands on a new copy under parent, which is why
            // it is checked apart from the others.
            Call(typeof(PromiseUnity), "ToGameObjectInstantiate", prefabPromise, new Action<GameObject>(handed.Add), parent);
            Assert.Equal(new object[] { prefab, prefab.transform, behaviour }, handed.Take(3));
            GameObject copy = (GameObject)handed[3];
            Assert.NotSame(prefab, copy);
            Assert.Same(parent, copy.transform.parent);
        }

        [Fact]
        public void BothToTextureArrayKeepListOrderWithNullForNonTextures()
        {
            Texture2D first = new Texture2D(1, 1);
            Texture2D last = new Texture2D(1, 1);
            List<UnityEngine.Object> loaded = new List<UnityEngine.Object>() { first, new GameObject("NotATexture"), last };
            List<MethodInfo> helpers = Helpers(typeof(List<UnityEngine.Object>), "ToTextureArray").ToList();
            // Two classes each declare a ToTextureArray over the same list type, and both must
            // keep list order and put null where an entry is not a texture.
            Assert.Equal(2, helpers.Select(m => m.DeclaringType).Distinct().Count());
            foreach (MethodInfo helper in helpers)
            {
                Assert.Equal(new Texture2D[] { first, null, last }, (Texture2D[])helper.Invoke(null, new object[] { loaded }));
            }
        }

        [Fact]
        public void FindByHierarchyPathStartsAtARootAndReturnsNullForAMissingName()
        {
            GameObject canvas = new GameObject("PathCanvas");
            GameObject panel = new GameObject("Panel");
            GameObject button = new GameObject("Button");
            panel.transform.SetParent(canvas.transform);
            button.transform.SetParent(panel.transform);
            // The first segment is matched only against root objects, and each later segment
            // against direct children. "Panel/Button" finds nothing because Panel has a parent, so
            // it is not a root.
            Assert.Same(button.transform, Call(typeof(string), "FindByHierarchyPath", "PathCanvas/Panel/Button"));
            Assert.Null(Call(typeof(string), "FindByHierarchyPath", "PathCanvas/Missing/Button"));
            Assert.Null(Call(typeof(string), "FindByHierarchyPath", "Panel/Button"));
        }

        [Fact]
        public void CreateTextureFromAtlasCentresTheRegionOnAClearTexture()
        {
            Color red = new Color(1f, 0f, 0f, 1f);
            Color blue = new Color(0f, 0f, 1f, 1f);
            Texture2D atlas = new Texture2D(4, 4);
            // Red and blue sit at row 2, columns 1 and 2 of the atlas, the region Rect(1, 2, 2,
            // 1). Centring a 2 by 1 block on a 4 by 3 texture offsets it by (4-2)/2 = 1 and
            // (3-1)/2 = 1, so the two pixels land at indices 1*4+1 = 5 and 6. Every other pixel
            // keeps the all-zero clear colour.
            atlas.SetPixels(1, 2, 2, 1, new Color[] { red, blue });
            Texture2D cut = (Texture2D)Call(typeof(Texture2D), "CreateTextureFromAtlas", atlas, new Rect(1f, 2f, 2f, 1f), 4, 3);
            Color[] expected = new Color[12];
            expected[5] = red;
            expected[6] = blue;
            Assert.Equal(expected, cut.GetPixels(0, 0, 4, 3));
        }

        [Fact]
        public void BestFitKeepsAspectScalesCentresAndSwapsSidesWhenRotated()
        {
            Texture2D wide = new Texture2D(200, 100);
            // For 200 by 100 in a 100 by 100 box, the fit factor is min(100/200, 100/100) = 0.5,
            // giving 100 by 50. Scale 0.5 makes that 50 by 25, centred at (25, 37.5). Rotated, the
            // sides become 100 by 200, so the fit factor is 0.5 and the result is 50 by 100 at
            // (25, 0).
            Assert.Equal(new Rect(25f, 37.5f, 50f, 25f), Call(typeof(Texture), "BestFit", wide, 100f, 100f, 0.5f, false));
            Assert.Equal(new Rect(25f, 0f, 50f, 100f), Call(typeof(Texture), "BestFit", wide, 100f, 100f, 1f, true));
        }

        [Fact]
        public void ChangeSkinShowsTheNewSkinsAttachmentsAndRefusesAnUnknownName()
        {
            Spine.SkeletonData data = new Spine.SkeletonData();
            data.Slots.Add(new Spine.SlotData() { Name = "body", AttachmentName = "torso" });
            data.Slots.Add(new Spine.SlotData() { Name = "head", AttachmentName = "hat" });
            Spine.Skin party = new Spine.Skin() { Name = "party" };
            Spine.Attachment torso = new Spine.Attachment();
            Spine.Attachment hat = new Spine.Attachment();
            party.SetAttachment(0, "torso", torso);
            party.SetAttachment(1, "hat", hat);
            data.Skins.Add(party);
            Spine.Unity.SkeletonGraphic graphic = new GameObject("Graphic").AddComponent<Spine.Unity.SkeletonGraphic>();
            graphic.Skeleton = new Spine.Skeleton(data);

            Call(typeof(Spine.Unity.SkeletonGraphic), "ChangeSkin", graphic, "party");
            Assert.Same(torso, graphic.Skeleton.Slots[0].Attachment);
            Assert.Same(hat, graphic.Skeleton.Slots[1].Attachment);

            // An unknown name must fail before anything changes: the inner ArgumentException is
            // checked, and the skin set earlier stays on the skeleton.
            TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => Call(typeof(Spine.Unity.SkeletonGraphic), "ChangeSkin", graphic, "unknown"));
            Assert.IsType<ArgumentException>(refused.InnerException);
            Assert.Same(party, graphic.Skeleton.Skin);
        }

        [Fact]
        public void ArrayCallbacksReadAndWriteElementsAndLeaveOtherObjectsToTheHost()
        {
            RuntimeHelpers.RunClassConstructor(typeof(InternalGlobalsExtensions).TypeHandle);
            Vector3[] points = new Vector3[] { new Vector3(1f, 2f, 3f), new Vector3(4f, 5f, 6f) };
            XLua.LuaDLL.Lua L = new XLua.LuaDLL.Lua();
            // The stack starts empty, so the pushed element lands in stack[0], which is Lua slot
            // 1.
            Assert.True(InternalGlobals.genTryArrayGetPtr(typeof(Vector3[]), L, points, 1));
            Assert.Equal(points[1], L.stack[0]);

            Vector3 written = new Vector3(7f, 8f, 9f);
            L.stack.Add(written);
            // A valueIndex of 2 names Lua slot 2, which is stack[1], the value just added.
            Assert.True(InternalGlobals.genTryArraySetPtr(typeof(Vector3[]), L, points, 0, 2));
            Assert.Equal(written, points[0]);

            // For something that is not an array, both callbacks return false and touch nothing,
            // which the unchanged stack count of 2 confirms.
            Assert.False(InternalGlobals.genTryArrayGetPtr(typeof(string), L, "no array", 0));
            Assert.False(InternalGlobals.genTryArraySetPtr(typeof(string), L, "no array", 0, 1));
            Assert.Equal(2, L.stack.Count);
        }

        [Fact]
        public void DOTweenAndSpineHelpersReachTheirLibraryThroughTheTable()
        {
            AudioSource source = new GameObject("Source").AddComponent<AudioSource>();
            // The tween must target the source itself and end at the requested volume of 0.25.
            FloatTween fade = (FloatTween)Call(typeof(AudioSource), "DOFade", source, 0.25f, 2f);
            Assert.Same(source, fade.target);
            Assert.Equal(0.25f, fade.endValue);

            Spine.SkeletonData data = new Spine.SkeletonData();
            data.Slots.Add(new Spine.SlotData() { Name = "head" });
            Spine.Skin skin = new Spine.Skin();
            skin.SetAttachment(0, "hat", new Spine.Attachment());
            List<string> names = new List<string>();
            // "head" is slot 0 of the skeleton data, so only the attachment names that the skin
            // keeps at index 0 are appended to names.
            Call(typeof(Spine.Skin), "FindNamesForSlot", skin, "head", data, names);
            Assert.Equal(new string[] { "hat" }, names);
        }
    }
}
