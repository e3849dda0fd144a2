// Stand-in for System.Data.OleDb.OleDbCommand over Mono.Data.Sqlite (see OleDbConnection.cs).
// It translates the only Access SQL the program uses: SELECT TOP n.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        private OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Crea().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Crea())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Crea())
                return OleDbDataReader.ComeAccess(cmd.ExecuteScalar());
        }

        private SqliteCommand Crea()
        {
            SqliteCommand cmd = Connection.Sqlite.CreateCommand();
            cmd.CommandText = Traduci(CommandText);
            foreach (OleDbParameter p in parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        internal static string Traduci(string sql)
        {
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length).TrimEnd(' ', ';') + " LIMIT " + top.Groups[1].Value;
            return sql;
        }

        /// <summary>
        /// Releases nothing and leaves the SQLite commands to their own using blocks, except the
        /// one behind ExecuteReader.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter(name, value);
            Add(p);
            return p;
        }
    }
}
