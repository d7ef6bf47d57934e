using System;
using XLua.LuaDLL;

namespace XLua
{
    /// <summary>
    /// The array element callbacks that InternalGlobalsExtensions installs in the host.
    /// </summary>
    internal static class StaticLuaCallbacks
    {
        /// <summary>
        /// Pushes element index of a native array onto the stack. Returns false, touching nothing,
        /// for an object that is no array, so that the host takes its own path.
        /// </summary>
        internal static bool __tryArrayGet(Type type, Lua L, object obj, int index)
        {
            Array array = obj as Array;
            if (array == null)
            {
                return false;
            }
            L.stack.Add(array.GetValue(index));
            return true;
        }

        /// <summary>
        /// Stores the stack's value at slot valueIndex, counted from 1 as Lua counts, into element
        /// arrayIndex of a native array. Returns false, touching nothing, for an object that is no
        /// array.
        /// </summary>
        internal static bool __tryArraySet(Type type, Lua L, object obj, int arrayIndex, int valueIndex)
        {
            Array array = obj as Array;
            if (array == null)
            {
                return false;
            }
            array.SetValue(L.stack[valueIndex - 1], arrayIndex);
            return true;
        }
    }
}
