/*
 * Reads and writes the ENTI table and looks up the street in VIEMILANO that an entity points to
 * through its IDVIA column. As in the other data classes, each method opens its own HelperDBAccess
 * and builds SQL text. Readers fill entities by reflection, matching property names to column
 * names. Writers return the helper's ExecuteNonQuery result, or -1 on any exception. An entity is
 * created with IDVIA '0', given a street later with UpdateEnte, and resolved with getViaEnte.
 */
namespace NCCQuiz.DAL {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NCCQuiz.Classi;
    using System.Data;
    using System.Data.OleDb;
    using NCCQuiz.Entity;

    public class Enti {
        /// <summary>
        /// Returns every entity ordered by DESCRIZIONE. It returns null if the helper gives no
        /// reader, and an empty list if the table is empty.
        /// </summary>
        public List<Entity.Enti> getEntiAll() {
            List<Entity.Enti> items = new List<Entity.Enti>();
            Entity.Enti item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT * FROM ENTI ORDER BY DESCRIZIONE");
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    while (orDataReader.Read()) {
                        item = new Entity.Enti();
                        // Each public property of Entity.Enti takes the column of the same name. A
                        // missing column makes GetOrdinal throw out of the method, since it sits
                        // outside the try.
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            int ord = orDataReader.GetOrdinal(myProperty.Name);
                            System.Reflection.PropertyInfo pi = item.GetType().GetProperty(myProperty.Name);
                            if (!orDataReader.IsDBNull(ord)) {
                                try {
                                    // A value that cannot be assigned is dropped silently, and the
                                    // property keeps the value it had when the object was created.
                                    pi.SetValue(item, orDataReader.GetValue(ord), null);
                                } catch (Exception ) {
                                }
                            } else {
                                try {
                                    // Database nulls become "" for strings, false for Boolean,
                                    // null for Nullable`1 and DateTime, and the boxed int 0
                                    // otherwise. Failures are swallowed.
                                    switch (myProperty.PropertyType.Name) {
                                        case "String":
                                            pi.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            pi.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            pi.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            pi.SetValue(item, null, null);
                                            break;
                                        default:
                                            pi.SetValue(item, 0, null);
                                            break;
                                    }
                                } catch (Exception ) {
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
        /// Same mapping as getEntiAll, restricted to one entity type and still ordered by
        /// description.
        /// </summary>
        public List<Entity.Enti> getEnti(int TipoEnteID) {
            List<Entity.Enti> items = new List<Entity.Enti>();
            Entity.Enti item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT * FROM ENTI WHERE TIPOENTEID=" + TipoEnteID + " ORDER BY DESCRIZIONE");
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    while (orDataReader.Read()) {
                        item = new Entity.Enti();
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            int ord = orDataReader.GetOrdinal(myProperty.Name);
                            System.Reflection.PropertyInfo pi = item.GetType().GetProperty(myProperty.Name);
                            if (!orDataReader.IsDBNull(ord)) {
                                try {
                                    pi.SetValue(item, orDataReader.GetValue(ord), null);
                                } catch (Exception ) {
                                }
                            } else {
                                try {
                                    switch (myProperty.PropertyType.Name) {
                                        case "String":
                                            pi.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            pi.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            pi.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            pi.SetValue(item, null, null);
                                            break;
                                        default:
                                            pi.SetValue(item, 0, null);
                                            break;
                                    }
                                } catch (Exception ) {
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
        /// Changes only the street link. The row must match both EnteID and TipoEnteID, so an item
        /// carrying a stale type updates nothing.
        /// </summary>
        public int UpdateEnte(Entity.Enti item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    // IDVia is written unquoted, as a number.
                    StringBuilder sbSql = new StringBuilder("UPDATE ENTI SET IDVIA=" + item.IDVia + " ");
                    sbSql.Append("WHERE ENTEID=" + item.EnteID + " AND TIPOENTEID=" + item.TipoEnteID);

                    retValue = helper.ExecuteNonQuery(sbSql.ToString(),
                                CommandType.Text,
                                null);
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Changes the type and description of the entity found by EnteID alone. IDVIA is left as
        /// it was.
        /// </summary>
        public int UpdateEnteAll(Entity.Enti item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    StringBuilder sbSql = new StringBuilder("UPDATE ENTI SET TIPOENTEID=" + item.TipoEnteID + ", ");
                    // A null description is stored as "". Apostrophes are doubled, so
                    // Sant'Ambrogio becomes 'Sant''Ambrogio'.
                    sbSql.Append("DESCRIZIONE='" + (item.Descrizione ?? string.Empty).Replace("'", "''") + "' ");
                    sbSql.Append("WHERE ENTEID=" + item.EnteID);

                    retValue = helper.ExecuteNonQuery(sbSql.ToString(),
                                CommandType.Text,
                                null);
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Adds an entity with the item's type and description. ENTEID is not written, so its value
        /// comes from the database.
        /// </summary>
        public int InsertEnte(Entity.Enti item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    StringBuilder sbSql = new StringBuilder("INSERT INTO ENTI (TIPOENTEID, DESCRIZIONE, IDVIA) ");
                    // The new row starts with IDVIA '0' whatever the item holds. It is linked to a
                    // street only by a later UpdateEnte.
                    sbSql.Append("VALUES (" + item.TipoEnteID + ", '" + (item.Descrizione ?? string.Empty).Replace("'", "''") + "', '0')");
                    retValue = helper.ExecuteNonQuery(sbSql.ToString(),
                                CommandType.Text,
                                null);
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Returns the VIEMILANO rows whose IDVia equals the IDVIA stored on the entity EnteID.
        /// That is normally zero or one street, but it is returned as a list.
        /// </summary>
        public List<Entity.Vie> getViaEnte(int IDEnte) {
            List<Entity.Vie> items = new List<Entity.Vie>();
            Entity.Vie item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                // Only these five columns are selected, so every public property of Entity.Vie
                // must be named after one of them, or GetOrdinal throws.
                sbSql.Append("SELECT  VIEMILANO.IDVia, VIEMILANO.CAP, VIEMILANO.NOME, VIEMILANO.LATITUDE,VIEMILANO.LONGITUDE ");
                // The subquery looks up the entity's IDVIA. A newly inserted entity, still holding
                // 0, matches only a street whose IDVia is 0.
                sbSql.Append("FROM  VIEMILANO WHERE VIEMILANO.IDVia IN (SELECT IDVIA FROM ENTI WHERE ENTEID =" + IDEnte + ")");
                
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    while (orDataReader.Read()) {
                        item = new Entity.Vie();
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            int ord = orDataReader.GetOrdinal(myProperty.Name);
                            System.Reflection.PropertyInfo pi = item.GetType().GetProperty(myProperty.Name);
                            if (!orDataReader.IsDBNull(ord)) {
                                try {
                                    pi.SetValue(item, orDataReader.GetValue(ord), null);
                                } catch (Exception ) {
                                }
                            } else {
                                try {
                                    // Uses the same null defaults as the other readers. A null
                                    // LATITUDE or LONGITUDE falls to the Double case or the
                                    // default case, according to the property type.
                                    switch (myProperty.PropertyType.Name) {
                                        case "String":
                                            pi.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            pi.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            pi.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            pi.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            pi.SetValue(item, null, null);
                                            break;
                                        default:
                                            pi.SetValue(item, 0, null);
                                            break;
                                    }
                                } catch (Exception ) {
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
        /// Deletes by EnteID alone, whatever the entity's type. The street it points to in
        /// VIEMILANO is not touched.
        /// </summary>
        public int DeleteEnte(Entity.Enti item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    StringBuilder sbSql = new StringBuilder("DELETE FROM ENTI ");
                    sbSql.Append("WHERE ENTEID=" + item.EnteID);

                    retValue = helper.ExecuteNonQuery(sbSql.ToString(),
                                CommandType.Text,
                                null);
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Dispose and the finalizer both go to Dispose(bool), which has nothing to release, since
        /// each method disposes its own helper.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
            }
        }

        ~Enti() {
            Dispose(false);
        }
    }
}
