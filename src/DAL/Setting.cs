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
    /// Data access for the Setting table of program settings. Each row is identified by IDSetting
    /// and holds its text Value.
    /// </summary>
    public class Setting : IDisposable
    {
        /// <summary>
        /// return el ellenco di tutte le impostazioni
        /// </summary>
        /// <returns></returns>
        public List<NCCQuiz.Entity.Setting> getSetting()
        {
            // Returns every setting in ascending IDSetting order, or null only when the helper
            // gives back no reader.
            List<Entity.Setting> lista = new List<Entity.Setting>();
            Entity.Setting item = null;

            using (HelperDBAccess helper = new HelperDBAccess())
            {
                StringBuilder queryString = new StringBuilder();

                queryString.Append("SELECT * FROM Setting ORDER BY IDSetting");
                
                using (OleDbDataReader reader = helper.ExecuteReader(queryString.ToString(), System.Data.CommandType.Text))
                {
                    if (reader == null) //no record find
                    {
                        return null;
                    }
                    // try to set each property with the values from database (by name)
                    while (reader.Read())
                    {
                        item = new Entity.Setting();

                        // Get list of all properties defined for this Doc type
                        foreach (PropertyInfo info in item.GetType().GetProperties())
                        {
                            // This throws IndexOutOfRangeException outside any try block when a
                            // property of Entity.Setting has no column with the same name.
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
                                    // name, and any failure here is swallowed by the catch below.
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
        /// <param name="items"></param>
        /// <returns></returns>
        public int UpdateSetting(List<Entity.Setting> items)
        {
            int ret = 0;
            AppSettingsReader reader = new AppSettingsReader();
            try
            {
                using (HelperDBAccess _dbUtility = new HelperDBAccess())
                {
                    // All updates share one HelperDBAccess but run as separate statements. If one
                    // throws, the rows before it keep their new Value and the method returns -1.
                    foreach (Entity.Setting item in items)
                    {
                        // Value passes through EscapeSql, so a null Value is stored as an empty
                        // string.
                        StringBuilder queryString = new StringBuilder("UPDATE SETTING SET Value='" + EscapeSql(item.Value) + "'");
                        queryString.Append("WHERE IDSetting=" + item.IDSetting);

                        ret = _dbUtility.ExecuteNonQuery(queryString.ToString(), System.Data.CommandType.Text);
                    }
                }
                // ret holds only the row count of the last statement, and it stays 0 for an empty
                // list.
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
            // Doubles each apostrophe. For example, l'auto becomes l''auto.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region -- Dispose patten --

        // Destructor, implicit call of Dispose

        ~Setting()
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
            // The class owns no fields, so there is nothing to release here.
            if (disposing)
            {
            }
        }

        #endregion
    }

}
