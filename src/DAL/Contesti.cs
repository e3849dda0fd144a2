/*
 * Reads, inserts, updates and deletes rows of CONTESTI_DOCUMENTI through HelperDBAccess, mapping
 * read rows onto Entity.Contesti by matching property names to columns. The write methods build
 * SQL text inline, passing numeric IDs as they are and text through EscapeSql, and return the
 * helper's ExecuteNonQuery result or -1 when anything throws. Deleting a context first removes its
 * rows in DOCUMENTI_NEW, so no document row is left holding the removed IDContesto.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using NCCQuiz.Entity;
using NCCQuiz.Classi;

namespace NCCQuiz.DAL
{
    /// <summary>
    /// Holds no fields; each method opens and disposes its own HelperDBAccess, and the dispose
    /// members release nothing.
    /// </summary>
    public class Contesti  : IDisposable 
    {

        /// <summary>
        /// Returns all contexts in IDCONTESTO order: null if the helper gives no reader, an empty
        /// list if the table is empty. A public property without a same-named column makes
        /// GetOrdinal throw out of the method.
        /// </summary>
        public List<Entity.Contesti> getContesti()
        {
            List<Entity.Contesti> items = new List<Entity.Contesti>();
            Entity.Contesti item = null;

            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();
                mySQL.Append("SELECT * FROM CONTESTI_DOCUMENTI ORDER BY IDCONTESTO");



                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, null))
                {
                    if (dr == null)
                        return null;
                    while (dr.Read())
                    {
                        item = new Entity.Contesti();
                        foreach (PropertyInfo pis in item.GetType().GetProperties())
                        {
                            //Get ordinal of index
                            int myOrdinal = dr.GetOrdinal(pis.Name);
                            //Prepare properties
                            PropertyInfo propertyInfo = item.GetType().GetProperty(pis.Name);
                            //Set Value
                            if (!dr.IsDBNull(myOrdinal))
                            {
                                try
                                {
                                    propertyInfo.SetValue(item, dr.GetValue(myOrdinal), null);
                                }
                                catch (Exception ex1)
                                {

                                }

                            }
                            else
                            {
                                try
                                {
                                    // NULL columns get an empty string, false, null or 0 according
                                    // to the property's CLR type name; a fill-in the property
                                    // rejects is swallowed and the constructor value stays.
                                    switch (pis.PropertyType.Name)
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
                }
            }
            return items;

        }
       
        /// <summary>
        /// Rewrites only the CONTESTO text of the row whose IDContesto matches; an ID with no row
        /// runs without error and changes nothing.
        /// </summary>
        public int UpdateContesti(Entity.Contesti item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    // EscapeSql doubles single quotes before the text is placed inside '...': a
                    // Contesto of l'auto appears as l''auto in the statement.
                    StringBuilder mySQL = new StringBuilder("UPDATE CONTESTI_DOCUMENTI SET CONTESTO='" + EscapeSql(item.Contesto) + "' ");
                    mySQL.Append("WHERE IDContesto=" + item.IDContesto);
                    retValue = myhelper.ExecuteNonQuery(mySQL.ToString(), CommandType.Text, null);
                }
                return retValue;
            }
            catch (Exception ex)
            {

                return -1;
            }


        }
        /// <summary>
        /// Adds a context with only its text. No IDContesto is in the column list, so
        /// item.IDContesto is ignored and item is not given the new key.
        /// </summary>
        public int InsertContesti(Entity.Contesti item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("INSERT INTO CONTESTI_DOCUMENTI (CONTESTO) ");
                    mySQL.Append("VALUES ('" + EscapeSql(item.Contesto) + "')");
                    retValue = myhelper.ExecuteNonQuery(mySQL.ToString(), CommandType.Text, null);
                }
                return retValue;
            }
            catch (Exception ex)
            {

                return -1;
            }
        }
        /// <summary>
        /// Removes a context together with its documents. The DOCUMENTI_NEW delete runs first and
        /// the CONTESTI_DOCUMENTI delete runs only if that result is above -1, the value this class
        /// uses for failure. The two statements are sent separately, so if the second throws the
        /// documents are already gone while the context row stays, and -1 is returned.
        /// </summary>
        public int DeleteContesti(Entity.Contesti item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("DELETE FROM DOCUMENTI_NEW ");
                    mySQL.Append("WHERE IDContesto=" + item.IDContesto);
                    retValue = myhelper.ExecuteNonQuery(mySQL.ToString(), CommandType.Text, null);
                    if (retValue > -1)
                    {
                        StringBuilder mySQL1 = new StringBuilder("DELETE FROM CONTESTI_DOCUMENTI ");
                        mySQL1.Append("WHERE IDCONTESTO=" + item.IDContesto);
                        retValue = myhelper.ExecuteNonQuery(mySQL1.ToString(), CommandType.Text, null);
                    }
                }
                return retValue;
            }
            catch (Exception ex)
            {

                return -1;
            }
        }

        /// <summary>
        /// Null becomes an empty string, so inserting or updating with a null Contesto stores ''
        /// rather than NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose(true) then SuppressFinalize, so the finalizer does not run again for a disposed
        /// instance; nothing is released since the class has no fields.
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

        ~Contesti()
        {
            Dispose(false);
        }

        #endregion
    }

}
