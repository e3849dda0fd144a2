// Stand-in for System.Data.OleDb (Access through Microsoft.ACE.OLEDB.12.0), which Mono does not
// implement: the .mdb named by the connection string's Data Source is a SQLite database file,
// reached through Mono.Data.Sqlite. See README.md.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        /// <summary>
        /// The file of "Data Source" (backslashes read as '/'); the other keys are Access's own.
        /// </summary>
        public string DataSource
        {
            get
            {
                foreach (string parte in (ConnectionString ?? "").Split(';'))
                {
                    int uguale = parte.IndexOf('=');
                    if (uguale > 0 && parte.Substring(0, uguale).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return parte.Substring(uguale + 1).Trim().Replace('\\', '/');
                }
                return "";
            }
        }

        public void Open()
        {
            Sqlite = new SqliteConnection("Data Source=" + DataSource + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
