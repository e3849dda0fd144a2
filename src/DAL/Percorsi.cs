/*
 * Manages routes in the PERCORSI table and, when deleting, their detail rows in PERCORSI_DETT,
 * opening one HelperDBAccess per call. getPercorsi maps every row onto Entity.Percorsi by
 * reflection, matching property names to columns. The write methods build SQL text and quote
 * Percorso through EscapeSql. Deletes clear PERCORSI_DETT before PERCORSI on the same helper, and
 * the second statement runs only when the first reports a result of zero or more. Each write
 * returns the helper's count, or -1 when an exception is thrown.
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



    public class Percorsi : IDisposable
    {
        #region Field
        #endregion

        #region Costruttori


        #endregion

        #region Methods


        /// <summary>
        /// Returns all routes ordered by Percorso, an empty list for an empty table, or null when
        /// the helper returns no reader. Every public property of Entity.Percorsi needs a column of
        /// the same name, because GetOrdinal throws out of the method for a missing one.
        /// </summary>
        public List<Entity.Percorsi> getPercorsi()
        {
            List<Entity.Percorsi> result = new List<Entity.Percorsi>();
            Entity.Percorsi item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                // QUERY
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM PERCORSI ORDER BY Percorso");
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
                            item = new Entity.Percorsi();
                            foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())
                            {
                                int i = reader.GetOrdinal(propertyInfo.Name);

                                PropertyInfo pp = item.GetType().GetProperty(propertyInfo.Name);
                                // Failed assignments, whether of a read value or of a DBNull
                                // default below, are caught and leave the property as constructed.
                                // The row is still added to the list.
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
        /// Renames the route with the given IDPercorso, writing only the Percorso text. Returns the
        /// number of rows changed, 0 for an unknown ID, or -1 on an exception.
        /// </summary>
        public int UpdatePercorso(Entity.Percorsi item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();

            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL 
                    StringBuilder sql = new StringBuilder("UPDATE PERCORSI SET ");
                    sql.Append("PERCORSO = '" + EscapeSql(item.Percorso) + "' ");
                    sql.Append("WHERE IDPERCORSO=" + item.IDPercorso + "");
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
        /// Inserts a route with only its name, so this code does not set IDPercorso. The caller
        /// gets the affected-row count, not the new ID.
        /// </summary>
        public int InsertPercorso(Entity.Percorsi item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("INSERT INTO PERCORSI (PERCORSO) ");
                    sql.Append("VALUES ('" + EscapeSql(item.Percorso) + "')");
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
        /// Removes the route's detail rows first, then the route itself. The returned value is the
        /// count from the second DELETE only, so a route with three detail rows gives 1, not 4. If
        /// the first statement throws, the catch returns -1 and the route row stays in place.
        /// </summary>
        public int DeletePercorso(Entity.Percorsi item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("DELETE FROM PERCORSI_DETT ");
                    sql.Append("WHERE IDPERCORSO=" + item.IDPercorso + "");
                    result = helper.ExecuteNonQuery(sql.ToString(), CommandType.Text, null);

                    // The route row is deleted only when the detail delete did not report a
                    // negative result.
                    if (result > -1)
                    {
                        StringBuilder sql2 = new StringBuilder("DELETE FROM PERCORSI ");
                        sql2.Append("WHERE IDPERCORSO=" + item.IDPercorso + "");
                        result = helper.ExecuteNonQuery(sql2.ToString(), CommandType.Text, null);
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Empties both tables in the same detail-then-route order as DeletePercorso. Returns the
        /// number of PERCORSI rows removed, or -1 on an exception.
        /// </summary>
        public int DeleteAll()
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("DELETE FROM PERCORSI_DETT ");
                    result = helper.ExecuteNonQuery(sql.ToString(), CommandType.Text, null);

                    if (result > -1)
                    {
                        StringBuilder sql2 = new StringBuilder("DELETE FROM PERCORSI ");
                        result = helper.ExecuteNonQuery(sql2.ToString(), CommandType.Text, null);
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Converts the value to text and doubles every single quote; null becomes an empty string.
        /// For example, Via dell'Arco becomes Via dell''Arco inside the literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
                return string.Empty;
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion


        #region IDisposable Members

        /// <summary>
        /// Runs the overridable cleanup, then suppresses the finalizer so the cleanup does not run
        /// twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This class owns nothing, so both the managed branch and the finalizer path do no work. A
        /// derived class overriding this sees true from Dispose and false from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called.
        /// </summary>
        ~Percorsi()
        {
            Dispose(false);
        }

        #endregion
    }



}
