// Stand-in for the host program (Unity, which is not rebuilt) and for the absent game client.
// Unity's part: it makes the .db3 files the game reads, creates GameMain, calls Start, then
// Update once after each command. The client's part is GameClient (one command a line from
// standard input, each sent as one client message, every server reply printed) with the IApi and
// IPlayerNet it hands to TEngine before the game starts (ClientApi, ClientNet).
using System;
using System.IO;
using Microsoft.Data.Sqlite;

public static class Program
{
    /// <summary>
    /// Makes each database of 001_game/data/*.sql (db0.sql gives db0.db3) in the folder, unless
    /// it is there already: the server database keeps accounts and roles from run to run.
    /// </summary>
    public static void MakeDatabases(string szFolder)
    {
        foreach (string sql in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data"), "*.sql"))
        {
            string db3 = Path.Combine(szFolder, Path.GetFileNameWithoutExtension(sql) + ".db3");
            if (File.Exists(db3))
                continue;
            using (SqliteConnection db = new SqliteConnection("Data Source=" + db3))
            {
                db.Open();
                SqliteCommand cmd = db.CreateCommand();
                cmd.CommandText = File.ReadAllText(sql);
                cmd.ExecuteNonQuery();
            }
            SqliteConnection.ClearAllPools();
        }
    }

    public static int Main(string[] args)
    {
        MakeDatabases(Directory.GetCurrentDirectory());
        ClientApi api = new ClientApi(Console.Out);
        TEngine.tengine.SetCoreCallBack(api);
        TEngine.tengine.SetupNet(new ClientNet(Console.Out));
        GameMain game = new GameMain();
        game.Start();
        GameClient client = new GameClient(Console.Out, api);
        Console.WriteLine(GameClient.Usage);
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            if (line.Trim().Length == 0)
                continue;
            Console.WriteLine("> " + line);
            // As in Unity, an exception thrown in a frame is logged and the next frame runs.
            try
            {
                client.Command(line);
                game.Update();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(e);
            }
        }
        TEngine.tengine.OnClose();
        return 0;
    }
}
