using System;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Configuration;
using NCCQuiz.Entity;
using NCCQuiz.Classi;


namespace NCCQuiz.DAL
{
    /// <summary>
    /// Data access for the PIAZZE_CONFLUENZE link table, which pairs a square (IDPIAZZA) with each
    /// street (IDVIA) that meets there. Each method opens and disposes its own HelperDBAccess, so
    /// an instance keeps no connection between calls.
    /// </summary>
    public class PiazzeDettaglio : IDisposable
    {
        /// <summary>
        /// return el ellenco delle piazze impostate
        /// </summary>
        /// <returns></returns>
        public List<PiazzaDettaglioVia> getPiazzeImpostate(int IDPiazza)
        {
            // Returns one PiazzaDettaglioVia per street joined to square IDPiazza. The list is
            // empty when the square has no streets, and the method returns null only when the
            // helper gives back no reader.
            List<PiazzaDettaglioVia> lista = new List<PiazzaDettaglioVia>();
            PiazzaDettaglioVia item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                StringBuilder queryString = new StringBuilder();

                // The column list must include every public property of PiazzaDettaglioVia by
                // name. The mapping below calls GetOrdinal for each property, and that call sits
                // outside any try block.
                queryString.Append("SELECT PIAZZE_CONFLUENZE.IDPIAZZA, PIAZZE_CONFLUENZE.IDVIA, VIEMILANO.NOME, VIEMILANO.Latitude, VIEMILANO.Longitude ");
                queryString.Append("FROM PIAZZE_CONFLUENZE INNER JOIN VIEMILANO ON PIAZZE_CONFLUENZE.IDVIA = VIEMILANO.IDVIA ");
                queryString.Append("WHERE(((PIAZZE_CONFLUENZE.IDPIAZZA) = "+IDPiazza+")) ");
                using (OleDbDataReader reader = helper.ExecuteReader(queryString.ToString(), System.Data.CommandType.Text))
                {
                    if (reader == null) //no record find
                    {
                        return null;
                    }
                    // try to set each property with the values from database (by name)
                    while (reader.Read())
                    {
                        item = new PiazzaDettaglioVia();

                        // Get list of all properties defined for this item type
                        foreach (PropertyInfo info in item.GetType().GetProperties())
                        {
                            // GetOrdinal throws IndexOutOfRangeException when no column has this
                            // name, and the exception ends the whole load.
                            int idx = reader.GetOrdinal(info.Name);
                            PropertyInfo prop = item.GetType().GetProperty(info.Name);

                            if (!reader.IsDBNull(idx))
                            {
                                try
                                {
                                    // When the value's type does not fit the property, the empty
                                    // catch drops it and the property keeps the value of the new
                                    // instance.
                                    prop.SetValue(item, reader.GetValue(idx), null); // Copy the proper 'typed' value
                                }
                                catch (Exception)
                                {
                                    // We didn't succeed in copying this property
                                }
                            }
                            else
                            {
                                // db value is null, set like default; usefull because prevent error from  o.property == null and dataset 
                                // cannot have null value
                                try
                                {
                                    // This matches the short CLR type name, so every Nullable<T>
                                    // property arrives here as "Nullable`1", whatever T is.
                                    switch (info.PropertyType.Name)
                                    {
                                        case "String":
                                            prop.SetValue(item, string.Empty, null); //string type cannot be null								
                                            break;
                                        case "DateTime":
                                            prop.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            prop.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            prop.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            prop.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            prop.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            prop.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            prop.SetValue(item, null, null);
                                            break;
                                        default:
                                            prop.SetValue(item, 0, null);
                                            break;

                                    }

                                }
                                catch (Exception)
                                {
                                }
                               
                            }

                        }
                        lista.Add(item);
                    }
                }
            }

            return lista;
        }
        /// <summary>
        /// inserisce un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int Insert(Entity.PiazzeDettaglio item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    StringBuilder queryString = new StringBuilder();
                    queryString.Append("INSERT INTO PIAZZE_CONFLUENZE (IDPIAZZA,IDVIA) ");
                    // Both ids are written unquoted, as numbers. A duplicate pair or any other
                    // failure is caught and returned as -1, which is distinct from a count of 0
                    // rows.
                    queryString.Append("VALUES("+item.IDPiazza+","+item.IDVia +")");

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);
                }
                return ret;
            }
            catch (Exception)
            {
                // -1 covers every exception, including a failure to open the database.
                return -1;
            }
        }

        /// <summary>
        /// delete un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int Delete(Entity.PiazzeDettaglio item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    // This removes only one square/street pair and leaves the other streets of the
                    // same square in place.
                    StringBuilder queryString = new StringBuilder(
                        "DELETE FROM PIAZZE_CONFLUENZE " +
                        "WHERE IDPIAZZA=" + item.IDPiazza + 
                        " AND IDVIA=" + item.IDVia);

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);

                }
                return ret;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #region -- Dispose patten --

        // Destructor, implicit call of Dispose

        ~PiazzeDettaglio()
        {
            Dispose(false);
        }

        // Implementation of IDisposable interface

        public void Dispose()
        {
            // use this order of code execution to be in accordance with CA1063

            Dispose(true);  // dispose all resources
            GC.SuppressFinalize(this); // no more calls to finalize  (already cleanup up)

            //  if we don't do that it would be executed finalize, whitout anything to really    delete
        }
        // Real access point to destroy 

        protected virtual void Dispose(bool disposing)
        {
            // The class owns no fields, so there is nothing to release here. The finalizer reaches
            // the same empty body.
            if (disposing)
            {
            }
        }

        #endregion
    }

}
