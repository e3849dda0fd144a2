/*
 * Reads and writes the road tables through HelperDBAccess: the list of roads, the origin street of
 * a road, and the ordered list of towns along it. Each reader builds a SQL string and walks the
 * rows. It copies each column into the entity property of the same name by reflection, putting a
 * typed placeholder where the database has a null. Writers return the affected row count, or -1
 * when an exception is caught. InsertComune first calls getMaxOrdine on its own connection, so a
 * new town lands after the existing ones in the Ordine sequence.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace NCCQuiz.DAL
{
    /// <summary>
    /// Holds no state: every method opens and disposes its own HelperDBAccess, so calls can come in
    /// any order and an instance needs no setup.
    /// </summary>
    public class Statali : IDisposable
    {
        /// <summary>
        /// Returns the VIEMILANO rows whose IDVia is the IDVIAOrigine of the given road. Only five
        /// columns are selected, so every public property of Vie must match IDVia, CAP, NOME,
        /// LATITUDE or LONGITUDE, because GetOrdinal throws for a name it cannot find.
        /// </summary>
        public List<NCCQuiz.Entity.Vie> getViaStatale(int IDStatale)
        {
            List<NCCQuiz.Entity.Vie> items = new List<NCCQuiz.Entity.Vie>();
            NCCQuiz.Entity.Vie item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT  VIEMILANO.IDVia, VIEMILANO.CAP, VIEMILANO.NOME, VIEMILANO.LATITUDE,VIEMILANO.LONGITUDE ");
                query.Append("FROM  VIEMILANO WHERE VIEMILANO.IDVia IN (SELECT IDVIAOrigine FROM STATALI WHERE IDSTATALE =" + IDStatale + ")");

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    // Null is returned before any row is read, so callers must test for null as
                    // well as for an empty list, which means no street matched.
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.Vie();

                        // Matches each public property to the column of the same name; GetOrdinal
                        // tries an exact match first and then a case-insensitive one, so a
                        // property Nome finds the column NOME.
                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {

                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            System.Reflection.PropertyInfo p = item.GetType().GetProperty(propInfo.Name);

                            if (!dr.IsDBNull(ordinal))
                            {
                                try
                                {
                                    // A value whose runtime type cannot be assigned to the
                                    // property makes SetValue throw; the catch drops it and the
                                    // property keeps the value the constructor gave it.
                                    p.SetValue(item, dr.GetValue(ordinal), null);
                                }
                                catch (Exception ex)
                                {
                                    // Campo non trovato nell'Entity
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Chooses a placeholder by the property's type name: an empty
                                    // string for String, false for Boolean, and null for
                                    // Nullable`1, which is the Name of every Nullable<T> such as
                                    // int?. Numeric names and any type not listed get 0. An
                                    // exception here is caught as well, and the property is left
                                    // unchanged.
                                    switch (propInfo.PropertyType.Name)
                                    {
                                        case "String":
                                            p.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            p.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            p.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            p.SetValue(item, null, null);
                                            break;
                                        default:
                                            p.SetValue(item, 0, null);
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        // The item is added only after all its properties have been visited, so a
                        // property whose assignment failed stays at its constructor value in the
                        // returned entity.
                        items.Add(item);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Returns every STATALI row sorted by NOME, mapped the same way as getViaStatale; SELECT *
        /// means the table must have a column for each public property of the Statali entity.
        /// </summary>
        public List<NCCQuiz.Entity.Statali> getStatali()
        {
            List<NCCQuiz.Entity.Statali> items = new List<NCCQuiz.Entity.Statali>();
            NCCQuiz.Entity.Statali item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM Statali ORDER BY NOME");

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    // As in the other readers, null here means the reader could not be obtained,
                    // not that the table is empty.
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.Statali();

                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {

                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            System.Reflection.PropertyInfo p = item.GetType().GetProperty(propInfo.Name);

                            // Database nulls are filled from the same type-name table as in
                            // getViaStatale, so a null NOME comes back as an empty string.
                            if (!dr.IsDBNull(ordinal))
                            {
                                try
                                {
                                    p.SetValue(item, dr.GetValue(ordinal), null);
                                }
                                catch (Exception ex)
                                {
                                    // Campo non trovato nell'Entity
                                }
                            }
                            else
                            {
                                try
                                {
                                    switch (propInfo.PropertyType.Name)
                                    {
                                        case "String":
                                            p.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            p.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            p.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            p.SetValue(item, null, null);
                                            break;
                                        default:
                                            p.SetValue(item, 0, null);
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
        /// Returns the towns linked to one road in ascending Ordine, the order InsertComune assigns
        /// by appending at max + 1. IDStatale is written into the SQL as a number, and null means
        /// no reader was obtained.
        /// </summary>
        public List<NCCQuiz.Entity.StataliComuni> getComuniPerStatale(int IDStatale)
        {
            List<NCCQuiz.Entity.StataliComuni> items = new List<NCCQuiz.Entity.StataliComuni>();
            NCCQuiz.Entity.StataliComuni item;

            using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT * FROM STATALI_COMUNI WHERE IDStatale=" + IDStatale + " ORDER BY Ordine");

                using (OleDbDataReader dr = dbAccess.ExecuteReader(query.ToString(), CommandType.Text))
                {
                    if (dr == null)
                        return null;

                    while (dr.Read())
                    {
                        item = new NCCQuiz.Entity.StataliComuni();

                        foreach (System.Reflection.PropertyInfo propInfo in item.GetType().GetProperties())
                        {

                            int ordinal = dr.GetOrdinal(propInfo.Name);
                            System.Reflection.PropertyInfo p = item.GetType().GetProperty(propInfo.Name);

                            if (!dr.IsDBNull(ordinal))
                            {
                                try
                                {
                                    p.SetValue(item, dr.GetValue(ordinal), null);
                                }
                                catch (Exception ex)
                                {
                                    // Campo non trovato nell'Entity
                                }
                            }
                            else
                            {
                                try
                                {
                                    switch (propInfo.PropertyType.Name)
                                    {
                                        case "String":
                                            p.SetValue(item, string.Empty, null);
                                            break;
                                        case "DateTime":
                                            p.SetValue(item, null, null);
                                            break;
                                        case "Int":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Int32":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Double":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Single":
                                            p.SetValue(item, 0, null);
                                            break;
                                        case "Boolean":
                                            p.SetValue(item, false, null);
                                            break;
                                        case "Nullable`1":
                                            p.SetValue(item, null, null);
                                            break;
                                        default:
                                            p.SetValue(item, 0, null);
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
        /// Points the road at a new origin street by setting IDViaOrigine, the column getViaStatale
        /// follows. Returns the rows changed, so 0 means no road has that IDStatale, and -1 when
        /// any exception is caught.
        /// </summary>
        public int UpdateVia(int IDStatale, int IDVia)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("UPDATE Statali SET IDViaOrigine=" + IDVia + " ");

                    query.Append("WHERE IDStatale=" + IDStatale);
                    res = dbAccess.ExecuteNonQuery(query.ToString(), CommandType.Text);
                }

                return res;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Appends a town to the end of the road's list. Its Ordine is one more than the current
        /// maximum, which is read through a separate connection before the insert. Returns the
        /// affected row count, or -1 on an exception or when that maximum cannot be read.
        /// </summary>
        public int InsertComune(NCCQuiz.Entity.StataliComuni item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    int ordine = getMaxOrdine(item.IDStatale);
                    // -1 is getMaxOrdine's error: nothing is inserted and the error is returned.
                    if (ordine == -1)
                        return -1;

                    // IDStatale and ordine go in as numbers, while CodiceComune is quoted text
                    // passed through EscapeSql so that an apostrophe inside it stays part of the
                    // literal.
                    StringBuilder query = new StringBuilder("INSERT INTO STATALI_COMUNI (IDSTATALE,CODICECOMUNE,ORDINE) ");
                    query.Append("VALUES(" + item.IDStatale + ",'" + EscapeSql(item.CodiceComune) + "'," + ordine + ")");
                    res = dbAccess.ExecuteNonQuery(query.ToString(), CommandType.Text);
                }

                return res;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Removes every row pairing this road with this town code and returns the count, or -1 on
        /// an exception. Ordine is not renumbered: with towns at 1, 2 and 3, deleting the one at 2
        /// leaves 1 and 3, and the next InsertComune gets 4.
        /// </summary>
        public int DeleteComune(NCCQuiz.Entity.StataliComuni item)
        {
            int res = 0;
            AppSettingsReader settingsReader = new AppSettingsReader();

            try
            {
                using (NCCQuiz.Classi.HelperDBAccess dbAccess = new NCCQuiz.Classi.HelperDBAccess())
                {
                    StringBuilder query = new StringBuilder("DELETE FROM STATALI_COMUNI ");
                    query.Append("WHERE IDSTATALE=" + item.IDStatale + " AND CODICECOMUNE='" + EscapeSql(item.CodiceComune) + "'");
                    res = dbAccess.ExecuteNonQuery(query.ToString(), CommandType.Text);
                }

                return res;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the next free Ordine for a road, 1 when it has no towns, or -1 when anything
        /// throws, after writing the message to the console. It opens its own OleDbConnection from
        /// frmMain.ConnectionSTR rather than going through HelperDBAccess.
        /// </summary>
        private int getMaxOrdine(int IDStatale)
        {
            int i;
            OleDbConnection Cnn = null;
            try
            {
                Cnn = new OleDbConnection(frmMain.ConnectionSTR);
                OleDbCommand cmd = new OleDbCommand();
                Cnn.Open();
                cmd.Connection = Cnn;
                cmd.CommandText = "SELECT MAX(ORDINE) FROM STATALI_COMUNI WHERE IDSTATALE=" + IDStatale;

                // MAX over no rows gives a database null, which Convert.ToString turns into an
                // empty string, so an empty result means the first town; a maximum of 3 comes back
                // as "3" and yields 4.
                string res = Convert.ToString(cmd.ExecuteScalar());
                if (res.Length == 0)
                {
                    i = 1;
                }
                else
                {
                    i = int.Parse(res) + 1;
                }

                return i;
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }

            finally
            {
                // The finally block closes the connection on both the success path and the error
                // path, and only when Open got as far as opening it.
                if (Cnn != null && Cnn.State == ConnectionState.Open)
                {
                    Cnn.Close();
                }

            }
        }

        /// <summary>
        /// Doubles every single quote so the text stays inside its quoted SQL literal; for example,
        /// L'Aquila becomes L''Aquila. A null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The class owns no resources, so disposing does nothing beyond suppressing the finalizer;
        /// it lets callers wrap an instance in a using block.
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
        /// <summary>
        /// The finalizer runs only for instances that were not disposed explicitly, and it calls
        /// Dispose(false), which also does nothing.
        /// </summary>
        ~Statali()
        {
            Dispose(false);
        }
    }
}
