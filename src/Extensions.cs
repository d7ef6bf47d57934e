using System;
using System.Collections.Generic;

namespace ContainerCoreMain
{
    /// <summary>
    /// The container's helpers that scripts call on loaded objects, path strings, textures and
    /// skeleton graphics.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Returns the elements of list as textures, in list order; an element that is no texture
        /// stays null in its place.
        /// </summary>
        public static UnityEngine.Texture2D[] ToTextureArray(this List<UnityEngine.Object> list)
        {
            UnityEngine.Texture2D[] textures = new UnityEngine.Texture2D[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                textures[i] = list[i] as UnityEngine.Texture2D;
            }
            return textures;
        }

        /// <summary>
        /// Finds a transform by a path such as "Canvas/Panel/Button": the first name is a root
        /// object of the scene, each next name a child of the one before. Returns null where a name
        /// along the path is missing.
        /// </summary>
        public static UnityEngine.Transform FindByHierarchyPath(this string path)
        {
            string[] names = path.Split('/');
            UnityEngine.GameObject root = UnityEngine.GameObject.Find("/" + names[0]);
            UnityEngine.Transform found = root == null ? null : root.transform;
            for (int i = 1; i < names.Length && found != null; i++)
            {
                found = found.Find(names[i]);
            }
            return found;
        }

        /// <summary>
        /// Cuts the rect region out of mainTexture into a new fullWidth by fullHeight texture,
        /// centred, with the rest left clear.
        /// </summary>
        public static UnityEngine.Texture2D CreateTextureFromAtlas(this UnityEngine.Texture2D mainTexture, UnityEngine.Rect rect, int fullWidth, int fullHeight)
        {
            int width = (int)rect.width;
            int height = (int)rect.height;
            UnityEngine.Texture2D texture = new UnityEngine.Texture2D(fullWidth, fullHeight);
            texture.SetPixels(0, 0, fullWidth, fullHeight, new UnityEngine.Color[fullWidth * fullHeight]);
            UnityEngine.Color[] region = mainTexture.GetPixels((int)rect.x, (int)rect.y, width, height);
            texture.SetPixels((fullWidth - width) / 2, (fullHeight - height) / 2, width, height, region);
            texture.Apply();
            return texture;
        }

        /// <summary>
        /// Returns the rect of tex inside a width by height box: the largest size that keeps its
        /// aspect and fits, times scale, centred in the box. With isRotate the texture is turned a
        /// quarter turn, so its width and height swap.
        /// </summary>
        public static UnityEngine.Rect BestFit(this UnityEngine.Texture tex, float width, float height, float scale, bool isRotate)
        {
            float texWidth = isRotate ? tex.height : tex.width;
            float texHeight = isRotate ? tex.width : tex.height;
            float fit = Math.Min(width / texWidth, height / texHeight) * scale;
            float fitWidth = texWidth * fit;
            float fitHeight = texHeight * fit;
            return new UnityEngine.Rect((width - fitWidth) / 2f, (height - fitHeight) / 2f, fitWidth, fitHeight);
        }

        /// <summary>
        /// Sets the skin of the graphic's skeleton by name, then shows that skin's setup attachments.
        /// An unknown name is refused by the skeleton.
        /// </summary>
        public static void ChangeSkin(this Spine.Unity.SkeletonGraphic sg, string skinName)
        {
            sg.Skeleton.SetSkin(skinName);
            Spine.SkeletonExtensions.SetSlotAttachmentsToSetupPose(sg.Skeleton);
        }
    }
}
