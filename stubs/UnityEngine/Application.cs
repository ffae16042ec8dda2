// Stand-in for the Unity engine (Unity is a host, not rebuilt): paths come from the process and
// can be pointed elsewhere by the caller; the frame time is set by whoever runs the frames.
using System.IO;

namespace UnityEngine
{
    public class Application
    {
        public static string dataPath = Path.Combine(Directory.GetCurrentDirectory(), "Data");
        public static string persistentDataPath = Directory.GetCurrentDirectory();
    }

    public class Time
    {
        public static float deltaTime = 1f / 30f;
    }
}
