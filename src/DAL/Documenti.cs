/*
 * Maps DOCUMENTI_NEW rows to Entity.Documenti and writes them back, each method opening its own
 * HelperDBAccess. getDocumento fetches one document of a given IDContesto and turns any error
 * while setting values into a null result, while getDocumenti lists all documents and swallows
 * per-property errors instead. Insert, update and delete build SQL inline with numbers unquoted
 * and text escaped by EscapeSql, returning ExecuteNonQuery's result or -1 on any exception.
 * Documents are tied to contexts only through IDContesto; DAL.Contesti.DeleteContesti removes a
 * whole context's documents.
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
    /// Holds no fields; every call is independent and the dispose members release nothing.
    /// </summary>
    public class Documenti : IDisposable 
    {
        /// <summary>
        /// Returns one DOCUMENTI_NEW row for IDContesto, or a Documenti with constructor values
        /// when none matches, since item is created before any row is read. It returns null when
        /// the helper gives no reader or when a value cannot be read or set, so callers see null
        /// and an empty object as two different outcomes.
        /// </summary>
        public Entity.Documenti getDocumento(int IDContesto)
        {
            Entity.Documenti item = null;

            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();
                // TOP 1 with no ORDER BY lets the database pick which row comes back when several
                // share the IDContesto. The int concatenates as plain digits, so 7 gives WHERE
                // IDContesto=7.
                mySQL.Append("SELECT TOP 1 * FROM DOCUMENTI_NEW WHERE IDContesto=" + IDContesto);



                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, null))
                {
                    if (dr == null)
                        return null;

                    item = new Entity.Documenti();
                    // With TOP 1 this loop runs at most once; the mapped item is returned after
                    // it.
                    while (dr.Read())
                    {

                        foreach (PropertyInfo pis in item.GetType().GetProperties())
                        {

                            PropertyInfo propertyInfo = null;
                            try
                            {
                                propertyInfo = item.GetType().GetProperty(pis.Name);
                            }
                            catch (Exception ex)
                            {

                            }

                            if (pis.Name == "")
                            {

                                continue;

                            }
                            //Get ordinal of index
                            int myOrdinal = dr.GetOrdinal(pis.Name);

                            //Set Value
                            try
                            {
                                // From here any exception ends the method with null and discards
                                // the partly filled item. A missing column, though, has already
                                // thrown from GetOrdinal above, outside this try, and leaves the
                                // method as an exception.
                                if (!dr.IsDBNull(myOrdinal))
                                {
                                    try
                                    {
                                        // A value the property's type cannot take returns null at
                                        // once instead of leaving the property at its default.
                                        propertyInfo.SetValue(item, dr.GetValue(myOrdinal), null);
                                    }
                                    catch (Exception ex1)
                                    {
                                        return null;
                                    }

                                }
                                else
                                {
                                    string xx = "";
                                    try
                                    {
                                        // NULL columns get a fill-in by CLR type name as in
                                        // getDocumenti: an empty string, false, null or 0. Here,
                                        // though, a fill-in the property rejects makes the whole
                                        // result null.
                                        switch (pis.PropertyType.Name)
                                        {
                                            case "String":
                                                xx = "String";
                                                propertyInfo.SetValue(item, string.Empty, null);
                                                break;
                                            case "DateTime":
                                                xx = "DateTime";
                                                propertyInfo.SetValue(item, null, null);
                                                break;
                                            case "Int":
                                                xx = "Int";
                                                propertyInfo.SetValue(item, 0, null);
                                                break;
                                            case "Int32":
                                                xx = "Int32";

                                                propertyInfo.SetValue(item, 0, null);
                                                break;
                                            case "Double":
                                                xx = "Double";

                                                propertyInfo.SetValue(item, 0, null);
                                                break;
                                            case "Single":
                                                xx = "Single";

                                                propertyInfo.SetValue(item, 0, null);
                                                break;
                                            case "Boolean":
                                                xx = "Boolean";

                                                propertyInfo.SetValue(item, false, null);
                                                break;
                                            case "Nullable`1":
                                                xx = "Nullable`1";

                                                propertyInfo.SetValue(item, null, null);
                                                break;
                                            default:
                                                xx = "default";

                                                propertyInfo.SetValue(item, 0, null);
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
                    // Returned inside both using blocks, which dispose the reader and the helper
                    // on the way out.
                    return item;
                }
            }
        }
        /// <summary>
        /// Returns all documents ordered by IDCONTESTO, so documents of one context are adjacent;
        /// the query sets no order within a context. Per-property errors are swallowed and leave
        /// that property at its constructor value, but a property with no same-named column makes
        /// GetOrdinal throw out of the method. Null means the helper gave no reader.
        /// </summary>
        public List<Entity.Documenti> getDocumenti()
        {
            List<Entity.Documenti> items = new List<Entity.Documenti>();
            Entity.Documenti item = null;


            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();
                mySQL.Append("SELECT * FROM DOCUMENTI_NEW ORDER BY IDCONTESTO");



                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, null))
                {
                    if (dr == null)
                        return null;
                    while (dr.Read())
                    {
                        item = new Entity.Documenti();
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
        /// Overwrites IDContesto, Nome and NomeFile of the row with item.IDDocumento, so a changed
        /// item.IDContesto moves the document to that context. An ID with no row changes nothing.
        /// </summary>
        public int UpdateDocumento(Entity.Documenti item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    // Worked example: IDContesto 2, Nome l'atto and NomeFile a.pdf give SET
                    // IDContesto=2, Nome='l''atto', NomeFile='a.pdf' WHERE IDDocumento=....
                    StringBuilder mySQL = new StringBuilder("UPDATE DOCUMENTI_NEW SET IDContesto=" + item.IDContesto + ", Nome='" + EscapeSql(item.Nome) + "', NomeFile='" + EscapeSql(item.NomeFile) + "' ");
                    mySQL.Append("WHERE IDDocumento=" + item.IDDocumento);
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
        /// Adds a document from IDContesto, Nome and NomeFile. IDDocumento is not in the column
        /// list, and item is not given the new key afterwards.
        /// </summary>
        public int InsertDocumento(Entity.Documenti item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("INSERT INTO DOCUMENTI_NEW (IDContesto,Nome,NomeFile) ");
                    mySQL.Append("VALUES (" + item.IDContesto + ",'" + EscapeSql(item.Nome) + "','" + EscapeSql(item.NomeFile) + "')");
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
        /// Deletes by IDDocumento alone; an ID with no row runs without error, and the context row
        /// is not touched.
        /// </summary>
        public int Delete(int IDDocumento)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("DELETE FROM DOCUMENTI_NEW ");
                    mySQL.Append("WHERE IDDocumento=" + IDDocumento);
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
        /// Doubling each single quote keeps the text inside one quoted SQL literal; null is written
        /// as '' rather than NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose(true) then SuppressFinalize; there is nothing to release since the class has no
        /// fields.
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

        ~Documenti()
        {
            Dispose(false);
        }

        #endregion
    }

}
