// Stand-in for System.Data.OleDb.OleDbDataReader over Mono.Data.Sqlite (see OleDbConnection.cs):
// values come back as Access gives them (whole numbers as Int32), and an unknown column name
// throws IndexOutOfRangeException as OleDb does.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : IDisposable
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public int GetOrdinal(string name)
        {
            int i = reader.GetOrdinal(name);
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }

        public string GetName(int i)
        {
            return reader.GetName(i);
        }

        public bool IsDBNull(int i)
        {
            return reader.IsDBNull(i);
        }

        public object GetValue(int i)
        {
            return ComeAccess(reader.GetValue(i));
        }

        internal static object ComeAccess(object valore)
        {
            if (valore is long && (long)valore >= int.MinValue && (long)valore <= int.MaxValue)
                return (int)(long)valore;
            return valore;
        }

        public void Close()
        {
            reader.Close();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
