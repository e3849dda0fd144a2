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
    /// Data access for the Risposte table, which holds the answers to each quiz question. The
    /// update and delete filters identify each answer by the pair IDDomanda, IDRisposta.
    /// </summary>
    public class Risposte : IDisposable
    {

        /// <summary>
        /// return el ellenco di tutte le domande e risposte
        /// </summary>
        /// <returns></returns>
        public List<Entity.Risposte> getRisposteTutte()
        {
            // Loads every answer of every question. There is no ORDER BY, so rows come back in
            // whatever order Access returns them.
            List<Entity.Risposte> lista = new List<Entity.Risposte>();
            Entity.Risposte item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                StringBuilder queryString = new StringBuilder();

                // SELECT * ties the mapping to the table. Each public property of Entity.Risposte
                // needs a column with the same name, and extra columns are ignored.
                queryString.Append("SELECT * FROM Risposte");
                
                using (OleDbDataReader reader = helper.ExecuteReader(queryString.ToString(), System.Data.CommandType.Text))
                {
                    if (reader == null) //no record find
                    {
                        return null;
                    }
                    // try to set each property with the values from database (by name)
                    while (reader.Read())
                    {
                        item = new Entity.Risposte();

                        // Get list of all properties defined for this Doc type
                        foreach (PropertyInfo info in item.GetType().GetProperties())
                        {
                            // This throws IndexOutOfRangeException outside any try block when a
                            // property has no matching column, which aborts the whole load.
                            int idx = reader.GetOrdinal(info.Name);
                            PropertyInfo prop = item.GetType().GetProperty(info.Name);

                            if (!reader.IsDBNull(idx))
                            {
                                try
                                {
                                    // A value of the wrong type is skipped without notice, and the
                                    // property keeps its initial value.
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
                                    // A null column gets a default chosen by the short CLR type
                                    // name. If that assignment fails, the catch below leaves the
                                    // property at its initial value.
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
        /// return el ellenco delle risposte alla domanda IDDomanda
        /// </summary>
        /// <param name="IDDomanda"></param>
        /// <returns></returns>
        public List<Entity.Risposte> getRisposte(int IDDomanda)
        {
            // Uses the same mapping as getRisposteTutte, limited to one question. An unknown
            // IDDomanda gives an empty list, not null.
            List<Entity.Risposte> lista = new List<Entity.Risposte>();
            Entity.Risposte item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                StringBuilder queryString = new StringBuilder();

                queryString.Append("SELECT * FROM Risposte WHERE IDDomanda=" + IDDomanda);

                using (OleDbDataReader reader = helper.ExecuteReader(queryString.ToString(), System.Data.CommandType.Text))
                {
                    // Returns null only when the helper gives back no reader, so callers must
                    // handle both null and an empty list.
                    if (reader == null) //no record find
                    {
                        return null;
                    }
                    // try to set each property with the values from database (by name)
                    while (reader.Read())
                    {
                        item = new Entity.Risposte();

                        // Get list of all properties defined for this Doc type
                        foreach (PropertyInfo info in item.GetType().GetProperties())
                        {
                            int idx = reader.GetOrdinal(info.Name);
                            PropertyInfo prop = item.GetType().GetProperty(info.Name);

                            if (!reader.IsDBNull(idx))
                            {
                                try
                                {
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
        /// update un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int UpdateRisposta(Entity.Risposte item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    StringBuilder queryString = new StringBuilder("UPDATE RISPOSTE SET ");
                    // Risposta passes through EscapeSql so that an apostrophe, as in l'auto, does
                    // not close the literal early.
                    queryString.Append("Risposta = '" + EscapeSql(item.Risposta) + "', ");
                    // Corretta is written unquoted from its ToString, so that text must be a
                    // literal that Access SQL accepts.
                    queryString.Append("Corretta = " + item.Corretta.ToString() + " ");
                    // Both ids are needed to pick one answer of one question. The method returns
                    // the number of rows changed, and 0 means no row had that pair.
                    queryString.Append("WHERE IDDomanda=" + item.IDDomanda + " AND IDRisposta=" + item.IDRisposta);

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);

                }
                return ret;
            }
            catch (Exception)
            {
                // -1 covers every exception, so callers cannot tell a parse error from a
                // connection failure.
                return -1;
            }
        }

        /// <summary>
        /// inserisce un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int InsertRisposta(Entity.Risposte item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    StringBuilder queryString = new StringBuilder("INSERT INTO RISPOSTE (IDRisposta,IDDomanda,Risposta,Corretta) ");
                    // The VALUES order must match the column list: IDRisposta, IDDomanda,
                    // Risposta, Corretta. The caller supplies IDRisposta, because nothing here
                    // generates it.
                    queryString.Append("VALUES (" + item.IDRisposta +"," + item.IDDomanda + ",'" + EscapeSql(item.Risposta) + "'," + item.Corretta.ToString() + ")");

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);
                }
                return ret;
            }
            catch (Exception)
            {
                // A duplicate key or any other failure comes back as -1.
                return -1;
            }
        }

        /// <summary>
        /// delete un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int DeleteRisposta(Entity.Risposte item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    StringBuilder queryString = new StringBuilder("DELETE FROM RISPOSTE ");
                    // Deletes only this one answer and leaves the other answers of the question in
                    // place.
                    queryString.Append("WHERE IDDOMANDA=" + item.IDDomanda + " AND IDRISPOSTA=" + item.IDRisposta);

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);

                }
                return ret;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        // doubles single quotes so a text value stays inside its SQL literal
        private static string EscapeSql(object value)
        {
            // Convert.ToString turns null into an empty string, so a null Risposta is stored as
            // ''. For example, l'auto becomes l''auto, which Access stores as l'auto.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region -- Dispose patten --

        // Destructor, implicit call of Dispose

        ~Risposte()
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
