/*
 * Reads and edits roads and the points that trace them, in the STRADE and STRADE_POINTS tables,
 * through HelperDBAccess. Readers build a SQL string and copy each column into the entity property
 * of the same name by reflection, with a typed placeholder for database nulls. getStradaPoints
 * differs: it returns a single entity, and null when an assignment fails. Writers return the
 * affected row count, or -1 when an exception is caught. Delete removes a road's points before the
 * road itself.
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
    /// Has no fields: every method opens and disposes its own HelperDBAccess, so the calls need no
    /// particular order.
    /// </summary>
    public class Strade : IDisposable
    {
        /// <summary>
        /// Returns every STRADE row sorted by Descrizione, or null when no reader is obtained; an
        /// empty list means the table has no rows.
        /// </summary>
        public List<NCCQuiz.Entity.Strade> getStrade()
        {
            List<NCCQuiz.Entity.Strade> items = new List<NCCQuiz.Entity.Strade>();
            NCCQuiz.Entity.Strade item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM STRADE ORDER BY Descrizione");

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.Strade();

                        // Each public property must have a same-named column in the SELECT *
                        // result, since GetOrdinal throws otherwise; it accepts a case-insensitive
                        // match when no exact one exists.
                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {

                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            System.Reflection.PropertyInfo p = item.GetType().GetProperty(propInfo.Name);

                            if (!dr.IsDBNull(ordinal))
                            {
                                try
                                {
                                    // A column value whose type cannot be assigned to the property
                                    // is dropped by the catch, leaving the constructor's value.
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
                                    // Null placeholders chosen by type name: an empty string for
                                    // String, false for Boolean, null for Nullable`1 (the Name of
                                    // any Nullable<T>, such as double?), and 0 for numbers and
                                    // unlisted types.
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
        /// Returns one Strade entity for the given IDStrada, or null when no reader is obtained or
        /// any assignment fails. The same item is filled for each row read, so with several rows
        /// the last one wins. With no rows, a fresh entity holding constructor values comes back
        /// rather than null.
        /// </summary>
        public NCCQuiz.Entity.Strade getStradaPoints(int IDStrada)
        {
            NCCQuiz.Entity.Strade item = null;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();

                // The SQL string is passed straight to ExecuteReader, with IDStrada unquoted as a
                // number.
                using (OleDbDataReader dr = dbAccess.ExecuteReader("SELECT * FROM STRADE WHERE IDSTRADA=" + IDStrada, CommandType.Text))
                {
                    if (dr == null)
                         return null;

                    item = new NCCQuiz.Entity.Strade();

                    while (dr.Read())
                    {
                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {
                            System.Reflection.PropertyInfo p = null;
                            try
                            {
                                p = item.GetType().GetProperty(propInfo.Name);
                            }
                            catch(Exception ex)
                            {

                            }
                            if (propInfo.Name == "")
                                continue;

                            // GetOrdinal sits outside the try, so a property without a matching
                            // column throws out of the method instead of giving a null result.
                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            // This outer catch turns any other failure on the row, such as one
                            // from IsDBNull, into a null result.
                            try
                            {
                                if (!dr.IsDBNull(ordinal))
                                {
                                    try
                                    {
                                        // Unlike the list readers, a failed assignment here
                                        // abandons the whole result and returns null, discarding
                                        // the properties already set.
                                        p.SetValue(item, dr.GetValue(ordinal), null);
                                    }
                                    catch (Exception ex)
                                    {
                                        return null;
                                    }
                                }
                                else
                                {
                                    string err = "";
                                    try
                                    {
                                        // Same placeholder table as in the list readers. err
                                        // records which branch ran, and a failed placeholder
                                        // assignment also returns null.
                                        switch (propInfo.PropertyType.Name)
                                        {
                                            case "String":
                                                err = "String";
                                                p.SetValue(item, string.Empty, null);
                                                break;
                                            case "DateTime":
                                                err = "DateTime";
                                                p.SetValue(item, null, null);
                                                break;
                                            case "Int":
                                                err = "Int";
                                                p.SetValue(item, 0, null);
                                                break;
                                            case "Int32":
                                                err = "Int32";
                                                p.SetValue(item, 0, null);
                                                break;
                                            case "Double":
                                                err = "Double";
                                                p.SetValue(item, 0, null);
                                                break;
                                            case "Single":
                                                err = "Single";
                                                p.SetValue(item, 0, null);
                                                break;
                                            case "Boolean":
                                                err = "Boolean";
                                                p.SetValue(item, false, null);
                                                break;
                                            case "Nullable`1":
                                                err = "Nullable`1";
                                                p.SetValue(item, null, null);
                                                break;
                                            default:
                                                err = "default";
                                                p.SetValue(item, 0, null);
                                                break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        return null;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                return null;
                            }
                        }
                    }
                }

                // Returned inside the using block, so the HelperDBAccess is disposed after the
                // value has been taken.
                return item;
            }
        }

        /// <summary>
        /// Returns the STRADE_POINTS rows of one road. The query has no ORDER BY, so callers that
        /// need the points in a sequence must sort them themselves.
        /// </summary>
        public List<NCCQuiz.Entity.StradePoints> getPoints(int IDStrada)
        {
            List<NCCQuiz.Entity.StradePoints> items = new List<NCCQuiz.Entity.StradePoints>();
            NCCQuiz.Entity.StradePoints item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM STRADE_POINTS WHERE IDSTRADA=" + IDStrada);

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    // Null here means no reader was obtained, unlike an empty list, which means
                    // the road has no points.
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.StradePoints();

                        // Mapping follows getStrade: every public property of StradePoints needs a
                        // same-named column, failed assignments are dropped, and database nulls
                        // get the typed placeholder.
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
        /// Changes only the road's Descrizione, matched by IDStrada. Returns the rows changed, 0
        /// when no road matches, or -1 on an exception.
        /// </summary>
        public int Update(NCCQuiz.Entity.Strade item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("UPDATE STRADE SET DESCRIZIONE='" + EscapeSql(item.Descrizione) + "' ");

                    query.Append("WHERE IDSTRADA=" + item.IDStrada);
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
        /// Writes only DESCRIZIONE, so the entity's IDStrada is not supplied by this insert. The
        /// value returned is the affected row count, not a key.
        /// </summary>
        public int Insert(NCCQuiz.Entity.Strade item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("INSERT INTO STRADE (DESCRIZIONE) ");
                    query.Append("VALUES ('" + EscapeSql(item.Descrizione) + "')");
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
        /// Adds one point to the road named by IDStrada. Longitude, Latitude and Luogo are written
        /// as quoted text through EscapeSql, so numeric coordinates are stored as the string
        /// Convert.ToString gives in the current culture.
        /// </summary>
        public int InsertPoint(NCCQuiz.Entity.StradePoints item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("INSERT INTO STRADE_POINTS (IDSTRADA,LONGITUDE,LATITUDE,LUOGO) ");
                    // IDStrada is the only unquoted value; each text value has its single quotes
                    // doubled before it is enclosed.
                    query.Append("VALUES ("+ item.IDStrada + ",'" + EscapeSql(item.Longitude) + "','" + EscapeSql(item.Latitude) + "','" + EscapeSql(item.Luogo) + "')");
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
        /// Rewrites Luogo, Latitude and Longitude of the point whose POINTSID matches, leaving its
        /// IDStrada unchanged. Returns the rows changed, or -1 on an exception.
        /// </summary>
        public int UpdatePoint(NCCQuiz.Entity.StradePoints item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("UPDATE STRADE_POINTS SET LUOGO='" + EscapeSql(item.Luogo) + "', LATITUDE='"+ EscapeSql(item.Latitude) + "', LONGITUDE='"+ EscapeSql(item.Longitude) + "' ");

                    // POINTSID identifies a point, not a road, so only rows carrying that id are
                    // changed.
                    query.Append("WHERE POINTSID=" + item.PointsID);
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
        /// Deletes a road together with all its points. Returns the second delete's row count, or
        /// -1 when an exception is caught.
        /// </summary>
        public int Delete(NCCQuiz.Entity.Strade item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    // Points are deleted first, so no STRADE_POINTS row is left carrying the
                    // IDSTRADA of a removed road.
                    StringBuilder query = new StringBuilder("DELETE FROM STRADE_POINTS ");

                    query.Append("WHERE IDSTRADA=" + item.IDStrada);
                    res = dbAccess.ExecuteNonQuery(query.ToString(), CommandType.Text);
                    // A road with no points gives 0 here and still proceeds. The road row is
                    // deleted only when the first result is above -1, and res then holds the count
                    // of road rows removed.
                    if (res > -1)
                    {
                        query = new StringBuilder("DELETE FROM STRADE ");
                        query.Append("WHERE IDSTRADA=" + item.IDStrada);
                        // The same HelperDBAccess runs both statements, one after the other.
                        res = dbAccess.ExecuteNonQuery(query.ToString(), CommandType.Text);
                    }
                }

                return res;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Removes one point by POINTSID, leaving the road and its other points in place. Returns
        /// the rows removed, or -1 on an exception.
        /// </summary>
        public int DeletePoint(NCCQuiz.Entity.StradePoints item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("DELETE FROM STRADE_POINTS ");

                    query.Append("WHERE POINTSID=" + item.PointsID);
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
        /// Doubles each single quote, so L'Aquila is written as L''Aquila and stays inside its
        /// literal. Null becomes an empty string, and any other object becomes its Convert.ToString
        /// text.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// No resources are held; Dispose only suppresses the finalizer, which lets instances be
        /// used in a using block.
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
        /// Called only when Dispose was skipped, and does nothing either.
        /// </summary>
        ~Strade()
        {
            Dispose(false);
        }
    }
}
