/*
 * Handles the ordered list of streets that make up a route, stored in PERCORSI_DETT with an ORDINE
 * position. Reads join each detail row to VIEMILANO to pick up the street name and coordinates,
 * sort by ORDINE, and map the result onto Entity.PercorsiDettaglioVia by reflection. Inserts add a
 * street at the end of the route. First getMaxOrdine reads the current highest ORDINE on its own
 * connection, then the insert runs through HelperDBAccess with that value plus one. Deletes remove
 * a street from a route without renumbering the remaining positions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using NCCQuiz.Classi;
using NCCQuiz.Entity;

namespace NCCQuiz.DAL
{


    public class PercorsiDettaglio : IDisposable
    {
        #region Field
        #endregion

        #region Costruttori


        #endregion

        #region Methods

        /// <summary>
        /// Returns the streets of route IDPercorso in ORDINE order. Gives an empty list for a route
        /// with no streets, or null when no reader is returned. The query selects only five named
        /// columns, so every public property of the entity must match one of them, or GetOrdinal
        /// throws out of the method. Detail rows whose IDVIA has no match in VIEMILANO are dropped
        /// by the inner join.
        /// </summary>
        public List<Entity.PercorsiDettaglioVia> getPercorsiImpostati(int IDPercorso)
        {
            List<Entity.PercorsiDettaglioVia> result = new List<Entity.PercorsiDettaglioVia>();
            Entity.PercorsiDettaglioVia item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                // QUERY
                StringBuilder query = new StringBuilder();
                query.Append("SELECT PERCORSI_DETT.IDPERCORSO, PERCORSI_DETT.IDVIA, VIEMILANO.NOME,VIEMILANO.LATITUDE,VIEMILANO.LONGITUDE ");
                query.Append("FROM PERCORSI_DETT INNER JOIN VIEMILANO ON PERCORSI_DETT.IDVIA = VIEMILANO.IDVIA ");
                query.Append("WHERE(((PERCORSI_DETT.IDPERCORSO) = " + IDPercorso + ")) ");
                query.Append("ORDER BY PERCORSI_DETT.ORDINE");
                using (OleDbDataReader reader = helper.ExecuteReader(query.ToString(), CommandType.Text, null))
                {
                    if (reader == null)
                    {
                        return null;
                    }
                    else
                    {
                        while (reader.Read())
                        {
                            item = new Entity.PercorsiDettaglioVia();
                            foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())
                            {
                                int i = reader.GetOrdinal(propertyInfo.Name);

                                PropertyInfo pp = item.GetType().GetProperty(propertyInfo.Name);
                                // Failed assignments are swallowed and the row is still added, so
                                // a value that does not fit leaves that property at its initial
                                // value.
                                if (!reader.IsDBNull(i))
                                {
                                    try
                                    {
                                        pp.SetValue(item, reader.GetValue(i), null);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        switch (propertyInfo.PropertyType.Name)
                                        {
                                            case "String": pp.SetValue(item, string.Empty, null); break;
                                            case "DateTime": pp.SetValue(item, null, null); break;
                                            case "Int": pp.SetValue(item, 0, null); break;
                                            case "Int32": pp.SetValue(item, 0, null); break;
                                            case "Double": pp.SetValue(item, 0, null); break;
                                            case "Single": pp.SetValue(item, 0, null); break;
                                            case "Boolean": pp.SetValue(item, false, null); break;
                                            case "Nullable`1": pp.SetValue(item, null, null); break;
                                            default: pp.SetValue(item, 0, null); break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            result.Add(item);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adds item.IDVia to route item.IDPercorso at the next position. For example, with ORDINE
        /// values 1, 2 and 5 already present, getMaxOrdine returns 6 and the new row gets ORDINE 6.
        /// Returns the helper's affected-row count, or -1 on an exception.
        /// </summary>
        public int Insert(Entity.PercorsiDettaglio item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    int ordine = getMaxOrdine(item.IDPercorso);
                    // -1 is getMaxOrdine's error: nothing is inserted and the error is returned.
                    if (ordine == -1)
                        return -1;

                    StringBuilder sql = new StringBuilder("INSERT INTO PERCORSI_DETT (IDPERCORSO,ORDINE,IDVIA)");
                    // IDPercorso, ordine and IDVia are all written unquoted as numbers, in the
                    // same order as the column list above.
                    sql.Append("VALUES(" + item.IDPercorso + "," + ordine + "," + item.IDVia + ")");

                    result = helper.ExecuteNonQuery(sql.ToString(), CommandType.Text, null);
                }
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Removes every row that pairs this route with this street, so a street listed twice in
        /// the route is removed entirely in one call. The remaining ORDINE values keep their gaps.
        /// This does not affect getMaxOrdine, which only looks at the maximum.
        /// </summary>
        public int Delete(Entity.PercorsiDettaglio item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("DELETE FROM PERCORSI_DETT WHERE IDPERCORSO=" + item.IDPercorso + " AND IDVIA=" + item.IDVia + "");
                    result = helper.ExecuteNonQuery(sql.ToString(), CommandType.Text, null);
                }
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Computes the ORDINE for the next street in a route. It returns the current maximum plus
        /// one, 1 when the route has no rows, or -1 if anything fails. It opens its own
        /// OleDbConnection from frmMain.ConnectionSTR instead of using HelperDBAccess.
        /// </summary>
        private int getMaxOrdine(int IDPercorso)
        {
            int progressivo = 0;
            OleDbConnection oledbconn = null;
            try
            {
                oledbconn = new OleDbConnection(NCCQuiz.frmMain.ConnectionSTR);
                OleDbCommand oledbcmd = new OleDbCommand();

                oledbconn.Open();
                oledbcmd.Connection = oledbconn;

                oledbcmd.CommandText = "SELECT MAX(ORDINE) FROM PERCORSI_DETT WHERE IDPERCORSO=" + IDPercorso;
                // MAX over no rows yields DBNull, which Convert.ToString turns into an empty
                // string. That case starts the route at position 1.
                String s = Convert.ToString(oledbcmd.ExecuteScalar());
                if (s.Length == 0)
                {
                    progressivo = 1;
                }
                else
                {
                    // For example, a maximum of 3 gives 4.
                    progressivo = int.Parse(s) + 1;
                }
                return progressivo;
            }
            catch (Exception ex)
            {
                // The error is only written to the console; callers see just the -1.
                Console.WriteLine(ex.Message);
                return -1;
            }
            finally
            {
                // Closes the connection on both the success and the failure path. If Open failed,
                // the connection is not open and Close is skipped.
                if (oledbconn != null && oledbconn.State == ConnectionState.Open)
                    oledbconn.Close();
            }
        }

        #endregion


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        ~PercorsiDettaglio()
        {
            Dispose(false);
        }

        #endregion
    }



}
