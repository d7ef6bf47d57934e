/// <summary>
/// The component through which a GameObject runs a Lua script; promises hand it on to scripts.
/// </summary>
public class LuaBehaviour : UnityEngine.MonoBehaviour
{
}
