/*
 * Runs OleDb commands over the one connection the constructor opens. ExecuteReader and
 * ExecuteNonQuery both build their command in CreaComando, bound to that shared connection, and
 * run it. Dispose closes the connection, and no command can run after it.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace NCCQuiz.Classi
{
    /// <summary>
    /// Opens a connection to the database of frmMain.ConnectionSTR for the lifetime of the helper.
    /// A reader it returns stays readable until the helper is disposed.
    /// </summary>
    public class HelperDBAccess : IDisposable
    {
        private OleDbConnection conn;

        public HelperDBAccess()
        {
            conn = new OleDbConnection(frmMain.ConnectionSTR);
            conn.Open();
        }

        public OleDbDataReader ExecuteReader(string commandText, CommandType commandType, params OleDbParameter[] parameters)
        {
            return CreaComando(commandText, commandType, parameters).ExecuteReader();
        }

        public int ExecuteNonQuery(string commandText, CommandType commandType, params OleDbParameter[] parameters)
        {
            return CreaComando(commandText, commandType, parameters).ExecuteNonQuery();
        }

        private OleDbCommand CreaComando(string commandText, CommandType commandType, OleDbParameter[] parameters)
        {
            OleDbCommand cmd = new OleDbCommand(commandText, conn);
            cmd.CommandType = commandType;
            // A caller may pass null for the params array; it is treated as no parameters. OleDb
            // matches parameters by position, so their order must follow the placeholders in
            // commandText.
            if (parameters != null)
                foreach (OleDbParameter p in parameters)
                    cmd.Parameters.Add(p);
            return cmd;
        }

        public void Dispose()
        {
            if (conn != null)
                conn.Close();
            // Clearing the field makes a second Dispose do nothing.
            conn = null;
        }
    }
}
