/*
 * Reads and writes the TIPO_ENTE table through HelperDBAccess. One method loads every row into
 * entity objects, and the others insert a row, change its description, or delete a type together
 * with the ENTI rows that carry its id. Each method opens its own HelperDBAccess in a using block,
 * so calls share no state and need no set order. Reads fill properties from same-named columns by
 * reflection. Writes build SQL text with strings passed through SqlText, and they return -1 when
 * anything throws.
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
    public class TipoEnte
    {
        public List<NCCQuiz.Entity.TipoEnte> getTipoEnte()
        {
            List<NCCQuiz.Entity.TipoEnte> items = new List<NCCQuiz.Entity.TipoEnte>();
            NCCQuiz.Entity.TipoEnte item = null;

            using (HelperDBAccess db = new HelperDBAccess())
            {

                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                sql.Append("SELECT * FROM Tipo_Ente ORDER BY DESCRIZIONE");
                using (OleDbDataReader reader = db.ExecuteReader(sql.ToString(), System.Data.CommandType.Text, null))
                {
                    // When the helper hands back no reader, the method returns null rather than an
                    // empty list; a table with no rows still gives an empty list.
                    if (reader == null)
                        return null;

                    while (reader.Read())
                    {
                        item = new NCCQuiz.Entity.TipoEnte();

                        // Each public property is filled from the column of the same name.
                        // GetOrdinal sits outside both try blocks, so a property with no matching
                        // column throws out of the method instead of being skipped.
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            int index = reader.GetOrdinal(column.Name);
                            PropertyInfo propertyInfo = item.GetType().GetProperty(column.Name);
                            if (!reader.IsDBNull(index))
                            {
                                try
                                {
                                    // A value the property cannot take is dropped silently, so
                                    // that property keeps whatever the constructor gave it.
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
                                    // DBNull is replaced by a value chosen from the CLR type name.
                                    // String gets an empty string, Boolean gets false, DateTime
                                    // and Nullable`1 get null, and every other name gets a boxed
                                    // int 0. If SetValue rejects that value, the catch leaves the
                                    // property untouched.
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

                        // A new entity is created for every row, so each list entry is a separate
                        // object even though the variable is declared outside the loop.
                        items.Add(item);
                    }

                    return items;
                }
            }
        }

        public int UpdateTipoEnte(NCCQuiz.Entity.TipoEnte item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {

                    // Description is placed inside a quoted SQL literal, with quotes doubled by
                    // SqlText, while TipoEnteID is appended unquoted. The result is whatever the
                    // helper's ExecuteNonQuery reports, or -1 if an exception is thrown.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("UPDATE TIPO_ENTE SET DESCRIZIONE='" + SqlText(item.Descrizione) + "' ");
                    sql.Append("WHERE TIPOENTEID=" + item.TipoEnteID);
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public int InsertTipoEnte(NCCQuiz.Entity.TipoEnte item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {

                    // Only DESCRIZIONE is written; TipoEnteID on the item is ignored here.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("INSERT INTO TIPO_ENTE (DESCRIZIONE) ");
                    sql.Append("VALUES ('" + SqlText(item.Descrizione) + "')");
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public int DeleteTipoEnte(NCCQuiz.Entity.TipoEnte item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    // ENTI rows holding this TIPOENTEID are deleted before the TIPO_ENTE row,
                    // using two separate statements on the same helper. If the second statement
                    // throws, the first has already been sent and the method returns -1.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("DELETE FROM ENTI ");
                    sql.Append("WHERE TIPOENTEID=" + item.TipoEnteID);

                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                    // The second delete runs when the first call returned anything above -1,
                    // including zero when no ENTI row matched. The method then returns the second
                    // count; if the first result was -1 or lower, it returns that first result.
                    if (retval > -1)
                    {
                        System.Text.StringBuilder sql2 = new System.Text.StringBuilder("DELETE FROM TIPO_ENTE ");
                        sql2.Append("WHERE TIPOENTEID=" + item.TipoEnteID);
                        retval = db.ExecuteNonQuery(sql2.ToString(), System.Data.CommandType.Text, null);
                    }
                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string and formats any other value with
            // the current culture. Doubling each single quote keeps the text inside one SQL string
            // literal, so a'b becomes a''b.
            return Convert.ToString(value).Replace("'", "''");
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Neither branch releases anything, so Dispose() and the finalizer only follow the usual
        /// pattern shape.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing == true)
            {
            }
        }

        ~TipoEnte()
        {
            Dispose(false);
        }
    }
}
