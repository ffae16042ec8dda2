// Stand-in for the Unity engine (Unity is a host, not rebuilt): WWW reads file:// paths and
// jar:file://<apk>!/<entry> entries of a package from disk. A missing file gives empty bytes.
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class WWW
    {
        public byte[] bytes = new byte[0];
        public bool isDone;

        public WWW(string url)
        {
            try
            {
                if (url.StartsWith("jar:file://"))
                {
                    string[] parts = url.Substring("jar:file://".Length).Split("!/", 2);
                    using (ZipArchive apk = ZipFile.OpenRead(parts[0]))
                    {
                        ZipArchiveEntry entry = apk.GetEntry(parts[1]);
                        if (entry != null)
                        {
                            using (MemoryStream data = new MemoryStream())
                            {
                                entry.Open().CopyTo(data);
                                bytes = data.ToArray();
                            }
                        }
                    }
                }
                else if (url.StartsWith("file://"))
                {
                    bytes = File.ReadAllBytes(url.Substring("file://".Length));
                }
            }
            catch (IOException e)
            {
                Debug.LogError("WWW cannot read " + url + ": " + e.Message);
            }
            isDone = true;
        }
    }
}
