// Stand-in for UnityEngine, the game engine. No package registry serves it and the engine cannot run
// here, so this file holds only the types that src/InternalGlobalsExtensions.cs names and the members
// that the project's own code calls, each doing the plainest thing on its own data: a scene of named
// objects, a transform hierarchy, components, and textures as arrays of pixels.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Makes a copy of original, named as Unity names a clone, as a child of parent.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.transform.SetParent(parent);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// An object of the scene, with its transform and its components. Each one is added to the scene
    /// when it is made.
    /// </summary>
    public class GameObject : Object
    {
        private static readonly List<GameObject> scene = new List<GameObject>();

        private readonly List<Component> components = new List<Component>();

        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        /// <summary>
        /// Finds an object of the scene by name. The stand-in knows only the form "/name", which
        /// finds a root object.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in scene)
            {
                if (gameObject.transform.parent == null && "/" + gameObject.name == name)
                {
                    return gameObject;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Returns the first component of type T, or null when there is none.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public void SetParent(Transform newParent)
        {
            if (parent != null)
            {
                parent.children.Remove(this);
            }
            parent = newParent;
            if (newParent != null)
            {
                newParent.children.Add(this);
            }
        }

        /// <summary>
        /// Returns the direct child with the given name, or null when there is none.
        /// </summary>
        public Transform Find(string childName)
        {
            foreach (Transform child in children)
            {
                if (child.gameObject.name == childName)
                {
                    return child;
                }
            }
            return null;
        }
    }

    public class Texture : Object
    {
        public int width;

        public int height;
    }

    /// <summary>
    /// A texture of width by height pixels, stored row by row from the bottom left, all clear when
    /// it is made.
    /// </summary>
    public class Texture2D : Texture
    {
        private readonly Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        /// <summary>
        /// Reads, and SetPixels writes, the block of blockWidth by blockHeight pixels at x, y.
        /// </summary>
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] block = new Color[blockWidth * blockHeight];
            for (int row = 0; row < blockHeight; row++)
            {
                System.Array.Copy(pixels, (y + row) * width + x, block, row * blockWidth, blockWidth);
            }
            return block;
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int row = 0; row < blockHeight; row++)
            {
                System.Array.Copy(colors, row * blockWidth, pixels, (y + row) * width + x, blockWidth);
            }
        }

        /// <summary>
        /// Unity uploads the pixels to the graphics card here; the stand-in has none, so it does
        /// nothing.
        /// </summary>
        public void Apply()
        {
        }
    }

    public class Light : Component
    {
    }

    public class LineRenderer : Component
    {
    }

    public class AudioSource : Component
    {
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Vector2
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Vector4
    {
    }

    public struct Quaternion
    {
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : UnityEngine.Object
    {
    }
}

namespace UnityEngine.UI
{
    public class LayoutElement : UnityEngine.MonoBehaviour
    {
    }

    public class Outline : UnityEngine.MonoBehaviour
    {
    }
}
