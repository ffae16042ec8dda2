using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine and the local server keep their state in statics, so every test shares one world:
/// db3 files made from 001_game/data/*.sql in a temp folder, and the game started once by GameMain.
/// </summary>
public static class TestWorld
{
    static string m_szDir;
    public static GameMain Game;

    public static string Dir
    {
        get
        {
            if (m_szDir == null)
            {
                m_szDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(m_szDir);
                string root = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "Game.sln")))
                    root = Path.GetDirectoryName(root);
                foreach (string sql in Directory.GetFiles(Path.Combine(root, "001_game", "data"), "*.sql"))
                {
                    using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(m_szDir, Path.GetFileNameWithoutExtension(sql) + ".db3")))
                    {
                        db.Open();
                        SqliteCommand cmd = db.CreateCommand();
                        cmd.CommandText = File.ReadAllText(sql);
                        cmd.ExecuteNonQuery();
                    }
                }
                Directory.SetCurrentDirectory(m_szDir);
                Game = new GameMain();
                Game.Start();
            }
            return m_szDir;
        }
    }
}
