// Stand-in for the Unity engine (Unity is a host, not rebuilt): objects, with Unity's rule that a
// destroyed object compares equal to null.
namespace UnityEngine
{
    public class Object
    {
        bool m_bDestroyed;

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (obj != null)
                obj.m_bDestroyed = true;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.m_bDestroyed;
            bool bNull = ReferenceEquals(b, null) || b.m_bDestroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }
    }

    public class GameObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    /// <summary>
    /// Unload destroys the bundle and, when asked, the objects loaded from it.
    /// </summary>
    public class AssetBundle : Object
    {
        public Object mainAsset;

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                DestroyImmediate(mainAsset, true);
            DestroyImmediate(this, true);
        }
    }
}
