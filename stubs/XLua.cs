// Stand-in for xLua, the host that runs the game's Lua scripts. No package registry serves xLua and
// it cannot run here, so this file holds only what the project's code uses: the table and the two
// array callbacks in InternalGlobals, and a Lua state that is a plain stack of values. There is no
// interpreter, no LuaEnv and no translator.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace XLua
{
    /// <summary>
    /// Reads element index of the array obj and pushes it onto the stack of L; false leaves obj to
    /// the host's own path.
    /// </summary>
    internal delegate bool TryArrayGet(Type type, XLua.LuaDLL.Lua L, object obj, int index);

    /// <summary>
    /// Stores the stack value at valueIndex into element arrayIndex of the array obj; false leaves
    /// obj to the host's own path.
    /// </summary>
    internal delegate bool TryArraySet(Type type, XLua.LuaDLL.Lua L, object obj, int arrayIndex, int valueIndex);

    /// <summary>
    /// The host's globals: the helpers a script may call on an object of each receiver type, and the
    /// array element callbacks. The game's glue assigns them once, before any script runs.
    /// </summary>
    internal class InternalGlobals
    {
        internal static Dictionary<Type, IEnumerable<MethodInfo>> extensionMethodMap;

        internal static TryArrayGet genTryArrayGetPtr;

        internal static TryArraySet genTryArraySetPtr;
    }
}

namespace XLua.LuaDLL
{
    /// <summary>
    /// Stands in for the Lua state: its stack of values, the first at slot 1 as Lua counts.
    /// </summary>
    public class Lua
    {
        public readonly System.Collections.Generic.List<object> stack = new System.Collections.Generic.List<object>();
    }
}
