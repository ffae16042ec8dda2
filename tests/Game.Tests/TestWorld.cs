using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine and the local server keep their state in statics, so every test shares one world:
/// the databases made by GameHost in a temp folder, the game started once by GameMain, and
/// GameHost's client part (with its IApi and IPlayerNet) sending the commands and decoding the
/// replies.
/// </summary>
public static class TestWorld
{
    static string m_szDir;
    public static GameMain Game;
    public static GameClient Client;
    public static ClientApi Api;
    public static StringWriter Output = new StringWriter();

    /// <summary>
    /// What the client part printed during the last Run.
    /// </summary>
    public static string LastOutput;

    public static string Dir
    {
        get
        {
            if (m_szDir == null)
            {
                m_szDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(m_szDir);
                Program.MakeDatabases(m_szDir);
                Directory.SetCurrentDirectory(m_szDir);
                Api = new ClientApi(Output);
                TEngine.tengine.SetCoreCallBack(Api);
                TEngine.tengine.SetupNet(new ClientNet(Output));
                Game = new GameMain();
                Game.Start();
                Client = new GameClient(Output, Api);
            }
            return m_szDir;
        }
    }

    /// <summary>
    /// Runs one client command and one frame; returns the replies that frame brought.
    /// </summary>
    public static List<object> Run(string line)
    {
        Assert.NotNull(Dir);
        int nBefore = Client.m_listReply.Count;
        int nPrinted = Output.GetStringBuilder().Length;
        Client.Command(line);
        Game.Update();
        LastOutput = Output.ToString().Substring(nPrinted);
        return Client.m_listReply.GetRange(nBefore, Client.m_listReply.Count - nBefore);
    }

    /// <summary>
    /// A new account with a new role, entered on map 15; returns the role's oid.
    /// </summary>
    public static long NewPlayer()
    {
        string name = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
        Run("login " + name);
        long nOid = ((game.game.msginfo.S2C_RoleInfo_Msg)Run("create " + name + " 20029 1")[1]).Uniqueid;
        Run("enter " + nOid + " 15");
        return nOid;
    }
}
