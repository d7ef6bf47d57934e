// Stand-in for DOTween (DG.Tweening), the tween library. No package registry serves it, and the whole
// library would outgrow its only caller, the table in src/InternalGlobalsExtensions.cs: this file holds
// only the members that the table binds and the types in their delegates. A tween records its target,
// end value and duration, and the play state that the controls change; nothing plays it over time.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using ColorTween = DG.Tweening.Core.TweenerCore<UnityEngine.Color, UnityEngine.Color, DG.Tweening.Plugins.Options.ColorOptions>;
using FloatTween = DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions>;
using Vector2Tween = DG.Tweening.Core.TweenerCore<UnityEngine.Vector2, UnityEngine.Vector2, DG.Tweening.Plugins.Options.VectorOptions>;

namespace DG.Tweening
{
    public enum AxisConstraint
    {
        None, X, Y, Z, W
    }

    public enum ScrambleMode
    {
        None, All, Uppercase, Lowercase, Numerals, Custom
    }

    /// <summary>
    /// Holds no colors here, while DOTween's Color2 carries a pair of colors, ca and cb.
    /// </summary>
    public struct Color2
    {
    }

    /// <summary>
    /// A tween, kept in the recorded list until it is killed so that controls reach it by target.
    /// </summary>
    public class Tweener
    {
        internal static readonly List<Tweener> recorded = new List<Tweener>();

        public object target;
        public float duration;
        public float position;
        public bool isPlaying = true;
        public bool isBackwards;

        protected Tweener(object target, float duration)
        {
            this.target = target;
            this.duration = duration;
            recorded.Add(this);
        }

        /// <summary>
        /// Runs control on each recorded tween of target and returns how many it reached.
        /// </summary>
        internal static int Control(object target, Action<Tweener> control)
        {
            int reached = 0;
            foreach (Tweener tween in recorded.ToArray())
            {
                if (tween.target == target)
                {
                    control(tween);
                    reached++;
                }
            }
            return reached;
        }
    }

    public static class DOTweenModuleUI
    {
        public static Vector2Tween DOFlexibleSize(this LayoutElement target, Vector2 endValue, float duration, bool snapping)
        {
            return Size(target, endValue, duration, snapping);
        }

        public static Vector2Tween DOMinSize(this LayoutElement target, Vector2 endValue, float duration, bool snapping)
        {
            return Size(target, endValue, duration, snapping);
        }

        public static Vector2Tween DOPreferredSize(this LayoutElement target, Vector2 endValue, float duration, bool snapping)
        {
            return Size(target, endValue, duration, snapping);
        }

        public static ColorTween DOColor(this Outline target, Color endValue, float duration)
        {
            return new ColorTween(target, endValue, duration);
        }

        /// <summary>
        /// Tweens only the alpha of the outline's color to endValue.
        /// </summary>
        public static ColorTween DOFade(this Outline target, float endValue, float duration)
        {
            ColorTween tween = new ColorTween(target, new Color(0f, 0f, 0f, endValue), duration);
            tween.plugOptions.alphaOnly = true;
            return tween;
        }

        public static Vector2Tween DOScale(this Outline target, Vector2 endValue, float duration)
        {
            return new Vector2Tween(target, endValue, duration);
        }

        private static Vector2Tween Size(LayoutElement target, Vector2 endValue, float duration, bool snapping)
        {
            Vector2Tween tween = new Vector2Tween(target, endValue, duration);
            tween.plugOptions.snapping = snapping;
            return tween;
        }
    }

    /// <summary>
    /// The AudioSource volume and pitch tweens, the AudioMixer float tween, and the controls that act
    /// on the recorded tweens of a mixer and return how many they reached.
    /// </summary>
    public static class DOTweenModuleAudio
    {
        public static FloatTween DOFade(this AudioSource target, float endValue, float duration)
        {
            return new FloatTween(target, endValue, duration);
        }

        public static FloatTween DOPitch(this AudioSource target, float endValue, float duration)
        {
            return new FloatTween(target, endValue, duration);
        }

        /// <summary>
        /// floatName is ignored here, while DOTween tweens the mixer's exposed parameter of that
        /// name.
        /// </summary>
        public static FloatTween DOSetFloat(this AudioMixer target, string floatName, float endValue, float duration)
        {
            return new FloatTween(target, endValue, duration);
        }

        public static int DOComplete(this AudioMixer target, bool withCallbacks)
        {
            // withCallbacks is ignored here, while in DOTween true also fires the completed
            // tweens' callbacks.
            return Tweener.Control(target, t => { t.position = t.duration; t.isPlaying = false; });
        }

        public static int DOKill(this AudioMixer target, bool complete)
        {
            return Tweener.Control(target, t => { if (complete) { t.position = t.duration; } Tweener.recorded.Remove(t); });
        }

        public static int DOFlip(this AudioMixer target)
        {
            return Tweener.Control(target, t => t.isBackwards = !t.isBackwards);
        }

        public static int DOGoto(this AudioMixer target, float to, bool andPlay)
        {
            return Tweener.Control(target, t => { t.position = to; t.isPlaying = andPlay; });
        }

        public static int DOPause(this AudioMixer target)
        {
            return Tweener.Control(target, t => t.isPlaying = false);
        }

        public static int DOPlay(this AudioMixer target)
        {
            return Tweener.Control(target, t => t.isPlaying = true);
        }

        public static int DOPlayBackwards(this AudioMixer target)
        {
            return Tweener.Control(target, t => { t.isBackwards = true; t.isPlaying = true; });
        }

        public static int DOPlayForward(this AudioMixer target)
        {
            return Tweener.Control(target, t => { t.isBackwards = false; t.isPlaying = true; });
        }

        public static int DORestart(this AudioMixer target)
        {
            return Tweener.Control(target, t => { t.position = 0f; t.isBackwards = false; t.isPlaying = true; });
        }

        public static int DORewind(this AudioMixer target)
        {
            return Tweener.Control(target, t => { t.position = 0f; t.isPlaying = false; });
        }

        /// <summary>
        /// Plays each tween backwards to its start, rather than jumping there as DORewind does.
        /// </summary>
        public static int DOSmoothRewind(this AudioMixer target)
        {
            return Tweener.Control(target, t => { t.isBackwards = true; t.isPlaying = true; });
        }

        public static int DOTogglePause(this AudioMixer target)
        {
            return Tweener.Control(target, t => t.isPlaying = !t.isPlaying);
        }
    }

    public static class ShortcutExtensions
    {
        public static ColorTween DOColor(this Light target, Color endValue, float duration)
        {
            return new ColorTween(target, endValue, duration);
        }

        public static FloatTween DOIntensity(this Light target, float endValue, float duration)
        {
            return new FloatTween(target, endValue, duration);
        }

        public static FloatTween DOShadowStrength(this Light target, float endValue, float duration)
        {
            return new FloatTween(target, endValue, duration);
        }

        public static Tweener DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
        {
            TweenerCore<Color2, Color2, ColorOptions> tween = new TweenerCore<Color2, Color2, ColorOptions>(target, endValue, duration);
            tween.startValue = startValue;
            return tween;
        }

        /// <summary>
        /// With nothing played, there is nothing to blend: it is recorded as DOColor records it.
        /// </summary>
        public static Tweener DOBlendableColor(this Light target, Color endValue, float duration)
        {
            return DOColor(target, endValue, duration);
        }
    }

    public static class TweenSettingsExtensions
    {
        /// <summary>
        /// Makes the tween start from its end color at fromAlphaValue. The stand-in's targets hold no
        /// color, so setImmediately has nothing to set.
        /// </summary>
        public static ColorTween From(this ColorTween t, float fromAlphaValue, bool setImmediately, bool isRelative)
        {
            t.startValue = t.endValue;
            t.startValue.a = fromAlphaValue;
            t.isFrom = true;
            t.isRelative = isRelative;
            return t;
        }

        public static Tweener SetOptions(this Vector2Tween t, bool snapping)
        {
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static Tweener SetOptions(this Vector2Tween t, AxisConstraint axisConstraint, bool snapping)
        {
            t.plugOptions.axisConstraint = axisConstraint;
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<Vector4, Vector4, VectorOptions> t, bool snapping)
        {
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<Vector4, Vector4, VectorOptions> t, AxisConstraint axisConstraint, bool snapping)
        {
            t.plugOptions.axisConstraint = axisConstraint;
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<Quaternion, Vector3, QuaternionOptions> t, bool useShortest360Route)
        {
            t.plugOptions.useShortest360Route = useShortest360Route;
            return t;
        }

        public static Tweener SetOptions(this ColorTween t, bool alphaOnly)
        {
            t.plugOptions.alphaOnly = alphaOnly;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<Rect, Rect, RectOptions> t, bool snapping)
        {
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<string, string, StringOptions> t, bool richTextEnabled, ScrambleMode scrambleMode, string scrambleChars)
        {
            t.plugOptions.richTextEnabled = richTextEnabled;
            t.plugOptions.scrambleMode = scrambleMode;
            t.plugOptions.scrambleChars = scrambleChars;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<Vector3, Vector3[], Vector3ArrayOptions> t, bool snapping)
        {
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static Tweener SetOptions(this TweenerCore<Vector3, Vector3[], Vector3ArrayOptions> t, AxisConstraint axisConstraint, bool snapping)
        {
            t.plugOptions.axisConstraint = axisConstraint;
            t.plugOptions.snapping = snapping;
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>
    /// A tween of a T1 value towards a T2 end value, with the options of its kind.
    /// </summary>
    public class TweenerCore<T1, T2, TPlugOptions> : DG.Tweening.Tweener where TPlugOptions : struct
    {
        public T2 startValue;
        public T2 endValue;
        public TPlugOptions plugOptions;
        public bool isFrom;
        public bool isRelative;

        internal TweenerCore(object target, T2 endValue, float duration) : base(target, duration)
        {
            this.endValue = endValue;
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct ColorOptions
    {
        public bool alphaOnly;
    }

    /// <summary>
    /// Empty here, while DOTween's FloatOptions carries a snapping flag.
    /// </summary>
    public struct FloatOptions
    {
    }

    public struct VectorOptions
    {
        public DG.Tweening.AxisConstraint axisConstraint;
        public bool snapping;
    }

    public struct QuaternionOptions
    {
        public bool useShortest360Route;
    }

    public struct RectOptions
    {
        public bool snapping;
    }

    public struct StringOptions
    {
        public bool richTextEnabled;
        public DG.Tweening.ScrambleMode scrambleMode;
        public string scrambleChars;
    }

    public struct Vector3ArrayOptions
    {
        public DG.Tweening.AxisConstraint axisConstraint;
        public bool snapping;
    }
}
