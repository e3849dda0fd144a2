/*
 * Reads town rows from COMUNILOMBARDI into Entity.Comuni objects, either all of them sorted by
 * Denominazione or only those linked to one IDStatale through STATALI_COMUNI. Both readers open a
 * HelperDBAccess, run one query and copy each row into a new entity by reflection, matching every
 * public property to the column of the same name. A null reader from the helper turns into a null
 * result, while a query with no rows gives an empty list. The class keeps no state, so each call
 * stands alone.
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
    /// Holds no fields, so its dispose members have nothing to release; it can still be wrapped in
    /// a using block like the other DAL classes.
    /// </summary>
    public class Comuni : IDisposable 
    {

        /// <summary>
        /// Returns the towns joined to IDStatale. An IDStatale with no links gives an empty list,
        /// and null comes back only when the helper hands back no reader.
        /// </summary>
        public List<Entity.Comuni> getComuniStatale(int IDStatale)
        {
            List<Entity.Comuni> items = new List<Entity.Comuni>();
            Entity.Comuni item = null;


            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();
                mySQL.Append("SELECT COMUNILOMBARDI.* ");
                mySQL.Append("FROM COMUNILOMBARDI ");
                mySQL.Append("INNER JOIN STATALI_COMUNI ON COMUNILOMBARDI.CodiceComune = STATALI_COMUNI.CodiceComune ");
                // Only this road's links are joined, so a town linked to other roads too comes
                // once, in this road's ORDINE.
                mySQL.Append("WHERE STATALI_COMUNI.IDStatale = ? ");
                mySQL.Append("ORDER BY STATALI_COMUNI.ORDINE; ");


                // OleDb binds ? placeholders by position, so this single parameter fills the one ?
                // whatever its name; another ? in the text would need another parameter added in
                // the same order.
                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, new OleDbParameter("@IDStatale", IDStatale)))
                {
                    if (dr == null)
                        return null;
                    while (dr.Read())
                    {
                        item = new Entity.Comuni();
                        // Every public property of Entity.Comuni needs a column of the same name
                        // in COMUNILOMBARDI. GetOrdinal throws for a missing one, and because that
                        // call sits outside the try blocks the exception leaves the method, so a
                        // new property without a column stops this query from returning anything.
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
                                    // A value whose type the property cannot take makes SetValue
                                    // throw; the empty catch swallows it and the property keeps
                                    // the value the entity's constructor gave it.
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
                                    // A NULL column gets a fill-in chosen by the property's CLR
                                    // type name: an empty string for String, false for Boolean,
                                    // null for Nullable`1 (the Name of every Nullable<T>), and 0
                                    // for the numeric names and any other type. For example a NULL
                                    // in an int property becomes 0, so callers cannot tell it from
                                    // a stored 0; a fill-in the property rejects is swallowed.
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
                        // item is reassigned for each row before this Add, so each list entry is a
                        // separate object.
                        items.Add(item);
                    }
                }
            }
            return items;

        }
        /// <summary>
        /// Returns every town sorted by Denominazione, mapped by the same reflection loop as
        /// getComuniStatale. The query takes no parameters, so the helper receives null for them.
        /// </summary>
        public List<Entity.Comuni> getComuni()
        {
            List<Entity.Comuni> items = new List<Entity.Comuni>();
            Entity.Comuni item = null;


            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();
                mySQL.Append("SELECT * FROM COMUNILOMBARDI ORDER BY Denominazione");



                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, null))
                {
                    if (dr == null)
                        return null;
                    while (dr.Read())
                    {
                        item = new Entity.Comuni();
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
        public int UpdateComune(Entity.Comuni item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                }
                return retValue;
            }
            catch (Exception ex)
            {

                return -1;
            }


        }


        #region IDisposable Members

        /// <summary>
        /// Dispose(true) runs the cleanup and SuppressFinalize stops the finalizer below from
        /// running again for an object already disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Neither path releases anything because the class has no fields; disposing is true when
        /// called from Dispose() and false when called from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        /// <summary>
        /// Runs only for instances that were never disposed, passing false so that no managed
        /// objects are touched during finalization.
        /// </summary>
        ~Comuni()
        {
            Dispose(false);
        }

        #endregion
    }

}
