using System.Data;
using Microsoft.Data.Sqlite;

/// <summary>
/// One SQLite database file. A relative path opens relative to the working folder. Each query
/// closes the reader of the one before it, so a connection holds at most one open statement.
/// </summary>
public class dbAccess
{
    SqliteConnection m_connection = null;
    IDataReader m_pLastReader = null;

    public void OpenDB(string szPath)
    {
        SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
        builder.DataSource = szPath;
        m_connection = new SqliteConnection(builder.ToString());
        m_connection.Open();
    }

    /// <summary>
    /// Values are bound in order to the parameters $1, $2, ... of the sql.
    /// </summary>
    public IDataReader BasicQuery(string sql, params object[] args)
    {
        CloseReader();
        SqliteCommand cmd = m_connection.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < args.Length; i++)
        {
            cmd.Parameters.AddWithValue("$" + (i + 1), args[i]);
        }
        m_pLastReader = cmd.ExecuteReader();
        return m_pLastReader;
    }

    public void CloseDB()
    {
        CloseReader();
        m_connection.Close();
    }

    void CloseReader()
    {
        if (m_pLastReader != null)
        {
            m_pLastReader.Dispose();
            m_pLastReader = null;
        }
    }
}
