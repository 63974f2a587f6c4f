// Stand-in for the Jet/ACE OLE DB provider behind System.Data.OleDb, which can't be had off Windows.
// Only the members the program calls: the connection opens the file that the connection string's
// "Data Source" names as a SQLite database (created when missing), through Mono.Data.Sqlite.
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly SqliteConnection _sqlite;

        public OleDbConnection(string connectionString)
        {
            string dataSource = "";
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    dataSource = pair[1].Trim();
            }
            _sqlite = new SqliteConnection("Data Source=" + dataSource.Replace('\\', IO.Path.DirectorySeparatorChar) + ";Version=3");
        }

        internal SqliteConnection Sqlite
        {
            get { return _sqlite; }
        }

        public ConnectionState State
        {
            get { return _sqlite.State; }
        }

        public void Open()
        {
            _sqlite.Open();
        }

        public void Close()
        {
            _sqlite.Close();
        }

        public void Dispose()
        {
            _sqlite.Dispose();
        }
    }
}
