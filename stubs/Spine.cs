// Stand-in for the Spine runtime (spine-csharp and spine-unity), the skeletal animation library. No
// package registry serves it, and the whole runtime would outgrow its only callers: this file holds the
// Spine types in the table of src/InternalGlobalsExtensions.cs, SkeletonExtensions with the thirteen
// helpers that the table binds, and what ChangeSkin calls. A skeleton is plain data: slots, skins with
// attachments per slot, and animations that key the attachments of slots over time.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class Attachment
    {
        /// <summary>
        /// What draws the attachment; null when it has nothing to draw.
        /// </summary>
        public object RendererObject;
    }

    public class VertexAttachment : Attachment
    {
        /// <summary>
        /// The bones that weight the vertices; null when the vertices are not weighted.
        /// </summary>
        public int[] Bones;
    }

    public enum TransformMode
    {
        Normal, OnlyTranslation, NoRotationOrReflection, NoScale, NoScaleOrReflection
    }

    /// <summary>
    /// The setup of a slot: its name and the attachment it shows in the setup pose.
    /// </summary>
    public class SlotData
    {
        public string Name;
        public string AttachmentName;
    }

    public class Slot
    {
        public SlotData Data;
        public Attachment Attachment;
    }

    /// <summary>
    /// A named set of attachments, per slot index and attachment name.
    /// </summary>
    public class Skin
    {
        public string Name;
        public readonly Dictionary<int, Dictionary<string, Attachment>> Attachments = new Dictionary<int, Dictionary<string, Attachment>>();

        public void SetAttachment(int slotIndex, string name, Attachment attachment)
        {
            if (!Attachments.ContainsKey(slotIndex))
            {
                Attachments[slotIndex] = new Dictionary<string, Attachment>();
            }
            Attachments[slotIndex][name] = attachment;
        }
    }

    /// <summary>
    /// One key of an animation, kept in time order: from Time on, the slot shows the named
    /// attachment, or none.
    /// </summary>
    public class AttachmentKey
    {
        public int SlotIndex;
        public float Time;
        public string AttachmentName;
    }

    public class Animation
    {
        public string Name;
        public float Duration;

        public readonly List<AttachmentKey> Keys = new List<AttachmentKey>();
    }

    public class TrackEntry
    {
        /// <summary>
        /// Whether an entry queued after this one may start before this one has been applied.
        /// </summary>
        public bool ImmediateQueueAllowed;
    }

    public class SkeletonData
    {
        public readonly List<SlotData> Slots = new List<SlotData>();
        public readonly List<Skin> Skins = new List<Skin>();
        public readonly List<Animation> Animations = new List<Animation>();

        public int FindSlotIndex(string slotName)
        {
            return Slots.FindIndex(slot => slot.Name == slotName);
        }
    }

    /// <summary>
    /// A posed instance of skeleton data: its slots, their draw order and its skin.
    /// </summary>
    public class Skeleton
    {
        public readonly SkeletonData Data;
        public readonly List<Slot> Slots = new List<Slot>();
        public readonly List<Slot> DrawOrder = new List<Slot>();
        public Skin Skin;

        public Skeleton(SkeletonData data)
        {
            Data = data;
            foreach (SlotData slotData in data.Slots)
            {
                Slots.Add(new Slot() { Data = slotData });
            }
            DrawOrder.AddRange(Slots);
        }

        /// <summary>
        /// Sets the skin of that name; a name the skeleton data lacks is refused.
        /// </summary>
        public void SetSkin(string skinName)
        {
            Skin skin = Data.Skins.Find(s => s.Name == skinName);
            if (skin == null)
            {
                throw new ArgumentException("Skin not found: " + skinName, "skinName");
            }
            Skin = skin;
        }

        /// <summary>
        /// Returns the skin's attachment of that name for the slot, or null.
        /// </summary>
        public Attachment GetAttachment(int slotIndex, string attachmentName)
        {
            Dictionary<string, Attachment> attachments;
            Attachment attachment = null;
            if (Skin != null && attachmentName != null && Skin.Attachments.TryGetValue(slotIndex, out attachments))
            {
                attachments.TryGetValue(attachmentName, out attachment);
            }
            return attachment;
        }
    }

    public static class SkeletonExtensions
    {
        public static bool IsWeighted(this VertexAttachment va)
        {
            return va.Bones != null && va.Bones.Length > 0;
        }

        public static bool IsRenderable(this Attachment a)
        {
            return a.RendererObject != null;
        }

        public static bool InheritsRotation(this TransformMode mode)
        {
            return mode != TransformMode.OnlyTranslation && mode != TransformMode.NoRotationOrReflection;
        }

        public static bool InheritsScale(this TransformMode mode)
        {
            return mode == TransformMode.Normal || mode == TransformMode.NoRotationOrReflection;
        }

        public static void SetDrawOrderToSetupPose(this Skeleton skeleton)
        {
            skeleton.DrawOrder.Clear();
            skeleton.DrawOrder.AddRange(skeleton.Slots);
        }

        public static void SetSlotAttachmentsToSetupPose(this Skeleton skeleton)
        {
            for (int i = 0; i < skeleton.Slots.Count; i++)
            {
                SetSlotAttachmentToSetupPose(skeleton, i);
            }
        }

        /// <summary>
        /// Gives the slot the attachment that its setup names, taken from the current skin.
        /// </summary>
        public static void SetSlotAttachmentToSetupPose(this Skeleton skeleton, int slotIndex)
        {
            Slot slot = skeleton.Slots[slotIndex];
            slot.Attachment = skeleton.GetAttachment(slotIndex, slot.Data.AttachmentName);
        }

        public static void PoseWithAnimation(this Skeleton skeleton, string animationName, float time, bool loop)
        {
            Animation animation = skeleton.Data.Animations.Find(a => a.Name == animationName);
            if (animation != null)
            {
                PoseSkeleton(animation, skeleton, time, loop);
            }
        }

        /// <summary>
        /// Shows on each keyed slot the attachment of its last key at or before time; with loop, the
        /// time wraps at the animation's duration.
        /// </summary>
        public static void PoseSkeleton(this Animation animation, Skeleton skeleton, float time, bool loop)
        {
            if (loop && animation.Duration > 0f)
            {
                time %= animation.Duration;
            }
            foreach (AttachmentKey key in animation.Keys)
            {
                if (key.Time <= time)
                {
                    skeleton.Slots[key.SlotIndex].Attachment = skeleton.GetAttachment(key.SlotIndex, key.AttachmentName);
                }
            }
        }

        public static void SetKeyedItemsToSetupPose(this Animation animation, Skeleton skeleton)
        {
            foreach (AttachmentKey key in animation.Keys)
            {
                SetSlotAttachmentToSetupPose(skeleton, key.SlotIndex);
            }
        }

        public static void AllowImmediateQueue(this TrackEntry trackEntry)
        {
            trackEntry.ImmediateQueueAllowed = true;
        }

        /// <summary>
        /// Adds to results the names of the skin's attachments for the named slot; the next helper
        /// adds the attachments themselves.
        /// </summary>
        public static void FindNamesForSlot(this Skin skin, string slotName, SkeletonData skeletonData, List<string> results)
        {
            Dictionary<string, Attachment> attachments;
            if (skin.Attachments.TryGetValue(skeletonData.FindSlotIndex(slotName), out attachments))
            {
                results.AddRange(attachments.Keys);
            }
        }

        public static void FindAttachmentsForSlot(this Skin skin, string slotName, SkeletonData skeletonData, List<Attachment> results)
        {
            Dictionary<string, Attachment> attachments;
            if (skin.Attachments.TryGetValue(skeletonData.FindSlotIndex(slotName), out attachments))
            {
                results.AddRange(attachments.Values);
            }
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonGraphic : UnityEngine.MonoBehaviour
    {
        public Spine.Skeleton Skeleton;
    }
}
