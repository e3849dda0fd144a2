/*
 * Keeps pairs of correct and wrong counts in the TREND table. Insert appends one row, getTrend
 * returns the rows whose ids lie within ten of the highest id, and Delete empties the table. Every
 * method opens and disposes its own HelperDBAccess, so no state carries between calls. Writes
 * return -1 on any exception. The read fills entity properties from same-named columns by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using NCCQuiz.Entity;
using System.Reflection;
using NCCQuiz.Classi;

namespace NCCQuiz.DAL
{
    public class Trend
    {
        public int Insert(NCCQuiz.Entity.Trend item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("INSERT INTO TREND (ESATTE,ERRATE) ");
                    // Esatte and Errate are appended as their text forms without quotes, so each
                    // must format as a number the database accepts. IDTrend is not supplied by
                    // this statement.
                    sql.Append("VALUES(" + item.Esatte + "," + item.Errate+ ")");
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public List<NCCQuiz.Entity.Trend> getTrend()
        {
            List<NCCQuiz.Entity.Trend> items = new List<NCCQuiz.Entity.Trend>();
            NCCQuiz.Entity.Trend item = null;

            using (HelperDBAccess db = new HelperDBAccess())
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // The window is measured by id, not by row count. With MAX(IDTrend) at 57, ids 48
                // to 57 qualify, and gaps in the ids give fewer than ten rows. An empty table
                // makes MAX null, so nothing matches and the list is empty. There is no ORDER BY,
                // so the row order is whatever the database returns.
                sql.Append("SELECT * FROM [Trend] WHERE [IDTrend] > (SELECT MAX([IDTrend]) - 10 FROM [Trend])");
                using (OleDbDataReader reader = db.ExecuteReader(sql.ToString(), System.Data.CommandType.Text, null))
                {
                    // A missing reader gives a null result, which callers must tell apart from an
                    // empty list.
                    if (reader == null)
                        return null;

                    while (reader.Read())
                    {
                        item = new NCCQuiz.Entity.Trend();

                        // Each property needs a column of the same name; GetOrdinal is outside the
                        // try blocks, so a missing column throws out of getTrend.
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            int index = reader.GetOrdinal(column.Name);
                            PropertyInfo propertyInfo = item.GetType().GetProperty(column.Name);
                            if (!reader.IsDBNull(index))
                            {
                                try
                                {
                                    // A value the property cannot take is discarded, leaving the
                                    // constructor's value in place.
                                    propertyInfo.SetValue(item, reader.GetValue(index), null);
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    // DBNull maps by CLR type name: String gets an empty string,
                                    // Boolean gets false, DateTime and Nullable`1 get null, and
                                    // all other names get int 0. A rejected value is swallowed.
                                    switch (column.PropertyType.Name)
                                    {
                                        case "String":
                                            propertyInfo.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            propertyInfo.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            propertyInfo.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            propertyInfo.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            propertyInfo.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            propertyInfo.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            propertyInfo.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            propertyInfo.SetValue(item, null, null);
                                            break;
                                        default:
                                            propertyInfo.SetValue(item, 0, null);
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }

                        items.Add(item);
                    }

                    return items;
                }
            }
        }

        public int Delete()
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    // There is no WHERE clause, so every TREND row is removed. The method returns
                    // the helper's count, or -1 if the statement throws.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("DELETE FROM TREND ");

                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);

                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Dispose the component
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the component
        /// </summary>
        /// <param name="disposing">True disposing, all the others false to recall destructor</param>
        protected virtual void Dispose(bool disposing)
        {
            // Neither branch does any work; the finalizer passes false and Dispose() passes true
            // to the same empty body.
            if (disposing == true)
            {
            }
        }

        ~Trend()
        {
            Dispose(false);
        }
    }
}
