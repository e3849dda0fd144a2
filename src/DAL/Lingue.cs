/*
 * Loads the list of languages from LINGUE, ordered by DESCRIZIONE, and copies each row into an
 * Entity.Lingue by reflection. It follows the same pattern as the other data classes: one
 * HelperDBAccess per call, and properties matched to columns by name.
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

    public class Lingue {
        /// <summary>
        /// Returns null if the helper yields no reader, an empty list if the table is empty, and
        /// otherwise one new object per row.
        /// </summary>
        public List<Entity.Lingue> getLingue() {
            List<Entity.Lingue> items = new List<Entity.Lingue>();
            Entity.Lingue item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT * FROM LINGUE ORDER BY DESCRIZIONE");
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    while (orDataReader.Read()) {
                        item = new Entity.Lingue();
                        // Each public property of Entity.Lingue must have a LINGUE column of the
                        // same name. GetOrdinal is outside the try, so a missing column throws to
                        // the caller.
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            int ord = orDataReader.GetOrdinal(myProperty.Name);
                            System.Reflection.PropertyInfo pi = item.GetType().GetProperty(myProperty.Name);
                            if (!orDataReader.IsDBNull(ord)) {
                                try {
                                    // A value the property cannot take is dropped without notice,
                                    // and the property keeps its initial value.
                                    pi.SetValue(item, orDataReader.GetValue(ord), null);
                                } catch (Exception ) {
                                }
                            } else {
                                try {
                                    // Database nulls become "" for strings, false for Boolean,
                                    // null for Nullable`1 and DateTime, and the boxed int 0
                                    // otherwise. Any failure is swallowed.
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
        /// Dispose and the finalizer both go to Dispose(bool), whose body releases nothing.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
            }
        }

        ~Lingue() {
            Dispose(false);
        }
    }
}
