/*
 * Manages squares in the PIAZZE table and, on delete, their rows in PIAZZE_CONFLUENZE, using one
 * HelperDBAccess per call. getPiazze maps rows onto Entity.Piazze by reflection on property names.
 * The write methods build SQL text whose quoted fields pass through EscapeSql. Deletes clear
 * PIAZZE_CONFLUENZE before PIAZZE, running the second statement only after a non-negative first
 * result. Every write returns the helper's count, or -1 when an exception is caught.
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


    public class Piazze : IDisposable
    {
        #region Field
        #endregion

        #region Costruttori


        #endregion

        #region Methods


        /// <summary>
        /// Returns all squares ordered by NOME, an empty list for an empty table, or null when no
        /// reader is returned. Each public property of Entity.Piazze needs a column of the same
        /// name, because GetOrdinal throws out of the method for a missing one.
        /// </summary>
        public List<Entity.Piazze> getPiazze()
        {
            List<Entity.Piazze> result = new List<Entity.Piazze>();
            Entity.Piazze item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                // QUERY
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM PIAZZE ORDER BY NOME");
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
                            item = new Entity.Piazze();
                            foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())
                            {
                                int i = reader.GetOrdinal(propertyInfo.Name);

                                PropertyInfo pp = item.GetType().GetProperty(propertyInfo.Name);
                                // A value that cannot be assigned, or a DBNull default that does
                                // not fit, is swallowed by the empty catches. The property keeps
                                // its initial value and the row is still added.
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
        /// Writes Nome, Longitude and Latitude, all as quoted text, onto the row with the item's
        /// IDPiazza. Returns the rows changed, 0 for an unknown ID, or -1 on an exception.
        /// </summary>
        public int UpdatePiazza(Entity.Piazze item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();

            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL 
                    StringBuilder sql = new StringBuilder("UPDATE PIAZZE SET Nome='" + EscapeSql(item.Nome) + "', Longitude='" + EscapeSql(item.Longitude) + "', Latitude='" + EscapeSql(item.Latitude) + "' ");
                    sql.Append("WHERE IDPIAZZA=" + item.IDPiazza + "");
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
        /// Inserts a square by name and coordinates. IDPiazza is not part of the insert, and the
        /// caller gets the affected-row count rather than the new ID.
        /// </summary>
        public int InsertPiazza(Entity.Piazze item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("INSERT INTO PIAZZE (NOME, LATITUDE, LONGITUDE) ");
                    // Values follow the column list, LATITUDE before LONGITUDE. This is the
                    // reverse of the order in UpdatePiazza, so check both lists when editing
                    // either.
                    sql.Append("VALUES ('" + EscapeSql(item.Nome) + "', '" + EscapeSql(item.Latitude) + "', '" + EscapeSql(item.Longitude) + "')");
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
        /// Removes the square's PIAZZE_CONFLUENZE rows, then the square. Only the second count is
        /// returned, so a square with two confluence rows gives 1. An exception at either step
        /// returns -1.
        /// </summary>
        public int DeletePiazza(Entity.Piazze item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("DELETE FROM PIAZZE_CONFLUENZE ");
                    sql.Append("WHERE IDPIAZZA=" + item.IDPiazza + "");
                    result = helper.ExecuteNonQuery(sql.ToString(), CommandType.Text, null);

                    // The square is deleted only when the first DELETE did not report a negative
                    // result.
                    if (result > -1)
                    {
                        StringBuilder sql2 = new StringBuilder("DELETE FROM PIAZZE ");
                        sql2.Append("WHERE IDPIAZZA=" + item.IDPiazza + "");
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
        /// Empties PIAZZE_CONFLUENZE and then PIAZZE in the same order as DeletePiazza. Returns the
        /// number of PIAZZE rows removed, or -1.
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
                    StringBuilder sql = new StringBuilder("DELETE FROM PIAZZE_CONFLUENZE ");
                    result = helper.ExecuteNonQuery(sql.ToString(), CommandType.Text, null);

                    if (result > -1)
                    {
                        StringBuilder sql2 = new StringBuilder("DELETE FROM PIAZZE ");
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
        /// Converts the value to text and doubles each single quote so it fits inside a '...'
        /// literal. For example, Piazza dell'Arco becomes Piazza dell''Arco. null gives an empty
        /// string.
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
        /// Runs the overridable cleanup, then suppresses the finalizer so it does not repeat the
        /// work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This class holds nothing to release, so the disposing branch is empty. Overrides get
        /// true from Dispose and false from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, passing false.
        /// </summary>
        ~Piazze()
        {
            Dispose(false);
        }

        #endregion
    }



}
