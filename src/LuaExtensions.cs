using System.Collections.Generic;

namespace LBLibraryUnityContainerCore.ContainerCoreXLua.LuaBehaviour
{
    /// <summary>
    /// ToTextureArray under the LuaBehaviour library's name; it hands on to ContainerCoreMain.
    /// </summary>
    public static class LuaExtensions
    {
        public static UnityEngine.Texture2D[] ToTextureArray(this List<UnityEngine.Object> list)
        {
            return ContainerCoreMain.Extensions.ToTextureArray(list);
        }
    }
}
