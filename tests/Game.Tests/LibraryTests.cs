/*
 * Runs the library code against real local resources. An HttpListener on a free loopback port
 * records what HttpLog sends. A zip written to the test directory serves as the Android package
 * for ConfigFileManager, CPlatformHelper and TFileManager, and an AssetBundle checks
 * BundleMemManager's disposal. A TcpListener peer checks how CNetBase frames the messages it sends
 * and splits the ones it gets. The facts that switch Application paths, the platform or the net
 * mode set them back in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using game.game.msginfo;
using UnityEngine;
using Xunit;

/// <summary>
/// The library calls of both parts: the log server client, platform paths and the Android copy,
/// bundles, and CNetBase against a server on this machine.
/// </summary>
public class LibraryTests
{
    public LibraryTests()
    {
        Assert.NotNull(TestWorld.Dir);
    }

    /// <summary>
    /// Binding port 0 makes the system choose a free port; the probe stops at once so the
    /// HttpListener can bind that port.
    /// </summary>
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    [Fact]
    public void HttpLogSendsItsRequestsToTheLogServer()
    {
        string url = "http://127.0.0.1:" + FreePort() + "/web/";
        using (HttpListener server = new HttpListener())
        {
            server.Prefixes.Add(url);
            server.Start();
            List<string> seen = new List<string>();
            // The thread answers exactly three requests, the number the fact expects. If fewer
            // arrive, Join gives up after 10 s and the fact fails instead of hanging.
            Thread answer = new Thread(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    HttpListenerContext context = server.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    seen.Add(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + body);
                    context.Response.Close();
                }
            });
            answer.Start();

            // This log is added before any server is set, and the expected list shows it never
            // reaches the server; only the alice log does.
            HttpLog.AddLog("login", "before");
            HttpLog.SetupLogServer(url);
            HttpLog.AddLog("login", "alice");
            HttpLog.CreateGetHttpResponse(url + "get", 5000, null, null).Dispose();
            HttpLog.CreatePostHttpResponse(url + "post", new Dictionary<string, string> { { "a", "1" }, { "b", "x" } }, 5000, null, Encoding.UTF8, null).Dispose();
            Assert.True(answer.Join(10000));

            // AddLog becomes a GET with name and type in the query and an empty body, and the post
            // dictionary becomes the form body a=1&b=x.
            Assert.Equal(new[] { "GET /web/?name=alice&type=login ", "GET /web/get ", "POST /web/post a=1&b=x" }, seen);
        }
    }

    [Fact]
    public void PathsFollowThePlatformAndTheAndroidCopyIsMadeOnce()
    {
        // The Application paths are static and shared by all facts, so they are saved here and put
        // back in finally.
        string oldData = Application.dataPath, oldPersistent = Application.persistentDataPath;
        string dir = Path.Combine(TestWorld.Dir, "android");
        Directory.CreateDirectory(Path.Combine(dir, "persistent"));
        string apk = Path.Combine(dir, "game.apk");
        // The zip is the package, with a.db3 and b.db3 under assets/db/; each file's content names
        // it, so the copies can be traced.
        using (ZipArchive zip = ZipFile.Open(apk, ZipArchiveMode.Create))
        {
            foreach (string name in new[] { "a.db3", "b.db3" })
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("assets/db/" + name).Open()))
                    w.Write("packed " + name);
        }
        ConfigFileManager files = ConfigFileManager.Instance();
        try
        {
            Application.dataPath = "/data/app/game.apk";
            Application.persistentDataPath = "/sdcard/game";
            files.PrepareFiles(E_TARGET_PLATFORM.windows);
            Assert.Equal("/data/app/game.apk/StreamingAssets/db/", files.GetWorkPath("db"));
            Assert.Equal("file:///data/app/game.apk/StreamingAssets/db/", files.GetDataPath("db"));
            files.PrepareFiles(E_TARGET_PLATFORM.android);
            Assert.Equal("/sdcard/game/", files.GetWorkPath("db"));
            Assert.Equal("jar:file:///data/app/game.apk!/assets/db/", files.GetDataPath("db"));
            // CPlatformHelper gives the same paths as ConfigFileManager, and it builds scene paths
            // under assets/bundle/Scene/ with .unity3d added.
            CPlatformHelper.Instance.Init(E_TARGET_PLATFORM.android);
            Assert.Equal("/sdcard/game/", CPlatformHelper.Instance.GetWorkPath("db"));
            Assert.Equal("jar:file:///data/app/game.apk!/assets/db/", CPlatformHelper.Instance.GetWWWDataPath("db"));
            Assert.Equal("jar:file:///data/app/game.apk!/assets/bundle/Scene/s1.unity3d", CPlatformHelper.Instance.GetScenePath("s1"));

            // Not installed: the data path does not start with /data.
            Application.dataPath = apk;
            Application.persistentDataPath = Path.Combine(dir, "persistent");
            CPlatformHelper.Instance.Init(E_TARGET_PLATFORM.windows);
            Assert.Equal("file://" + apk + "/StreamingAssets/db/", CPlatformHelper.Instance.GetWWWDataPath("db"));
            // In this setup, scene "none" gives the empty string.
            Assert.Equal("", CPlatformHelper.Instance.GetScenePath("none"));
            files.PrepareFiles(E_TARGET_PLATFORM.windows);
            // a.db3 is pushed twice and an empty name once; after that the output holds a LogError
            // from TFileManager.
            TFileManager.Instance.PushDBFile("db", "a.db3");
            TFileManager.Instance.PushDBFile("db", "b.db3");
            TFileManager.Instance.PushDBFile("db", "a.db3");
            TFileManager.Instance.PushDBFile("", "");
            Assert.Contains("LogError 1 TFileManager", TestWorld.Output.ToString());
            Assert.Equal(apk + "/StreamingAssets/db/", files.GetWorkPath("db"));
            File.WriteAllText(Path.Combine(dir, "persistent", "b.db3"), "kept");
            // On android, with the package outside /data, the work path stays under
            // StreamingAssets. The pushed files are still copied from the zip into
            // persistentDataPath: a.db3 is written, and b.db3, which already exists, keeps "kept".
            files.PrepareFiles(E_TARGET_PLATFORM.android);
            Assert.Equal(apk + "/StreamingAssets/db/", files.GetWorkPath("db"));
            Assert.Equal("packed a.db3", File.ReadAllText(Path.Combine(dir, "persistent", "a.db3")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(dir, "persistent", "b.db3")));
        }
        finally
        {
            // The pushed names are cleared so that they are not carried into other facts.
            TFileManager.Instance.m_dicFiles.Clear();
            Application.dataPath = oldData;
            Application.persistentDataPath = oldPersistent;
            files.PrepareFiles(E_TARGET_PLATFORM.windows);
        }
    }

    [Fact]
    public void BundleAssetIsTakenFromTheBundleAndDisposedWithIt()
    {
        // The scene folder sits beside the directory of Application.dataPath, not inside it.
        Assert.Equal(Path.GetDirectoryName(Application.dataPath) + "/bundle/Scene/", BundleMemManager.GetScenePath);
        GameObject model = new GameObject();
        AssetBundle bundle = new AssetBundle { mainAsset = model };
        BundleMemManager.GameObjectAsset asset = new BundleMemManager.GameObjectAsset { asset = bundle };
        Assert.Same(model, asset.obj);
        // Dispose unloads the bundle together with the objects loaded from it, so both the model
        // and the bundle compare equal to null afterwards.
        asset.Dispose();
        Assert.True(model == null);
        Assert.True(bundle == null);
    }

    /// <summary>
    /// Builds a frame: a 2-byte body length, then a 2-byte message id, both high byte first, then
    /// the body. Id 0x0102 with a 3-byte body gives 0,3,1,2 before the body. Values above 0xFFFF
    /// keep only their low 16 bits.
    /// </summary>
    static byte[] Frame(int msgid, byte[] body)
    {
        byte[] frame = new byte[4 + body.Length];
        frame[0] = (byte)(body.Length >> 8);
        frame[1] = (byte)body.Length;
        frame[2] = (byte)(msgid >> 8);
        frame[3] = (byte)msgid;
        body.CopyTo(frame, 4);
        return frame;
    }

    static byte[] LoginResult(int ret)
    {
        // The frame carries a login result holding ret, which Receive reads back as Ret.
        return Frame((int)GCommon.MessageIDDefine.XY_ID_S2C_Login_Result, new S2C_Login_Result_Msg.Builder().SetRet(ret).Build().ToByteArray());
    }

    /// <summary>
    /// Runs up to 200 game updates, 10 ms apart, until count replies have arrived, and returns the
    /// Ret of each new one. It slices m_listReply from its count before each update, so replies
    /// from earlier calls are not read again. Fewer than count returned means none came in time,
    /// which is how the fact checks that nothing arrived.
    /// </summary>
    static List<int> Receive(int count)
    {
        List<int> rets = new List<int>();
        for (int i = 0; i < 200 && rets.Count < count; i++)
        {
            int before = TestWorld.Client.m_listReply.Count;
            TestWorld.Game.Update();
            foreach (object reply in TestWorld.Client.m_listReply.GetRange(before, TestWorld.Client.m_listReply.Count - before))
                rets.Add(((S2C_Login_Result_Msg)reply).Ret);
            Thread.Sleep(10);
        }
        return rets;
    }

    /// <summary>
    /// A listener on 127.0.0.1 at a port InitNet can take, which takes it as a short.
    /// </summary>
    static TcpListener ShortPortListener(int backlog)
    {
        TcpListener server = null;
        // Ports are tried upward from 21000, below 32767, until Start succeeds; a port in use
        // throws SocketException and the next one is tried.
        for (int port = 21000; server == null; port++)
        {
            try
            {
                server = new TcpListener(IPAddress.Loopback, port);
                server.Start(backlog);
            }
            catch (SocketException)
            {
                server = null;
            }
        }
        return server;
    }

    [Fact]
    public void RemoteModeConnectThatTimesOutFails()
    {
        // The client net is shared, so the local-server mode is turned back on in finally.
        CNetBase net = DNet.smain.m_pClientNet;
        // The queue of a listener with backlog 0 holds one connection; the next one is not answered.
        TcpListener server = ShortPortListener(0);
        // The cast keeps the port value, because ports are counted up from 21000, which is under
        // 32768.
        short port = (short)((IPEndPoint)server.LocalEndpoint).Port;
        using (TcpClient first = new TcpClient())
        {
            try
            {
                // The first connection fills the one queue slot, so InitNet's own connect gets no
                // answer and must time out and return false.
                first.Connect(IPAddress.Loopback, port);
                net.SetUseLocalServer(false);
                Assert.False(net.InitNet("127.0.0.1", port));
            }
            finally
            {
                server.Stop();
                net.SetUseLocalServer(true);
            }
        }
    }

    [Fact]
    public void RemoteModeFramesMessagesOverTcp()
    {
        CNetBase net = DNet.smain.m_pClientNet;
        // The large backlog keeps the client's connect queued until AcceptSocket takes it.
        TcpListener server = ShortPortListener(int.MaxValue);
        try
        {
            net.SetUseLocalServer(false);
            // With the local server off, InitNet opens a real TCP connection to the listener.
            Assert.True(net.InitNet("127.0.0.1", (short)((IPEndPoint)server.LocalEndpoint).Port));
            using (Socket peer = server.AcceptSocket())
            {
                net.SendMsg(0x0102, new byte[] { 9, 8, 7 });
                byte[] sent = new byte[7];
                Assert.Equal(7, peer.Receive(sent));
                // That is length 3, id 0x0102 as 1,2, then the body 9,8,7.
                Assert.Equal(new byte[] { 0, 3, 1, 2, 9, 8, 7 }, sent);

                // Two frames and the start of a third in one write; the rest of it later.
                byte[] third = LoginResult(3);
                List<byte> first = new List<byte>(LoginResult(1));
                first.AddRange(LoginResult(2));
                first.AddRange(new[] { third[0], third[1], third[2] });
                peer.Send(first.ToArray());
                // Only the two whole frames come out; the three bytes of the third are held until
                // the rest arrives.
                Assert.Equal(new[] { 1, 2 }, Receive(2));
                peer.Send(third, 3, third.Length - 3, SocketFlags.None);
                Assert.Equal(new[] { 3 }, Receive(1));

                // A length past the 32 KB buffer drops what is held.
                peer.Send(new byte[] { 0x7F, 0xFF, 0x07, 0xD1 });
                // 0x7FFF is a body length of 32767 bytes, which with the 4-byte header comes to
                // 32771, past the 32768-byte buffer, so no reply comes.
                Assert.Empty(Receive(1));
                peer.Send(LoginResult(4));
                // A fresh frame is then read as usual, so the dropped bytes leave no partial frame
                // behind.
                Assert.Equal(new[] { 4 }, Receive(1));
            }
        }
        finally
        {
            server.Stop();
            net.SetUseLocalServer(true);
            net.Reset();
        }
    }
}
