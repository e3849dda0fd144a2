/*
 * Reads and writes the DOMANDE table and, when deleting, the RISPOSTE rows keyed by the same
 * IDDOMANDA. Most methods open a HelperDBAccess and send inline SQL, returning the helper's result
 * or -1 on any exception. getMaxID instead opens its own OleDbConnection on frmMain.ConnectionSTR
 * to compute the next question number for InsertDomanda. getDomandaRisposte maps one question by
 * reflection and fills its Risposte property by calling BLL.Risposte. Both delete methods clear
 * RISPOSTE before DOMANDE.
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
    /// Holds no fields; the dispose members release nothing and each method manages its own
    /// connection.
    /// </summary>
    public class Domande : IDisposable 
    {
        #region Entity

        /// <summary>
        /// Changes only the Domanda text of the row with item.IDDomanda. The helper's result is
        /// returned, or -1 if building or running the statement throws.
        /// </summary>
        public int UpdateDomanda(Entity.Domande item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("UPDATE Domande SET ");

                    mySQL.Append("Domanda = '" + EscapeSql(item.Domanda) + "' ");

                    mySQL.Append("WHERE IDDomanda=" + item.IDDomanda);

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
        /// Inserts a question with an explicit IDDomanda taken from getMaxID, one more than the
        /// current maximum. item.IDDomanda is ignored and not updated, so the new ID cannot be read
        /// from item afterwards.
        /// </summary>
        public int InsertDomanda(Entity.Domande item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    int myID;
                    // getMaxID opens and closes its own connection, separate from myhelper, before
                    // the insert statement is built.
                    myID = getMaxID();
                    // -1 is getMaxID's error: nothing is inserted and the error is returned.
                    if (myID == -1)
                        return -1;
                    StringBuilder mySQL = new StringBuilder("INSERT INTO Domande (IDDomanda,Domanda) ");
                    // With a highest IDDOMANDA of 41, myID is 42 and the statement becomes INSERT
                    // INTO Domande (IDDomanda,Domanda) VALUES (42,'...') with the text's quotes
                    // doubled.
                    mySQL.Append("VALUES (" + myID + ",'" + EscapeSql(item.Domanda) + "')");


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
        /// Returns every question in IDDOMANDA order, mapped by reflection like the other list
        /// readers: null with no reader, an empty list with no rows, and an exception out of the
        /// method if a public property of Entity.Domande has no same-named column.
        /// </summary>
        public List<Entity.Domande> getDomande()
        {
            List<Entity.Domande> items = new List<Entity.Domande>();
            Entity.Domande item = null;



            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();


                mySQL.Append("SELECT * FROM DOMANDE ORDER BY IDDOMANDA");



                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, null))
                {
                    if (dr == null)
                        return null;
                    while (dr.Read())
                    {
                        item = new Entity.Domande();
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
                                    // NULL columns get an empty string, false, null or 0 by CLR
                                    // type name; a fill-in the property rejects is swallowed and
                                    // the constructor value stays.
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
        /// Loads one question and its answers into a DomandeRisposte. When no DOMANDE row matches,
        /// the loop never runs and the item comes back with constructor values and Risposte not
        /// loaded; an error while reading or setting a column returns null.
        /// </summary>
        public Entity.DomandeRisposte getDomandaRisposte(int IDDomanda)
        {
            Entity.DomandeRisposte item = null;


            using (HelperDBAccess myhelper = new HelperDBAccess())
            {
                StringBuilder mySQL = new StringBuilder();

                mySQL.Append("SELECT * FROM DOMANDE WHERE IDDomanda=" + IDDomanda);


                using (OleDbDataReader dr = myhelper.ExecuteReader(mySQL.ToString(), CommandType.Text, null))
                {
                    if (dr == null)
                        return null;

                    // Created before reading, so a question that does not exist yields an object
                    // rather than null.
                    item = new Entity.DomandeRisposte();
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

                            // Risposte has no column in DOMANDE, so it is filled from
                            // BLL.Risposte.getRisposte and skipped before GetOrdinal, which would
                            // throw for it. This call runs while the reader is still open and
                            // outside the try blocks, so an exception from getRisposte leaves the
                            // method instead of returning null, and rispo.Dispose is then not
                            // reached.
                            if (pis.Name == "Risposte")
                            {
                                BLL.Risposte rispo = new BLL.Risposte();
                                item.Risposte = rispo.getRisposte(IDDomanda);
                                rispo.Dispose();
                                
                                 continue;
                                 
                            }
                            //Get ordinal of index
                            int myOrdinal = dr.GetOrdinal(pis.Name);

                            //Set Value
                            try
                            {
                                // Any exception from here on ends the method with null, discarding
                                // the partly filled item, including answers already loaded if
                                // Risposte came earlier in the property list.
                                if (!dr.IsDBNull(myOrdinal))
                                {
                                    try
                                    {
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
                                        // NULL fill-ins follow the CLR type name as in getDomande,
                                        // but here a fill-in the property rejects makes the whole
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
                    return item;
                }
            }

        }
        
        /// <summary>
        /// Deletes the question's RISPOSTE rows first, then the DOMANDE row only if that result is
        /// above -1; the value returned is the second statement's result. The statements run
        /// separately, so a failure on the second leaves the question without its answers and
        /// returns -1.
        /// </summary>
        public int DeleteDomanda(Entity.Domande item)
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("DELETE FROM RISPOSTE ");
                    mySQL.Append("WHERE IDDOMANDA=" + item.IDDomanda);
                    retValue = myhelper.ExecuteNonQuery(mySQL.ToString(), CommandType.Text, null);
                    if (retValue > -1)
                    {
                        StringBuilder mySQL1 = new StringBuilder("DELETE FROM DOMANDE ");
                        mySQL1.Append("WHERE IDDOMANDA=" + item.IDDomanda);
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
        /// Empties RISPOSTE and then DOMANDE with no WHERE clause. Because getMaxID then sees an
        /// empty table, the next InsertDomanda starts again at IDDomanda 1.
        /// </summary>
        public int DeleteAll()
        {
            int retValue = 0;
            System.Configuration.AppSettingsReader myConfigReader = new System.Configuration.AppSettingsReader();

            try
            {
                using (HelperDBAccess myhelper = new HelperDBAccess())
                {
                    StringBuilder mySQL = new StringBuilder("DELETE FROM RISPOSTE ");
                    retValue = myhelper.ExecuteNonQuery(mySQL.ToString(), CommandType.Text, null);
                    if (retValue > -1)
                    {
                        StringBuilder mySQL1 = new StringBuilder("DELETE FROM DOMANDE ");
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


        #endregion

        #region Functions

        /// <summary>
        /// Returns MAX(IDDOMANDA)+1, 1 for an empty table, or -1 after printing the error message
        /// to the console. It uses its own connection from frmMain.ConnectionSTR, closed in finally
        /// whether or not the query succeeds.
        /// </summary>
        private int getMaxID()
        {
            int iret = 0;
            OleDbConnection MyConn = null;

            try
            {
                MyConn = new OleDbConnection(frmMain.ConnectionSTR);
                OleDbCommand MyCmd = new OleDbCommand();
                MyConn.Open();
                MyCmd.Connection = MyConn;
                MyCmd.CommandText = "SELECT MAX(IDDOMANDA) FROM DOMANDE";
                // On an empty table MAX yields NULL, which ExecuteScalar returns as DBNull, and
                // Convert.ToString turns that into an empty string, hence the Length check. A
                // maximum of 9 gives 10.
                string myTmp = Convert.ToString(MyCmd.ExecuteScalar());
                if (myTmp.Length == 0)
                    iret = 1;
                else
                    iret = int.Parse(myTmp) + 1;

                return iret;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }
            finally
            {
                // Runs on both the normal and the -1 path; the State check skips Close when the
                // failure came before Open succeeded.
                if (MyConn != null && MyConn.State == ConnectionState.Open)
                    MyConn.Close();
            }




        }

        /// <summary>
        /// Doubling each single quote keeps the text inside one quoted SQL literal; null is stored
        /// as '' rather than NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #endregion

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

        ~Domande()
        {
            Dispose(false);
        }

        #endregion
    }

}
