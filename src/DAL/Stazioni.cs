/*
 * Reads the stations and the street each one is linked to, and updates that link, all through
 * HelperDBAccess. Both readers build a SQL string, walk the rows and copy each column into the
 * entity property of the same name by reflection, with a typed placeholder for database nulls.
 * UpdateStazione returns the affected row count, or -1 on an exception.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace NCCQuiz.DAL
{
    /// <summary>
    /// Keeps no fields, so each call stands alone and opens and disposes its own HelperDBAccess.
    /// </summary>
    public class Stazioni : IDisposable
    {
        /// <summary>
        /// Returns the VIEMILANO rows whose IDVia is the IDVIA stored for the given station. With
        /// only five columns selected, every public property of Vie must match IDVia, CAP, NOME,
        /// LATITUDE or LONGITUDE, because GetOrdinal throws for a name it cannot find.
        /// </summary>
        public List<NCCQuiz.Entity.Vie> getViaStazione(int IDStazione)
        {
            List<NCCQuiz.Entity.Vie> items = new List<NCCQuiz.Entity.Vie>();
            NCCQuiz.Entity.Vie item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT  VIEMILANO.IDVia, VIEMILANO.CAP, VIEMILANO.NOME, VIEMILANO.LATITUDE,VIEMILANO.LONGITUDE ");
                query.Append("FROM  VIEMILANO WHERE VIEMILANO.IDVia IN (SELECT IDVIA FROM STAZIONI WHERE IDSTAZIONE =" + IDStazione + ")");

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    // A null reader ends the call with null, which callers must tell apart from an
                    // empty list meaning no street matched.
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.Vie();

                        // GetOrdinal looks for an exact name first and then a case-insensitive
                        // one, so property and column names need only agree apart from case.
                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {

                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            System.Reflection.PropertyInfo p = item.GetType().GetProperty(propInfo.Name);

                            if (!dr.IsDBNull(ordinal))
                            {
                                try
                                {
                                    // If the column's runtime type cannot be assigned to the
                                    // property, SetValue throws and the catch leaves the property
                                    // at its constructor value.
                                    p.SetValue(item, dr.GetValue(ordinal), null);
                                }
                                catch (Exception ex)
                                {
                                    // Campo non trovato nell'Entity
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Placeholders for a database null, chosen by type name: an
                                    // empty string for String, false for Boolean, null for
                                    // Nullable`1 (the Name of any Nullable<T>), and 0 for numbers
                                    // and every unlisted type. A failed assignment is swallowed.
                                    switch (propInfo.PropertyType.Name)
                                    {
                                        case "String":
                                            p.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            p.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            p.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            p.SetValue(item, null, null);
                                            break;
                                        default:
                                            p.SetValue(item, 0, null);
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
                }
            }
            return items;
        }

        /// <summary>
        /// Returns every STAZIONI row sorted by Descrizione; SELECT * requires a column for each
        /// public property of the Stazioni entity.
        /// </summary>
        public List<NCCQuiz.Entity.Stazioni> getStazioni()
        {
            List<NCCQuiz.Entity.Stazioni> items = new List<NCCQuiz.Entity.Stazioni>();
            NCCQuiz.Entity.Stazioni item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM Stazioni ORDER BY Descrizione");

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    // Null here means no reader was obtained, while an empty list means the table
                    // has no rows.
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.Stazioni();

                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {

                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            System.Reflection.PropertyInfo p = item.GetType().GetProperty(propInfo.Name);

                            if (!dr.IsDBNull(ordinal))
                            {
                                try
                                {
                                    p.SetValue(item, dr.GetValue(ordinal), null);
                                }
                                catch (Exception ex)
                                {
                                    // Campo non trovato nell'Entity
                                }
                            }
                            else
                            {
                                try
                                {
                                    switch (propInfo.PropertyType.Name)
                                    {
                                        case "String":
                                            p.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            p.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            p.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            p.SetValue(item, null, null);
                                            break;
                                        default:
                                            p.SetValue(item, 0, null);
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
                }
            }
            return items;
        }

        /// <summary>
        /// Sets the station's IDVia, the link getViaStazione follows, and returns the rows changed:
        /// 0 when no station has that IDStazione, and -1 when any exception is caught.
        /// </summary>
        public int UpdateStazione(NCCQuiz.Entity.Stazioni item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                        // IDVia is written as quoted text through EscapeSql, whatever its type in
                        // the entity, while IDStazione goes in unquoted as a number.
                        StringBuilder query = new StringBuilder("UPDATE STAZIONI SET IDVia='" + EscapeSql(item.IDVia) + "' ");

                        query.Append("WHERE IDStazione=" + item.IDStazione);
                        res = dbAccess.ExecuteNonQuery(query.ToString(), CommandType.Text);
                }

                return res;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Doubles each single quote, so a value such as L'Aquila is written as L''Aquila and stays
        /// inside its literal; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Nothing is held to release; Dispose exists so an instance can sit in a using block, and
        /// it suppresses the finalizer.
        /// </summary>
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
        /// <summary>
        /// Runs only if Dispose was not called, and does nothing either.
        /// </summary>
        ~Stazioni()
        {
            Dispose(false);
        }
    }
}
