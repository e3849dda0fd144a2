/*
 * Records dated pairs of correct and wrong counts in TRENDSIMULAZIONEESAME. Insert stores today's
 * date with the two counts, getTrendEsame returns the rows within five ids of the highest, newest
 * date first, and Delete clears the table. Every method opens and disposes its own HelperDBAccess,
 * so calls share no state. Writes return -1 on any exception. The read maps same-named columns
 * onto entity properties by reflection.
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
    public class TrendEsame
    {
        public int Insert(NCCQuiz.Entity.TrendEsame item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    // The one ? marker is bound by position, because OleDb ignores parameter
                    // names, so it must stay the only marker in the statement. Esatte and Errate
                    // are spliced in as unquoted text.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("INSERT INTO TRENDSIMULAZIONEESAME (DATA, ESATTE,ERRATE) ");
                    // DateTime.Now.Date drops the time of day. The date goes as a parameter, not
                    // as text, so no culture's day and month order can swap it.
                    sql.Append("VALUES(?," + item.Esatte + "," + item.Errate + ")");
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, new System.Data.OleDb.OleDbParameter("@DATA", DateTime.Now.Date));
                }

                // The result is the helper's ExecuteNonQuery value, or -1 from the catch below.
                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public List<NCCQuiz.Entity.TrendEsame> getTrendEsame()
        {
            List<NCCQuiz.Entity.TrendEsame> items = new List<NCCQuiz.Entity.TrendEsame>();
            NCCQuiz.Entity.TrendEsame item = null;

            using (HelperDBAccess db = new HelperDBAccess())
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // With MAX(TrendID) at 12, ids 8 to 12 qualify, giving at most five rows. Insert
                // stores dates without a time, so ORDER BY DATA DESC leaves rows from the same day
                // in no fixed order among themselves. An empty table makes MAX null and yields an
                // empty list.
                sql.Append("SELECT * FROM [TRENDSIMULAZIONEESAME] WHERE [TrendID] > (SELECT MAX([TrendID]) - 5 FROM [TRENDSIMULAZIONEESAME]) ORDER BY DATA DESC");
                using (OleDbDataReader reader = db.ExecuteReader(sql.ToString(), System.Data.CommandType.Text, null))
                {
                    // A null reader makes the method return null instead of an empty list.
                    if (reader == null)
                        return null;

                    while (reader.Read())
                    {
                        item = new NCCQuiz.Entity.TrendEsame();

                        // Every public property must have a same-named column. GetOrdinal runs
                        // outside the try blocks, so a missing one throws out of the method.
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            int index = reader.GetOrdinal(column.Name);
                            PropertyInfo propertyInfo = item.GetType().GetProperty(column.Name);
                            if (!reader.IsDBNull(index))
                            {
                                try
                                {
                                    // Values the property cannot accept are dropped without
                                    // notice.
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
                                    // For DBNull, String gets an empty string, Boolean gets false,
                                    // DateTime and Nullable`1 get null, and every other type name
                                    // gets int 0. A rejected assignment is swallowed, leaving the
                                    // property unchanged.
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

                        // A fresh entity is built for each row, so list entries never share an
                        // object.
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
                    // No WHERE clause: the whole table is emptied. The method returns the helper's
                    // count, or -1 on an exception.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("DELETE FROM TRENDSIMULAZIONEESAME ");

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
            // Nothing is released in either branch.
            if (disposing == true)
            {
            }
        }

        ~TrendEsame()
        {
            Dispose(false);
        }
    }
}
