/*
 * Reads and edits the VIEMILANO table, whose rows carry IDVia, Cap, Nome, Latitude and Longitude.
 * Three readers share one reflection mapping: getVie returns every row ordered by NOME, and the
 * other two return rows whose IDVIA is not yet listed in PERCORSI_DETT for a given IDPERCORSO, or
 * in PIAZZE_CONFLUENZE for a given IDPiazza. The writers insert, update all four fields, update
 * only the coordinates, or delete by IDVia. They quote text through SqlText and return -1 on any
 * exception. Every method opens and disposes its own HelperDBAccess, so nothing is carried between
 * calls.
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
    public class Vie
    {
        public List<NCCQuiz.Entity.Vie> getVie()
        {
            List<NCCQuiz.Entity.Vie> items = new List<NCCQuiz.Entity.Vie>();
            NCCQuiz.Entity.Vie item = null;

            using (HelperDBAccess db = new HelperDBAccess())
            {

                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                sql.Append("SELECT * FROM VIEMILANO ORDER BY NOME");
                using (OleDbDataReader reader = db.ExecuteReader(sql.ToString(), System.Data.CommandType.Text, null))
                {
                    // If the helper yields no reader, the caller gets null, not an empty list.
                    if (reader == null)
                        return null;

                    while (reader.Read())
                    {
                        item = new NCCQuiz.Entity.Vie();

                        // GetOrdinal tries an exact name first and then a case-insensitive one, so
                        // a property such as IDVia still finds the IDVIA column. A property with
                        // no column at all throws, because the lookup is outside the try blocks.
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            int index = reader.GetOrdinal(column.Name);
                            PropertyInfo propertyInfo = item.GetType().GetProperty(column.Name);
                            if (!reader.IsDBNull(index))
                            {
                                try
                                {
                                    propertyInfo.SetValue(item, reader.GetValue(index), null);
                                }
                                catch (Exception ex)
                                {
                                    // This is the only catch in the file that reports anything; it
                                    // writes the message to the console and moves on to the next
                                    // property.
                                    System.Console.WriteLine(ex.Message);
                                }
                            }
                            else
                            {
                                try
                                {
                                    // DBNull is replaced by type name: String gets an empty
                                    // string, Boolean gets false, DateTime and Nullable`1 get
                                    // null, and any other type gets int 0. Rejected values are
                                    // swallowed.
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

                        // A new entity per row keeps list entries independent.
                        items.Add(item);
                    }

                    return items;
                }
            }
        }

        public List<NCCQuiz.Entity.Vie> getVieDsiponibili(int Percorso)
        {
            List<NCCQuiz.Entity.Vie> items = new List<NCCQuiz.Entity.Vie>();
            NCCQuiz.Entity.Vie item = null;

            using (HelperDBAccess db = new HelperDBAccess())
            {

                System.Text.StringBuilder sql = new System.Text.StringBuilder("");
                // Only these five columns are selected, so every public property of the entity
                // must be one of IDVIA, CAP, NOME, Latitude or Longitude; otherwise GetOrdinal
                // throws for the one left over.
                sql.Append("SELECT VIEMILANO.IDVIA, VIEMILANO.CAP, VIEMILANO.NOME, VIEMILANO.Latitude, VIEMILANO.Longitude ");
                sql.Append("FROM VIEMILANO WHERE VIEMILANO.IDVIA NOT IN(SELECT PERCORSI_DETT.IDVIA FROM PERCORSI_DETT ");
                // Percorso is an int, so it is appended as a plain number. If PERCORSI_DETT holds
                // IDVIA 3 and 7 for IDPERCORSO 2, a call with 2 returns every row except 3 and 7.
                // An id with no PERCORSI_DETT rows returns the whole table. There is no ORDER BY
                // here.
                sql.Append("WHERE  PERCORSI_DETT.IDPERCORSO = " + Percorso + ") ");
                using (OleDbDataReader reader = db.ExecuteReader(sql.ToString(), System.Data.CommandType.Text, null))
                {
                    // A null reader again means a null result.
                    if (reader == null)
                        return null;

                    while (reader.Read())
                    {
                        item = new NCCQuiz.Entity.Vie();

                        // The mapping is the same as in getVie; a property outside the five
                        // selected columns throws here.
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            int index = reader.GetOrdinal(column.Name);
                            PropertyInfo propertyInfo = item.GetType().GetProperty(column.Name);
                            if (!reader.IsDBNull(index))
                            {
                                try
                                {
                                    // Values of the wrong type are skipped without notice.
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
                                    // The DBNull defaults match getVie: an empty string, false,
                                    // null, or int 0 by type name.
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

                        // Each row becomes its own new entity.
                        items.Add(item);
                    }

                    return items;
                }
            }
        }


        public List<NCCQuiz.Entity.Vie> getVieDsiponibiliPerPiazza(int IDPiazza)
        {
            List<NCCQuiz.Entity.Vie> items = new List<NCCQuiz.Entity.Vie>();
            NCCQuiz.Entity.Vie item = null;

            using (HelperDBAccess db = new HelperDBAccess())
            {

                System.Text.StringBuilder sql = new System.Text.StringBuilder("");
                sql.Append("SELECT VIEMILANO.IDVIA, VIEMILANO.CAP, VIEMILANO.NOME, VIEMILANO.Latitude, VIEMILANO.Longitude ");
                // This has the same shape as getVieDsiponibili, but it excludes IDVIA values that
                // PIAZZE_CONFLUENZE links to the given IDPiazza. The same five columns are
                // selected, so the same property rule applies.
                sql.Append("FROM VIEMILANO WHERE VIEMILANO.IDVIA NOT IN(SELECT PIAZZE_CONFLUENZE.IDVIA FROM PIAZZE_CONFLUENZE ");
                // IDPiazza is an int and is appended unquoted. An id with no rows in
                // PIAZZE_CONFLUENZE leaves the NOT IN list empty, so every row in VIEMILANO is
                // returned.
                sql.Append("WHERE  PIAZZE_CONFLUENZE.IDPiazza = " + IDPiazza + ") ");
                using (OleDbDataReader reader = db.ExecuteReader(sql.ToString(), System.Data.CommandType.Text, null))
                {
                    // A missing reader gives null rather than an empty list.
                    if (reader == null)
                        return null;

                    while (reader.Read())
                    {
                        item = new NCCQuiz.Entity.Vie();

                        // Properties are matched to columns by name, case-insensitively as a
                        // fallback; a missing column throws out of the method.
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            int index = reader.GetOrdinal(column.Name);
                            PropertyInfo propertyInfo = item.GetType().GetProperty(column.Name);
                            if (!reader.IsDBNull(index))
                            {
                                try
                                {
                                    // An assignment the property rejects is discarded.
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
                                    // DBNull gets the same per-type defaults as in the other
                                    // readers.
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

                        // Every row is a distinct entity instance.
                        items.Add(item);
                    }

                    return items;
                }
            }
        }
        public int Update(NCCQuiz.Entity.Vie item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    // All four fields are written as quoted text, Longitude and Latitude included.
                    // Non-string values therefore reach the database as Convert.ToString output in
                    // the current culture. IDVia in the WHERE clause is unquoted.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("UPDATE VIEMILANO SET Cap='" + SqlText(item.Cap) + "', Nome='" + SqlText(item.Nome) + "', Longitude='" + SqlText(item.Longitude) + "', Latitude='" + SqlText(item.Latitude) + "' ");
                    sql.Append("WHERE IDVIA=" + item.IDVia);
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                }

                // The return is the helper's count, or -1 if building or running the statement
                // throws.
                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        public int Insert(NCCQuiz.Entity.Vie item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {

                    // IDVia is not written. The VALUES list follows the same Cap, Nome, Longitude,
                    // Latitude order as the column list, so the two must change together.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("INSERT INTO VIEMILANO (Cap, Nome, Longitude, Latitude) ");
                    sql.Append("VALUES('" + SqlText(item.Cap) + "','" + SqlText(item.Nome) + "','"+ SqlText(item.Longitude) + "','" + SqlText(item.Latitude) + "')");
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        public int UpdateVie(NCCQuiz.Entity.Vie item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    // Only the coordinates change; Cap and Nome keep their stored values. The
                    // result is the helper's count, or -1 on an exception.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("UPDATE VIEMILANO SET Longitude='" + SqlText(item.Longitude) + "', Latitude='" + SqlText(item.Latitude) + "' ");
                    sql.Append("WHERE IDVIA=" + item.IDVia);
                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
                }

                return retval;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        public int Delete(NCCQuiz.Entity.Vie item)
        {
            int retval = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try
            {
                using (HelperDBAccess db = new HelperDBAccess())
                {
                    // One VIEMILANO row is removed by IDVia. This method sends no statement to
                    // PERCORSI_DETT or PIAZZE_CONFLUENZE.
                    System.Text.StringBuilder sql = new System.Text.StringBuilder("DELETE FROM VIEMILANO WHERE IDVia=" + item.IDVia);

                    retval = db.ExecuteNonQuery(sql.ToString(), System.Data.CommandType.Text, null);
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
            // A null value becomes an empty string, and other values are formatted by
            // Convert.ToString with the current culture. Each single quote is doubled so the text
            // stays inside one SQL literal: a'b becomes a''b.
            return Convert.ToString(value).Replace("'", "''");
        }
    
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
            // Neither branch releases anything, so Dispose() and the finalizer only keep the usual
            // pattern shape.
            if (disposing == true)
            {
            }
        }

        ~Vie()
        {
            Dispose(false);
        }
    }
}
