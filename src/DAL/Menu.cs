/*
 * Loads the Menu table ordered by IDMenu into Entity.Menu objects by reflection, with the same
 * row-to-property mapping and null defaults as the other data classes. Each call opens and
 * disposes its own HelperDBAccess.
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

    public class Menu {
        /// <summary>
        /// Returns null if the helper gives no reader, an empty list for an empty table, and
        /// otherwise one new Entity.Menu per row in IDMenu order.
        /// </summary>
        public List<Entity.Menu> getMenu() {
            List<Entity.Menu> items = new List<Entity.Menu>();
            Entity.Menu item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT * FROM Menu ORDER BY IDMenu");
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    while (orDataReader.Read()) {
                        item = new Entity.Menu();
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            // Every public property of Entity.Menu must have a Menu column of the
                            // same name. GetOrdinal is outside the try, so a missing one throws
                            // out of getMenu.
                            int ord = orDataReader.GetOrdinal(myProperty.Name);
                            System.Reflection.PropertyInfo pi = item.GetType().GetProperty(myProperty.Name);
                            if (!orDataReader.IsDBNull(ord)) {
                                try {
                                    // A value that cannot be assigned to the property is ignored,
                                    // and the property keeps its initial value.
                                    pi.SetValue(item, orDataReader.GetValue(ord), null);
                                } catch (Exception ) {
                                }
                            } else {
                                try {
                                    // Database nulls become "" for strings, false for Boolean,
                                    // null for Nullable`1 and DateTime, and the boxed int 0 for
                                    // every other type name. Failures are swallowed.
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

        public int UpdateMenu(Entity.Menu item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                }
                return retValue;
            } catch (Exception ) {
                return -1;
            }
        }

        /// <summary>
        /// Dispose and the finalizer both go to Dispose(bool), which holds nothing to release.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
            }
        }

        ~Menu() {
            Dispose(false);
        }
    }
}
