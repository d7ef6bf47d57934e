/*
 * Lists which static extension methods a Lua script may call on which host types, and hooks two
 * array-access callbacks into the shared globals. Each method is fetched as a MethodInfo by
 * wrapping its method group in a private delegate type whose parameter list names one exact
 * overload; the delegate is built only to read its Method property and is never invoked. The map
 * from receiver type to method list, and the two callbacks, are written to static fields of the
 * base class, so all state here is shared and set once during type initialization. Adding a helper
 * means declaring a delegate that mirrors its signature and adding that delegate's Method under
 * its receiver's key.
 */
using System;
using XLua.LuaDLL;

namespace XLua
{
    using System.Collections.Generic;

    using System.Reflection;

    /// <summary>
    /// Derives from XLua.InternalGlobals to reach and fill its static fields. It has no instance
    /// members; its whole effect comes from the static constructor. Being internal, it is visible
    /// only inside this assembly.
    /// </summary>
    internal class InternalGlobalsExtensions : XLua.InternalGlobals
    {
        /// <summary>
        /// Under the C# rules this runs at most once, before the first instance is created or a
        /// static member of this class is accessed, and the runtime picks that moment. Each
        /// assignment overwrites the base class's static field, so later code assigning the same
        /// fields would replace this table and these callbacks. The Dictionary initializer calls
        /// Add for each entry, so a type listed twice as a key throws. That would make this type's
        /// initialization fail, which is why every key appears exactly once.
        /// </summary>
        static InternalGlobalsExtensions()
        {
            // Publishes the table through the base class's static field. Until this static
            // constructor has run, the field holds nothing from this file, so script calls on
            // these types find none of the helpers listed here.
            //
            // Each key is the type a script object must have for the listed methods to appear on
            // it. It matches the first parameter of every method in its list, which is the
            // receiver of the extension call. A method listed under the wrong key would be offered
            // on objects it cannot accept.
            InternalGlobals.extensionMethodMap =
                new Dictionary<Type, IEnumerable<MethodInfo>>()
            {
                {
                    typeof(RSG.PromiseUnity),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE0(RSG.PromiseExtensions.ToTexture2D).Method,
                        new __GEN_DELEGATE1(RSG.PromiseExtensions.ToGameObject).Method,
                        new __GEN_DELEGATE2(RSG.PromiseExtensions.ToGameObjectInstantiate).Method,
                        new __GEN_DELEGATE3(RSG.PromiseExtensions.ToTransform).Method,
                        new __GEN_DELEGATE4(RSG.PromiseExtensions.ToLuaBehaviour).Method,
                        
                    }
                },
                {
                    typeof(List<UnityEngine.Object>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE5(LBLibraryUnityContainerCore.ContainerCoreXLua.LuaBehaviour.LuaExtensions.ToTextureArray).Method,
						new __GEN_DELEGATE6(LBLibraryUnityContainerCore.ContainerCoreXLua.LuaBehaviour.LuaExtensions.ToTextureArray).Method,
                        new __GEN_DELEGATE11(ContainerCoreMain.Extensions.ToTextureArray).Method,
                    }
                },
                {
                    typeof(string),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE7(ContainerCoreMain.Extensions.FindByHierarchyPath).Method
                    }
                },
                {
                    typeof(UnityEngine.Texture2D),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE8(ContainerCoreMain.Extensions.CreateTextureFromAtlas).Method
                    }
                },
                {
                    typeof(UnityEngine.Texture),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE9(ContainerCoreMain.Extensions.BestFit).Method,
                    }
                },
                {
                    typeof(Spine.Unity.SkeletonGraphic),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE10(ContainerCoreMain.Extensions.ChangeSkin).Method,
                    }
                },
				{
                    typeof(UnityEngine.UI.LayoutElement),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE12(DG.Tweening.DOTweenModuleUI.DOFlexibleSize).Method,
                        new __GEN_DELEGATE13(DG.Tweening.DOTweenModuleUI.DOMinSize).Method,
                        new __GEN_DELEGATE14(DG.Tweening.DOTweenModuleUI.DOPreferredSize).Method,
                    }
                },
                {
                    typeof(UnityEngine.UI.Outline),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE15(DG.Tweening.DOTweenModuleUI.DOColor).Method,
                        new __GEN_DELEGATE16(DG.Tweening.DOTweenModuleUI.DOFade).Method,
                        new __GEN_DELEGATE17(DG.Tweening.DOTweenModuleUI.DOScale).Method,
                    }
                },


                {
                    typeof(UnityEngine.AudioSource),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE18(DG.Tweening.DOTweenModuleAudio.DOFade).Method,
                        new __GEN_DELEGATE19(DG.Tweening.DOTweenModuleAudio.DOPitch).Method,
                    }
                },
                {
                    typeof(UnityEngine.Audio.AudioMixer),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE20(DG.Tweening.DOTweenModuleAudio.DOSetFloat).Method,
                        new __GEN_DELEGATE21(DG.Tweening.DOTweenModuleAudio.DOComplete).Method,
                        new __GEN_DELEGATE22(DG.Tweening.DOTweenModuleAudio.DOKill).Method,
                        new __GEN_DELEGATE23(DG.Tweening.DOTweenModuleAudio.DOFlip).Method,
                        new __GEN_DELEGATE24(DG.Tweening.DOTweenModuleAudio.DOGoto).Method,
                        new __GEN_DELEGATE25(DG.Tweening.DOTweenModuleAudio.DOPause).Method,
                        new __GEN_DELEGATE26(DG.Tweening.DOTweenModuleAudio.DOPlay).Method,
                        new __GEN_DELEGATE27(DG.Tweening.DOTweenModuleAudio.DOPlayBackwards).Method,
                        new __GEN_DELEGATE28(DG.Tweening.DOTweenModuleAudio.DOPlayForward).Method,
                        new __GEN_DELEGATE29(DG.Tweening.DOTweenModuleAudio.DORestart).Method,
                        new __GEN_DELEGATE30(DG.Tweening.DOTweenModuleAudio.DORewind).Method,
                        new __GEN_DELEGATE31(DG.Tweening.DOTweenModuleAudio.DOSmoothRewind).Method,
                        new __GEN_DELEGATE32(DG.Tweening.DOTweenModuleAudio.DOTogglePause).Method,
                    }
                },
                {
                    typeof(UnityEngine.Light),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE33(DG.Tweening.ShortcutExtensions.DOColor).Method,
                        new __GEN_DELEGATE34(DG.Tweening.ShortcutExtensions.DOIntensity).Method,
                        new __GEN_DELEGATE35(DG.Tweening.ShortcutExtensions.DOShadowStrength).Method,
						new __GEN_DELEGATE37(DG.Tweening.ShortcutExtensions.DOBlendableColor).Method,
                    }
                },
                {
                    typeof(UnityEngine.LineRenderer),
                    new List<MethodInfo>() {
						new __GEN_DELEGATE36(DG.Tweening.ShortcutExtensions.DOColor).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE38(DG.Tweening.TweenSettingsExtensions.From).Method,
                        new __GEN_DELEGATE44(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE39(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                        new __GEN_DELEGATE40(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE41(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                        new __GEN_DELEGATE42(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Vector3,DG.Tweening.Plugins.Options.QuaternionOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE43(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Rect,UnityEngine.Rect,DG.Tweening.Plugins.Options.RectOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE45(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE46(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },
                {
                    typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions>),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE47(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                        new __GEN_DELEGATE48(DG.Tweening.TweenSettingsExtensions.SetOptions).Method,
                    }
                },

                {
                    typeof(Spine.VertexAttachment),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE49(Spine.SkeletonExtensions.IsWeighted).Method,
                    }
                },
                {
                    typeof(Spine.Attachment),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE50(Spine.SkeletonExtensions.IsRenderable).Method,
                    }
                },
                {
                    typeof(Spine.TransformMode),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE51(Spine.SkeletonExtensions.InheritsRotation).Method,
                        new __GEN_DELEGATE52(Spine.SkeletonExtensions.InheritsScale).Method,
                    }
                },
                {
                    typeof(Spine.Skeleton),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE53(Spine.SkeletonExtensions.SetDrawOrderToSetupPose).Method,
                        new __GEN_DELEGATE54(Spine.SkeletonExtensions.SetSlotAttachmentsToSetupPose).Method,
                        new __GEN_DELEGATE55(Spine.SkeletonExtensions.SetSlotAttachmentToSetupPose).Method,
                        new __GEN_DELEGATE56(Spine.SkeletonExtensions.PoseWithAnimation).Method,
                    }
                },


                {
                    typeof(Spine.Animation),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE57(Spine.SkeletonExtensions.PoseSkeleton).Method,
                        new __GEN_DELEGATE58(Spine.SkeletonExtensions.SetKeyedItemsToSetupPose).Method,
                    }
                },

                {
                    typeof(Spine.TrackEntry),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE59(Spine.SkeletonExtensions.AllowImmediateQueue).Method,
                    }
                },

                {
                    typeof(Spine.Skin),
                    new List<MethodInfo>() {
                        new __GEN_DELEGATE60(Spine.SkeletonExtensions.FindNamesForSlot).Method,
                        new __GEN_DELEGATE61(Spine.SkeletonExtensions.FindAttachmentsForSlot).Method,
                    }
                },

            };


            // This is a method-group conversion. StaticLuaCallbacks.__tryArrayGet is bound to the
            // delegate type the base field declares, so this compiles only while that callback's
            // parameters and return type fit it. Neither this line nor the map assignment reads
            // the other's result, so their order does not matter.
            InternalGlobals.genTryArrayGetPtr = StaticLuaCallbacks.__tryArrayGet;

            // This is the setter counterpart of the previous line, bound the same way. The two
            // callbacks are assigned in the same constructor, so once it finishes both are set
            // together with the map.
            InternalGlobals.genTryArraySetPtr = StaticLuaCallbacks.__tryArraySet;
        }

        /// <summary>
        /// These delegate types exist only to pick one overload per map entry. Writing new
        /// __GEN_DELEGATEn(Method) makes the compiler resolve the method group against this exact
        /// parameter list, and .Method then yields that overload's MethodInfo. If a target's
        /// signature changes, the build fails here rather than pointing at another overload. The
        /// number in each name only has to be unique and need not follow list order. This one takes
        /// a PromiseUnity and a Texture2D callback.
        /// </summary>
        private delegate RSG.PromiseUnity __GEN_DELEGATE0(RSG.PromiseUnity promise, System.Action<UnityEngine.Texture2D> resolve);
        /// <summary>
        /// This has the same shape as the Texture2D variant but takes a GameObject callback. All
        /// five promise helpers return PromiseUnity, which is the key type itself, so the same
        /// helpers are offered again on their result.
        /// </summary>
        private delegate RSG.PromiseUnity __GEN_DELEGATE1(RSG.PromiseUnity promise, System.Action<UnityEngine.GameObject> resolve);
        /// <summary>
        /// A Transform parent follows the callback, which makes this the only three-argument
        /// promise helper.
        /// </summary>
        private delegate RSG.PromiseUnity __GEN_DELEGATE2(RSG.PromiseUnity promise, System.Action<UnityEngine.GameObject> resolve, UnityEngine.Transform parent);
        private delegate RSG.PromiseUnity __GEN_DELEGATE3(RSG.PromiseUnity promise, System.Action<UnityEngine.Transform> resolve);
        /// <summary>
        /// global:: resolves the callback type from the root namespace instead of searching XLua
        /// first. The name LuaBehaviour also appears as a qualifying segment in one of the map's
        /// method paths.
        /// </summary>
        private delegate RSG.PromiseUnity __GEN_DELEGATE4(RSG.PromiseUnity promise, System.Action<global::LuaBehaviour> resolve);
        /// <summary>
        /// Turns a list into a Texture2D array. The key is the closed type
        /// List&lt;UnityEngine.Object&gt;, not List&lt;T&gt; in general.
        /// </summary>
        private delegate UnityEngine.Texture2D[] __GEN_DELEGATE5(List<UnityEngine.Object> list);
        private delegate UnityEngine.Texture2D[] __GEN_DELEGATE6(List<UnityEngine.Object> list);
        /// <summary>
        /// The path string itself is the receiver, so this helper sits under typeof(string) and is
        /// offered on script strings. It returns a Transform.
        /// </summary>
        private delegate UnityEngine.Transform __GEN_DELEGATE7(string path);
        /// <summary>
        /// The receiver is the source Texture2D, followed by a Rect and two ints in this order.
        /// Reordering the target method's parameters would stop the registration from compiling.
        /// </summary>
        private delegate UnityEngine.Texture2D __GEN_DELEGATE8(UnityEngine.Texture2D mainTexture, UnityEngine.Rect rect, int fullWidth, int fullHeight);
        /// <summary>
        /// This is registered under the base type Texture rather than Texture2D. It takes width,
        /// height, scale and a rotation flag, and returns a Rect.
        /// </summary>
        private delegate UnityEngine.Rect __GEN_DELEGATE9(UnityEngine.Texture tex, float width, float height, float scale, bool isRotate);
        /// <summary>
        /// It returns void, so the helper acts on the SkeletonGraphic only by side effect, with the
        /// skin given by name.
        /// </summary>
        private delegate void __GEN_DELEGATE10(Spine.Unity.SkeletonGraphic sg, string skinName);
        /// <summary>
        /// This binds a helper in ContainerCoreMain.Extensions, so the
        /// List&lt;UnityEngine.Object&gt; key holds methods from two different classes.
        /// </summary>
        private delegate UnityEngine.Texture2D[] __GEN_DELEGATE11(List<UnityEngine.Object> list);
        /// <summary>
        /// The three LayoutElement delegates share one signature, which works because each binds a
        /// different method name. The signature only has to single out an overload within that one
        /// name. They return the Vector2 tweener, whose closed type has its own key below, so
        /// SetOptions is offered on the result.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> __GEN_DELEGATE12(UnityEngine.UI.LayoutElement target, UnityEngine.Vector2 endValue, float duration, bool snapping);
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> __GEN_DELEGATE13(UnityEngine.UI.LayoutElement target, UnityEngine.Vector2 endValue, float duration, bool snapping);
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> __GEN_DELEGATE14(UnityEngine.UI.LayoutElement target, UnityEngine.Vector2 endValue, float duration, bool snapping);
        /// <summary>
        /// The return type equals the Color tweener key, so From and the alphaOnly SetOptions are
        /// offered on the result.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> __GEN_DELEGATE15(UnityEngine.UI.Outline target, UnityEngine.Color endValue, float duration);
        /// <summary>
        /// It takes a float end value but still returns the Color tweener type.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> __GEN_DELEGATE16(UnityEngine.UI.Outline target, float endValue, float duration);
        /// <summary>
        /// A Vector2 end value goes with the returned Vector2 tweener.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> __GEN_DELEGATE17(UnityEngine.UI.Outline target, UnityEngine.Vector2 endValue, float duration);
        /// <summary>
        /// The float tweeners returned by the audio and light helpers have no key in this map, so
        /// no settings helpers are registered for them here.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions> __GEN_DELEGATE18(UnityEngine.AudioSource target, float endValue, float duration);
        private delegate DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions> __GEN_DELEGATE19(UnityEngine.AudioSource target, float endValue, float duration);
        /// <summary>
        /// On the mixer, the float's name string comes before the end value and the duration.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions> __GEN_DELEGATE20(UnityEngine.Audio.AudioMixer target, string floatName, float endValue, float duration);
        /// <summary>
        /// The mixer entries from here on return int rather than a tweener, so no tween settings
        /// are registered for their result. This one takes a bool named withCallbacks, and the next
        /// takes one named complete.
        /// </summary>
        private delegate int __GEN_DELEGATE21(UnityEngine.Audio.AudioMixer target, bool withCallbacks);
        private delegate int __GEN_DELEGATE22(UnityEngine.Audio.AudioMixer target, bool complete);
        /// <summary>
        /// Takes only the mixer.
        /// </summary>
        private delegate int __GEN_DELEGATE23(UnityEngine.Audio.AudioMixer target);
        /// <summary>
        /// Takes a float target position plus a flag that decides whether to play.
        /// </summary>
        private delegate int __GEN_DELEGATE24(UnityEngine.Audio.AudioMixer target, float to, bool andPlay);
        /// <summary>
        /// __GEN_DELEGATE25 through __GEN_DELEGATE32 share this mixer-only signature. That is fine
        /// because each wraps a differently named method.
        /// </summary>
        private delegate int __GEN_DELEGATE25(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE26(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE27(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE28(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE29(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE30(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE31(UnityEngine.Audio.AudioMixer target);
        private delegate int __GEN_DELEGATE32(UnityEngine.Audio.AudioMixer target);
        /// <summary>
        /// The color, intensity and shadow-strength Light helpers return TweenerCore types.
        /// __GEN_DELEGATE37, also listed under Light, returns the base Tweener type.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> __GEN_DELEGATE33(UnityEngine.Light target, UnityEngine.Color endValue, float duration);
        private delegate DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions> __GEN_DELEGATE34(UnityEngine.Light target, float endValue, float duration);
        private delegate DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions> __GEN_DELEGATE35(UnityEngine.Light target, float endValue, float duration);
        /// <summary>
        /// Takes both a start and an end value, each a Color2, before the duration, whereas the
        /// other shortcuts here take only an end value.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE36(UnityEngine.LineRenderer target, DG.Tweening.Color2 startValue, DG.Tweening.Color2 endValue, float duration);
        /// <summary>
        /// This is listed under Light with __GEN_DELEGATE33 to __GEN_DELEGATE35 although its number
        /// comes after the LineRenderer one. It returns a plain Tweener.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE37(UnityEngine.Light target, UnityEngine.Color endValue, float duration);
        /// <summary>
        /// The receiver is the Color tweener itself. The float fromAlphaValue plus two flags
        /// selects one From overload among those sharing that name.
        /// </summary>
        private delegate DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> __GEN_DELEGATE38(DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> t, float fromAlphaValue, bool setImmediately, bool isRelative);
        /// <summary>
        /// __GEN_DELEGATE39 through __GEN_DELEGATE48 all bind the one name SetOptions, so the
        /// parameter list alone chooses the overload read. Each pair differs by an AxisConstraint
        /// argument placed before snapping.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE39(DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> t, bool snapping);
        private delegate DG.Tweening.Tweener __GEN_DELEGATE40(DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> t, DG.Tweening.AxisConstraint axisConstraint, bool snapping);
        /// <summary>
        /// These are the Vector4 counterparts of the Vector2 pair, again with and without
        /// AxisConstraint.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE41(DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions> t, bool snapping);
        private delegate DG.Tweening.Tweener __GEN_DELEGATE42(DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions> t, DG.Tweening.AxisConstraint axisConstraint, bool snapping);
        /// <summary>
        /// The key's closed type pairs Quaternion with Vector3 as its second type argument, and
        /// this receiver must name that same pairing to compile against the intended overload.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE43(DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Vector3,DG.Tweening.Plugins.Options.QuaternionOptions> t, bool useShortest360Route);
        /// <summary>
        /// This is the alphaOnly overload, registered under the Color key next to From even though
        /// its number comes later.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE44(DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> t, bool alphaOnly);
        private delegate DG.Tweening.Tweener __GEN_DELEGATE45(DG.Tweening.Core.TweenerCore<UnityEngine.Rect,UnityEngine.Rect,DG.Tweening.Plugins.Options.RectOptions> t, bool snapping);
        /// <summary>
        /// The string tweener options are a rich-text flag, a scramble mode and the characters to
        /// scramble with.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE46(DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions> t, bool richTextEnabled, DG.Tweening.ScrambleMode scrambleMode, string scrambleChars);
        /// <summary>
        /// This is a tweener over a Vector3 array, with the same with-and-without AxisConstraint
        /// split as the vector pairs.
        /// </summary>
        private delegate DG.Tweening.Tweener __GEN_DELEGATE47(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions> t, bool snapping);
        private delegate DG.Tweening.Tweener __GEN_DELEGATE48(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions> t, DG.Tweening.AxisConstraint axisConstraint, bool snapping);
        /// <summary>
        /// These Spine predicates return bool. IsWeighted is listed under VertexAttachment and
        /// IsRenderable under Attachment, each key matching its own receiver.
        /// </summary>
        private delegate bool __GEN_DELEGATE49(Spine.VertexAttachment va);
        private delegate bool __GEN_DELEGATE50(Spine.Attachment a);
        /// <summary>
        /// TransformMode is its own key, so these two are registered for values of that type rather
        /// than for a bone or a skeleton.
        /// </summary>
        private delegate bool __GEN_DELEGATE51(Spine.TransformMode mode);
        private delegate bool __GEN_DELEGATE52(Spine.TransformMode mode);
        /// <summary>
        /// The Skeleton helpers return void. Only the last two take extra arguments: a slot index,
        /// or an animation name, time and loop flag.
        /// </summary>
        private delegate void __GEN_DELEGATE53(Spine.Skeleton skeleton);
        private delegate void __GEN_DELEGATE54(Spine.Skeleton skeleton);
        private delegate void __GEN_DELEGATE55(Spine.Skeleton skeleton, int slotIndex);
        private delegate void __GEN_DELEGATE56(Spine.Skeleton skeleton, string animationName, float time, bool loop);
        /// <summary>
        /// The receiver is the Animation and the Skeleton comes second, so these two sit under the
        /// Animation key, not the Skeleton one.
        /// </summary>
        private delegate void __GEN_DELEGATE57(Spine.Animation animation, Spine.Skeleton skeleton, float time, bool loop);
        private delegate void __GEN_DELEGATE58(Spine.Animation animation, Spine.Skeleton skeleton);
        /// <summary>
        /// Takes only the TrackEntry and returns nothing.
        /// </summary>
        private delegate void __GEN_DELEGATE59(Spine.TrackEntry trackEntry);
        /// <summary>
        /// Results go into a caller-supplied List rather than a return value. The two Skin helpers
        /// differ only in that list's element type, strings versus Attachment objects.
        /// </summary>
        private delegate void __GEN_DELEGATE60(Spine.Skin skin, string slotName, Spine.SkeletonData skeletonData, List<string> results);
        private delegate void __GEN_DELEGATE61(Spine.Skin skin, string slotName, Spine.SkeletonData skeletonData, List<Spine.Attachment> results);
    }
}
