/*
 * Reads and writes rows of the STRUTTURE_OSPEDALIERE table through HelperDBAccess, creating one
 * helper per call so no connection state is kept between calls. The read methods map each reader
 * row onto an Entity.Ospedali by reflection, matching every public property name to a column. The
 * write methods build SQL text from the entity's values, and the text fields pass through
 * EscapeSql, which doubles single quotes. Writes return the count that ExecuteNonQuery reports, or
 * -1 when anything throws. The class holds no state, so its dispose members do no work, and
 * instances can still be used in a using block.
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
    public class Ospedali : IDisposable
    {
        #region Field
        #endregion

        #region Costruttori


        #endregion

        #region Methods


        /// <summary>
        /// Returns every hospital row sorted by DESCRIZIONE. An empty table gives an empty list,
        /// and null is returned when the helper hands back no reader.
        /// </summary>
        public List<Entity.Ospedali> getOspedali()
        {
            List<Entity.Ospedali> result = new List<Entity.Ospedali>();
            Entity.Ospedali item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                // QUERY
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM STRUTTURE_OSPEDALIERE ORDER BY DESCRIZIONE");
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
                            item = new Entity.Ospedali();
                            // Each public property of the entity needs a column of the same name
                            // in the SELECT * result. GetOrdinal is outside any try, so a property
                            // with no column throws out of the method and the whole list is lost.
                            foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())
                            {
                                int i = reader.GetOrdinal(propertyInfo.Name);

                                PropertyInfo pp = item.GetType().GetProperty(propertyInfo.Name);
                                // Non-null values are stored as the provider returns them. If the
                                // value's type does not fit the property, SetValue throws and the
                                // empty catch leaves that property at its initial value, but the
                                // row is still added.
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
                                        // For a DBNull column, the default is chosen by the CLR
                                        // name of the property type. A nullable property therefore
                                        // reports Nullable`1 whatever it wraps. For example, a
                                        // NULL DESCRIZIONE on a string property becomes
                                        // string.Empty. A failed assignment here is swallowed like
                                        // the one above.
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
                                            // Any type not listed gets a boxed int 0. If the
                                            // property cannot take that value, the swallowed
                                            // exception leaves the property unset.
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
        /// Uses the same mapping as getOspedali on the same table but has no ORDER BY, so rows come
        /// back in whatever order the database returns them.
        /// </summary>
        public List<Entity.Ospedali> getOspedaliVie()
        {
            List<Entity.Ospedali> result = new List<Entity.Ospedali>();
            Entity.Ospedali item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                // QUERY
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM STRUTTURE_OSPEDALIERE");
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
                            item = new Entity.Ospedali();
                            foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())
                            {
                                int i = reader.GetOrdinal(propertyInfo.Name);

                                PropertyInfo pp = item.GetType().GetProperty(propertyInfo.Name);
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
        /// Returns the hospital whose IDSTRUTTURA equals IDOspedale, or null when there is no
        /// reader or a value cannot be assigned. The entity is created before reading, so an ID
        /// with no row gives an entity with its initial property values rather than null. If
        /// several rows matched, each would overwrite the same object and the last one would win.
        /// </summary>
        public Entity.Ospedali getOspedaleByID(int IDOspedale)
        {
            Entity.Ospedali result = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                // QUERY
                StringBuilder query = new StringBuilder();
                // IDOspedale is an int, so concatenating it adds only digits and possibly a minus
                // sign to the SQL.
                query.Append("SELECT * FROM STRUTTURE_OSPEDALIERE WHERE IDSTRUTTURA=" + IDOspedale);
                using (OleDbDataReader reader = helper.ExecuteReader(query.ToString(), CommandType.Text, null))
                {
                    if (reader == null)
                    {
                        return null;
                    }
                    else
                    {
                        result = new Entity.Ospedali();
                        while (reader.Read())
                        {
                            foreach (PropertyInfo propertyInfo in result.GetType().GetProperties())
                            {
                                PropertyInfo pp = null;
                                try
                                {
                                    pp = result.GetType().GetProperty(propertyInfo.Name);
                                }
                                catch (Exception)
                                {
                                }
                                if (propertyInfo.Name == "")
                                    continue;

                                int i = reader.GetOrdinal(propertyInfo.Name);
                                try
                                {
                                    if (!reader.IsDBNull(i))
                                    {
                                        try
                                        {
                                            // Unlike the list readers, a failed assignment here
                                            // discards the whole entity and returns null.
                                            pp.SetValue(result, reader.GetValue(i), null);
                                        }
                                        catch (Exception)
                                        {
                                            return null;
                                        }
                                    }
                                    else
                                    {
                                        string Stype = "";
                                        try
                                        {
                                            switch (propertyInfo.PropertyType.Name)
                                            {
                                                case "String": Stype = "String"; pp.SetValue(result, string.Empty, null); break;
                                                case "DateTime": Stype = "DateTime"; pp.SetValue(result, null, null); break;
                                                case "Int": Stype = "Int"; pp.SetValue(result, 0, null); break;
                                                case "Int32": Stype = "Int32"; pp.SetValue(result, 0, null); break;
                                                case "Double": Stype = "Double"; pp.SetValue(result, 0, null); break;
                                                case "Single": Stype = "Single"; pp.SetValue(result, 0, null); break;
                                                case "Boolean": Stype = "Boolean"; pp.SetValue(result, false, null); break;
                                                case "Nullable`1": Stype = "Nullable`1"; pp.SetValue(result, null, null); break;
                                                default: Stype = "default"; pp.SetValue(result, 0, null); break;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            return null;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // A missing column is not caught here: GetOrdinal runs before
                                    // this try, so it throws out of the method.
                                    return null;
                                }
                            }
                        }
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// Writes Descrizione, IDViaOS, IDViaPS, Longitude and Latitude onto the row whose
        /// IDStruttura matches the item. The ID values go in unquoted, and the text fields go in
        /// quoted. Returns the helper's affected-row count, so 0 means no row had that ID. Any
        /// exception, including one from a null item, gives -1.
        /// </summary>
        public int Update(Entity.Ospedali item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();

            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL 
                    StringBuilder sql = new StringBuilder("UPDATE STRUTTURE_OSPEDALIERE SET Descrizione='" + EscapeSql(item.Descrizione) + "',");
                    sql.Append("IDViaOS =" + item.IDViaOS + ", IDViaPS=" + item.IDViaPS + ",");
                    // Longitude and Latitude are written as quoted text literals, whatever type
                    // the entity holds them in.
                    sql.Append("Longitude ='" + EscapeSql(item.Longitude) + "', Latitude='" + EscapeSql(item.Latitude) + "' ");
                    sql.Append("WHERE IDStruttura=" + item.IDStruttura + "");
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
        /// Adds a hospital row with the same five values that Update writes. IDStruttura is not
        /// part of the insert. Returns the helper's affected-row count, or -1 on an exception.
        /// </summary>
        public int Insert(Entity.Ospedali item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("INSERT INTO STRUTTURE_OSPEDALIERE (DESCRIZIONE,IDVIAOS,IDVIAPS,LATITUDE,LONGITUDE) ");
                    // The values follow the column list, with LATITUDE before LONGITUDE, which is
                    // the reverse of the order Update uses. Keep the column list and the VALUES
                    // list aligned when adding columns.
                    sql.Append("VALUES ('" + EscapeSql(item.Descrizione) + "'," + item.IDViaOS + "," + item.IDViaPS + ",'" + EscapeSql(item.Latitude) + "','" + EscapeSql(item.Longitude) + "')");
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
        /// Deletes by IDStruttura alone and ignores every other property of the item. Returns the
        /// helper's count, which is 0 when no row matched, or -1 on an exception.
        /// </summary>
        public int Delete(Entity.Ospedali item)
        {
            int result = 0;
            AppSettingsReader asr = new AppSettingsReader();
            try
            {
                using (HelperDBAccess helper = new HelperDBAccess())
                {
                    // SQL
                    StringBuilder sql = new StringBuilder("DELETE FROM STRUTTURE_OSPEDALIERE ");
                    sql.Append("WHERE IDStruttura=" + item.IDStruttura + "");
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
        /// Converts the value to text and doubles every single quote so it can sit inside a '...'
        /// literal. For example, l'arco becomes l''arco. A null value gives an empty string, so a
        /// null field is written as '' rather than NULL.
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
        /// Dispose(true) runs the overridable cleanup. SuppressFinalize then stops the finalizer
        /// from running it a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Derived classes override this to release their own resources. disposing is true when
        /// called from Dispose and false when called from the finalizer. This class owns nothing,
        /// so the branch is empty.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called. It passes false so that only non-managed cleanup
        /// would take place.
        /// </summary>
        ~Ospedali()
        {
            Dispose(false);
        }

        #endregion
    }



}
