/*
 * Reads and writes rows of the RisposteLS table, the per-language answer records. Each public
 * method creates and disposes its own HelperDBAccess, so the class keeps no state between calls.
 * The two getters build a SELECT filtered by language, and optionally by question, then copy each
 * row into a new Entity.RisposteLS by matching every public property name to a column of the same
 * name, with type-based defaults where the database holds null. Update, insert and delete build
 * SQL text from the entity's fields, pass Risposta through EscapeSql, and return the helper's
 * result, or -1 on any exception.
 */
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
    /// Has no fields, so one instance can serve any number of calls in any order; disposing it
    /// releases nothing.
    /// </summary>
    public class RisposteLS : IDisposable
    {

        /// <summary>
        /// return el ellenco di tutte le domande e risposte
        /// </summary>
        /// <returns></returns>
        public List<Entity.RisposteLS> getRisposteLSTutte(int IDLingua)
        {
            // An empty result set yields this empty list, while a null reader yields null, so
            // callers have to handle both cases.
            List<Entity.RisposteLS> lista = new List<Entity.RisposteLS>();
            Entity.RisposteLS item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                StringBuilder queryString = new StringBuilder();

                // IDLingua is an int, so it concatenates as a bare number; for example, IDLingua 2
                // gives "SELECT * FROM RisposteLS WHERE IDLingua=2".
                queryString.Append("SELECT * FROM RisposteLS WHERE IDLingua=" + IDLingua);
 
                using (OleDbDataReader reader = helper.ExecuteReader(queryString.ToString(), System.Data.CommandType.Text))
                {
                    // Returning from inside the using blocks still disposes both the reader and
                    // the helper.
                    if (reader == null) //no record find
                    {
                        return null;
                    }
                    // try to set each property with the values from database (by name)
                    while (reader.Read())
                    {
                        // A fresh entity for each row keeps list entries independent of one
                        // another.
                        item = new Entity.RisposteLS();

                        // Get list of all properties defined for this Doc type
                        foreach (PropertyInfo info in item.GetType().GetProperties())
                        {
                            // GetOrdinal sits outside any try, so if an entity property has no
                            // column of the same name, the exception ends the whole read and no
                            // list is returned.
                            int idx = reader.GetOrdinal(info.Name);
                            // This is the same property as info, looked up again by name.
                            PropertyInfo prop = item.GetType().GetProperty(info.Name);

                            if (!reader.IsDBNull(idx))
                            {
                                try
                                {
                                    // The raw column value is assigned as is; if it cannot be
                                    // stored in the property's type, the catch leaves that
                                    // property at whatever the entity's constructor set.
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
                                    // The switch uses the CLR short type name, so a nullable
                                    // property such as int? reports "Nullable`1" and not its
                                    // underlying type.
                                    switch (info.PropertyType.Name)
                                    {
                                        case "String":
                                            // Null text columns become an empty string, so callers
                                            // can use string members without a null check.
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
                                        // A null flag column reads as false.
                                        case "Boolean":
                                            prop.SetValue(item, false, null);
                                            break;
                                        // Nullable properties stay null, so a missing value
                                        // remains distinct from zero.
                                        case "Nullable`1":
                                            prop.SetValue(item, null, null);
                                            break;
                                        // Any other property type gets a boxed int 0; if that
                                        // cannot be assigned, the surrounding catch leaves the
                                        // property unchanged.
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
                        // The row is added even when some of its properties failed to copy.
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
        public List<Entity.RisposteLS> getRisposteLS(int IDDomanda, int IDLingua)
        {
            // Same null-versus-empty contract as getRisposteLSTutte.
            List<Entity.RisposteLS> lista = new List<Entity.RisposteLS>();
            Entity.RisposteLS item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                StringBuilder queryString = new StringBuilder();

                // Both filters apply; for example, IDDomanda 5 and IDLingua 2 give "...WHERE
                // IDDomanda=5 AND IDLingua=2", which returns that question's answers in that one
                // language.
                queryString.Append("SELECT * FROM RisposteLS WHERE IDDomanda=" + IDDomanda + " AND IDLingua=" + IDLingua);

                using (OleDbDataReader reader = helper.ExecuteReader(queryString.ToString(), System.Data.CommandType.Text))
                {
                    if (reader == null) //no record find
                    {
                        return null;
                    }
                    // try to set each property with the values from database (by name)
                    while (reader.Read())
                    {
                        // The row-to-entity mapping below repeats getRisposteLSTutte step for
                        // step, so a change to the mapping must be made in both methods.
                        item = new Entity.RisposteLS();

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
        public int UpdateRisposta(Entity.RisposteLS item)
        {
            // Stays 0 only if ExecuteNonQuery is never reached; otherwise it carries the helper's
            // return value.
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    StringBuilder queryString = new StringBuilder("UPDATE RisposteLS SET ");
                    // A quote inside the answer text is doubled; for example, l'auto is written as
                    // 'l''auto', so the literal does not end early.
                    queryString.Append("Risposta = '" + EscapeSql(item.Risposta) + "', ");
                    // Corretta is written unquoted via ToString, so its text form must be a
                    // literal the database accepts for that column.
                    queryString.Append("Corretta = " + item.Corretta.ToString() + " ");
                    // All three keys are required, so only this language's copy of the answer
                    // changes and the other languages' rows are left as they are.
                    queryString.Append("WHERE IDDomanda=" + item.IDDomanda + " AND IDRisposta=" + item.IDRisposta + " AND IDLingua=" + item.IDLingua);

                    // The helper's result is passed back unchanged.
                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);

                }
                return ret;
            }
            catch (Exception)
            {
                // Every exception, including a failed connection, becomes -1, so callers learn of
                // a failure only through this value.
                return -1;
            }
        }

        /// <summary>
        /// inserisce un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int InsertRisposta(Entity.RisposteLS item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    // The column list order must match the VALUES order built on the next line.
                    StringBuilder queryString = new StringBuilder("INSERT INTO RisposteLS (IDRisposta,IDLingua,IDDomanda,Risposta,Corretta) ");
                    // For example, IDRisposta 3, IDLingua 2, IDDomanda 5, Risposta a'b gives
                    // "VALUES (3,2,5,'a''b',…)" followed by Corretta's text.
                    queryString.Append("VALUES (" + item.IDRisposta + "," + item.IDLingua + "," + item.IDDomanda + ",'" + EscapeSql(item.Risposta) + "'," + item.Corretta.ToString() + ")");

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);
                }
                return ret;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// delete un record
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int DeleteRisposta(Entity.RisposteLS item)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    StringBuilder queryString = new StringBuilder("DELETE FROM RISPOSTELS ");
                    // IDLingua is part of the key, so deleting one language's answer leaves the
                    // same answer in the other languages.
                    queryString.Append("WHERE IDDOMANDA=" + item.IDDomanda + " AND IDRISPOSTA=" + item.IDRisposta + " AND IDLINGUA=" + item.IDLingua);

                    ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);

                }
                return ret;
            }
            catch (Exception)
            {
                // As in the other writers, failures are reported only as -1.
                return -1;
            }
        }

        // doubles single quotes so a text value stays inside its SQL literal
        private static string EscapeSql(object value)
        {
            // Convert.ToString turns a null into an empty string, so a null Risposta is stored as
            // '' and not as NULL.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region -- Dispose patten --

        // Destructor, implicit call of Dispose

        ~RisposteLS()
        {
            // The finalizer passes false, so the disposing branch runs only through an explicit
            // Dispose call.
            Dispose(false);
        }

        // Implementation of IDisposable interface

        public void Dispose()
        {
            // use this order of code execution to be in accordance with CA1063

            Dispose(true);  // dispose all resources
            // Comes after Dispose(true), so the finalizer is cancelled only once cleanup has run.
            GC.SuppressFinalize(this); // no more calls to finalize  (already cleanup up)

            //  if we don't do that it would be executed finalize, whitout anything to really    delete
        }
        // Real access point to destroy 

        protected virtual void Dispose(bool disposing)
        {
            // The branch is empty because the class holds nothing to release; derived classes can
            // override it to free their own resources.
            if (disposing)
            {
            }
        }

        #endregion
    }
}
