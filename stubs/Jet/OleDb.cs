// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over Mono.Data.Sqlite, for the Access SQL this project uses.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs the project's Jet OLE DB calls on SQLite, keeping only the connection string's Data
    /// Source path. Unlike the real provider, Open builds a missing database from veritabani.sql
    /// beside the exe instead of failing, and ExecuteNonQuery opens a closed connection rather than
    /// throwing. Before running, the SQL gets two Access forms rewritten, and parameters are bound
    /// by position, as in Jet.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;
        private readonly string dosya;

        public OleDbConnection(string connectionString)
        {
            dosya = Regex.Match(connectionString, "Data Source=([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Sqlite = new SqliteConnection("Data Source=" + dosya);
        }

        public void Open()
        {
            // A missing database file is created from the schema shipped beside the exe.
            string sema = File.Exists(dosya) ? null : File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "veritabani.sql"));
            Sqlite.Open();
            if (sema != null)
            {
                using (var komut = new SqliteCommand(sema, Sqlite))
                {
                    komut.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly OleDbConnection baglanti;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            baglanti = connection;
        }

        public string CommandText { get; set; }
        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public int ExecuteNonQuery()
        {
            using (var komut = SqliteKomutu())
            {
                return komut.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }

        internal SqliteCommand SqliteKomutu()
        {
            if (baglanti.Sqlite.State != ConnectionState.Open)
            {
                baglanti.Open();
            }
            // Access forms used by the project: "Delete * from", "(a + ' ' + b)" text joining;
            // Jet binds parameters by position, so @names become "?".
            string sql = Regex.Replace(CommandText, @"^\s*Delete \* from", "Delete from", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\((\w+) \+ ' ' \+ (\w+)\)", "($1 || ' ' || $2)");
            if (Parameters.Count > 0)
            {
                sql = Regex.Replace(sql, @"@\w+", "?");
            }
            var komut = new SqliteCommand(sql, baglanti.Sqlite);
            foreach (OleDbParameter p in Parameters)
            {
                komut.Parameters.Add(new SqliteParameter { Value = p.Value });
            }
            return komut;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand komut;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            komut = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (var sqliteKomut = komut.SqliteKomutu())
            using (var adaptor = new SqliteDataAdapter(sqliteKomut))
            {
                return adaptor.Fill(dataTable);
            }
        }
    }
}
