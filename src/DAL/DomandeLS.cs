/*
 * Reads and writes quiz questions kept per language in the DomandeLS table, together with their
 * answers in RISPOSTELS. Every query is built as SQL text and run through a fresh HelperDBAccess,
 * which each method opens and disposes. Readers copy each row into an entity by reflection,
 * matching each public property to a column of the same name. Writers return the helper's
 * ExecuteNonQuery result, or -1 when anything throws. Question ids are numbered separately within
 * each language: InsertDomanda takes the next id for the item's language from getMaxID, and the
 * (IDDomanda, IDLingua) pair identifies one row.
 */
namespace NCCQuiz.DAL {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NCCQuiz.Entity;
    using NCCQuiz.Classi;

    public class DomandeLS {
        /// <summary>
        /// Replaces only the text of the question whose id and language both match the item, and
        /// returns whatever the helper reports for the update. Any exception, including one from
        /// building or running the statement, becomes -1.
        /// </summary>
        public int UpdateDomanda(Entity.DomandeLS item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    StringBuilder sbSql = new StringBuilder("UPDATE DomandeLS SET ");
                    // A null text is stored as an empty string, and each apostrophe is doubled so
                    // the text stays inside the quoted SQL literal: l'auto is written as
                    // 'l''auto'.
                    sbSql.Append("Domanda = '" + (item.Domanda ?? string.Empty).Replace("'", "''") + "' ");
                    sbSql.Append("WHERE IDDomanda=" + item.IDDomanda + " AND ");
                    sbSql.Append("IDLingua=" + item.IDLingua);

                    retValue = helper.ExecuteNonQuery(sbSql.ToString(),
                                CommandType.Text,
                                null);
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Adds the item's text as a new question in the item's language, under the id that
        /// getMaxID returns. Any IDDomanda already on the item is ignored.
        /// </summary>
        public int InsertDomanda(Entity.DomandeLS item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    // getMaxID opens its own connection, separate from the helper. It returns
                    // max+1 for this language, so if language 2 already holds ids 1 to 7, the new
                    // row gets 8.
                    int lastID = getMaxID(item.IDLingua);
                    // -1 is getMaxID's error: nothing is inserted and the error is returned.
                    if (lastID == -1)
                        return -1;
                    StringBuilder sbSql = new StringBuilder("INSERT INTO DomandeLS (IDDomanda,IDLingua,Domanda) ");
                    // Id and language are written as bare numbers; the text is quoted, with
                    // apostrophes doubled as in UpdateDomanda.
                    sbSql.Append("VALUES (" + lastID + "," + item.IDLingua + ",'" + (item.Domanda ?? string.Empty).Replace("'", "''") + "')");
                    retValue = helper.ExecuteNonQuery(sbSql.ToString(),
                                CommandType.Text,
                                null);
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Removes one question in one language. Its answers with the same id and language are
        /// deleted first, then the question row. Other languages that use the same id are left
        /// untouched.
        /// </summary>
        public int DeleteDomanda(Entity.DomandeLS item) {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    // The answers go first so that no answer rows are left pointing at a question
                    // that no longer exists.
                    StringBuilder sbSql = new StringBuilder("DELETE FROM RISPOSTELS ");
                    sbSql.Append("WHERE IDDOMANDA=" + item.IDDomanda + " AND IDLINGUA=" + item.IDLingua);
                    string sql = sbSql.ToString();

                    retValue = helper.ExecuteNonQuery(sql,
                                CommandType.Text,
                                null);
                    // The question row is deleted only when the answer delete did not report -1.
                    // If it did, that -1 is returned and the question stays.
                    if (retValue > -1) {
                        sbSql = new StringBuilder("DELETE FROM DOMANDELS ");
                        // Ids are numbered per language, so the question is matched in its own
                        // language only, as its answers are.
                        sbSql.Append("WHERE IDDOMANDA=" + item.IDDomanda + " AND IDLINGUA=" + item.IDLingua);
                        sql = sbSql.ToString();

                        retValue = helper.ExecuteNonQuery(sql,
                                    CommandType.Text,
                                    null);
                    }
                }
                // The result is the one from the question delete, so the number of answers removed
                // is not passed back to the caller.
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Empties both tables for every language, answers before questions, in the same guarded
        /// order as DeleteDomanda. The result comes from the second statement, or -1.
        /// </summary>
        public int DeleteAll() {
            int retValue = 0;
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            try {
                using (HelperDBAccess helper = new HelperDBAccess()) {
                    StringBuilder sbSql = new StringBuilder("DELETE FROM RISPOSTELS ");
                    string sql = sbSql.ToString();

                    retValue = helper.ExecuteNonQuery(sql,
                                CommandType.Text,
                                null);
                    if (retValue > -1) {
                        sbSql = new StringBuilder("DELETE FROM DOMANDELS ");
                        sql = sbSql.ToString();

                        retValue = helper.ExecuteNonQuery(sql,
                                    CommandType.Text,
                                    null);
                    }
                }
                return retValue;
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Returns all questions of one language ordered by IDDOMANDA, or an empty list when there
        /// are none. A null reader from the helper gives null, not an empty list. Unlike the
        /// writers, this method has no outer try, so exceptions reach the caller.
        /// </summary>
        public List<Entity.DomandeLS> getDomandeLS(int IDLingua) {
            List<Entity.DomandeLS> items = new List<Entity.DomandeLS>();
            Entity.DomandeLS item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT * FROM DomandeLS WHERE IDLingua=" + IDLingua + " ORDER BY IDDOMANDA");
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    while (orDataReader.Read()) {
                        item = new Entity.DomandeLS();
                        // Each public property of Entity.DomandeLS is filled from the column of
                        // the same name in the SELECT * row.
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            // GetOrdinal sits outside every try, so a property with no matching
                            // column throws out of the method. Every property of the entity
                            // therefore needs a column in DomandeLS.
                            int ord = orDataReader.GetOrdinal(myProperty.Name);
                            PropertyInfo pi = item.GetType().GetProperty(myProperty.Name);
                            if (!orDataReader.IsDBNull(ord)) {
                                try {
                                    // A value whose type the property cannot take is dropped
                                    // silently, and the property keeps whatever the new object
                                    // gave it.
                                    pi.SetValue(item, orDataReader.GetValue(ord), null);
                                } catch (Exception ) {
                                }
                            } else {
                                try {
                                    // For a database null, the value is chosen from the CLR type
                                    // name: strings get "", Boolean gets false, Nullable`1 and
                                    // DateTime get null, and the other listed names and the
                                    // default get the boxed int 0. Any failure here is swallowed,
                                    // as in the non-null branch.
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
                        // Each row makes its own new entity, so the items in the list share no
                        // state.
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Loads one question, given by id and language, as a DomandeLSRisposte, with its Risposte
        /// list filled from the answer layer. A null reader returns null. A failed read or
        /// assignment of any column returns null, and the partly filled object is thrown away.
        /// </summary>
        public DomandeLSRisposte getDomandaRisposte(int IDDomanda, int IDLingua) {
            DomandeLSRisposte item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT * FROM DomandeLS WHERE IDDomanda=" + IDDomanda + " AND IDLingua=" + IDLingua);
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    // The object exists before any row is read. When no question matches, the
                    // caller gets an empty DomandeLSRisposte rather than null.
                    item = new DomandeLSRisposte();
                        while (orDataReader.Read()) {

                            foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                                PropertyInfo pi = null;
                                try {
                                    pi = item.GetType().GetProperty(myProperty.Name);
                                } catch (Exception ) {
                                }
                                // Risposte has no column of its own, so it is the one property
                                // that does not go through GetOrdinal. The BLL.Risposte instance
                                // is disposed right after use.
                                if (myProperty.Name == "Risposte") {
                                    BLL.Risposte myRisposte = new BLL.Risposte();
                                    // Only the question id goes to getRisposte; the language
                                    // passed to this method does not.
                                    item.Risposte = myRisposte.getRisposte(IDDomanda);
                                    myRisposte.Dispose();
                                } else {
                                    // As in getDomandeLS, a property other than Risposte with no
                                    // matching column throws out of the method, because this line
                                    // is outside the try.
                                    int ord = orDataReader.GetOrdinal(myProperty.Name);
                                    try {
                                        if (!orDataReader.IsDBNull(ord)) {
                                            try {
                                                pi.SetValue(item, orDataReader.GetValue(ord), null);
                                            } catch (Exception ) {
                                                // Here, unlike the list readers, one value that
                                                // cannot be assigned makes the whole result null.
                                                return null;
                                            }
                                        } else {
                                            string strNullType = "";
                                            try {
                                                // Uses the same null defaults as getDomandeLS.
                                                // strNullType only records which case ran; nothing
                                                // reads it afterwards.
                                                switch (myProperty.PropertyType.Name) {
                                                    case "String":
                                                        strNullType = "String";
                                                        pi.SetValue(item, string.Empty, null);
                                                        break;
                                                    case "DateTime":
                                                        strNullType = "DateTime";
                                                        pi.SetValue(item, null, null);
                                                        break;
                                                    case "Int":
                                                        strNullType = "Int";
                                                        pi.SetValue(item, 0, null);
                                                        break;
                                                    case "Int32":
                                                        strNullType = "Int32";
                                                        pi.SetValue(item, 0, null);
                                                        break;
                                                    case "Double":
                                                        strNullType = "Double";
                                                        pi.SetValue(item, 0, null);
                                                        break;
                                                    case "Single":
                                                        strNullType = "Single";
                                                        pi.SetValue(item, 0, null);
                                                        break;
                                                    case "Boolean":
                                                        strNullType = "Boolean";
                                                        pi.SetValue(item, false, null);
                                                        break;
                                                    case "Nullable`1":
                                                        strNullType = "Nullable`1";
                                                        pi.SetValue(item, null, null);
                                                        break;
                                                    default:
                                                        strNullType = "default";
                                                        pi.SetValue(item, 0, null);
                                                        break;
                                                }
                                            } catch (Exception ) {
                                                return null;
                                            }
                                        }
                                    } catch (Exception ) {
                                        return null;
                                    }
                                }
                            }
                        }

                }
                // With several matching rows, each row overwrites the properties set by the one
                // before, so the last row read wins.
                return item;
            }
        }

        /// <summary>
        /// Returns the next free question id for a language: one more than the current maximum, or
        /// 1 when the language has no questions. Returns -1 on any error. It opens its own
        /// connection from frmMain.ConnectionSTR instead of going through HelperDBAccess.
        /// </summary>
        private int getMaxID(int IDLingua) {
            int ret = 0;
            OleDbConnection Conn = null;
            try {
                Conn = new OleDbConnection(frmMain.ConnectionSTR);

                OleDbCommand dbCommand = new OleDbCommand();
                Conn.Open();
                dbCommand.Connection = Conn;
                dbCommand.CommandText = "SELECT MAX(IDDOMANDA) FROM DOMANDELS WHERE IDLINGUA=" + IDLingua;
                // With no rows for the language, MAX yields DBNull and Convert.ToString turns it
                // into an empty string. That empty string is the case that starts numbering at 1.
                string maxValue = Convert.ToString(dbCommand.ExecuteScalar());
                if (maxValue.Length == 0) {
                    ret = 1;
                } else {
                    // A maximum of 7 gives 8. A value that int.Parse cannot read is caught below
                    // and becomes -1.
                    ret = (int.Parse(maxValue) + 1);
                }
                return ret;
            } catch (Exception ex) {
                // The error is written to the console only. The caller just sees -1.
                Console.WriteLine(ex.Message);
                return -1;
            } finally {
                // The finally block closes the connection on both the success path and the error
                // path, but only if Open had succeeded.
                if (Conn != null && Conn.State == ConnectionState.Open) {
                    Conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the highest and lowest question ids of one language as an InfoSL. It returns
        /// null if the reader is null or if any column cannot be assigned.
        /// </summary>
        public InfoSL getInfoSL(int IDLingua) {
            InfoSL item = null;

            using (HelperDBAccess helper = new HelperDBAccess()) {
                StringBuilder sbSql = new StringBuilder();
                // An aggregate with no GROUP BY always produces one row. For a language with no
                // questions, both MaxD and MinD come back as database null and go through the
                // default switch below, so an Int32 property would read 0.
                sbSql.Append("SELECT Max(IDDOMANDA) AS MaxD, Min(IDDOMANDA) AS MinD FROM DOMANDELS ");
                sbSql.Append("WHERE IDLINGUA=" + IDLingua);
                using (OleDbDataReader orDataReader = helper.ExecuteReader(sbSql.ToString(),
                                                                        CommandType.Text,
                                                                        null)) {
                    if (orDataReader == null)
                        return null;

                    item = new InfoSL();
                    while (orDataReader.Read()) {

                        // Every public property of InfoSL is looked up by name, and only MaxD and
                        // MinD exist in this result. Any other property makes GetOrdinal throw out
                        // of the method.
                        foreach (System.Reflection.PropertyInfo myProperty in item.GetType().GetProperties()) {
                            PropertyInfo pi = null;
                            try {
                                pi = item.GetType().GetProperty(myProperty.Name);
                            } catch (Exception ) {
                            }
                            if (myProperty.Name != "") {
                                int ord = orDataReader.GetOrdinal(myProperty.Name);
                                try {
                                    if (!orDataReader.IsDBNull(ord)) {
                                        try {
                                            pi.SetValue(item, orDataReader.GetValue(ord), null);
                                        } catch (Exception ) {
                                            return null;
                                        }
                                    } else {
                                        string strNullType = "";
                                        try {
                                            switch (myProperty.PropertyType.Name) {
                                                case "String":
                                                    strNullType = "String";
                                                    pi.SetValue(item, string.Empty, null);
                                                    break;
                                                case "DateTime":
                                                    strNullType = "DateTime";
                                                    pi.SetValue(item, null, null);
                                                    break;
                                                case "Int":
                                                    strNullType = "Int";
                                                    pi.SetValue(item, 0, null);
                                                    break;
                                                case "Int32":
                                                    strNullType = "Int32";
                                                    pi.SetValue(item, 0, null);
                                                    break;
                                                case "Double":
                                                    strNullType = "Double";
                                                    pi.SetValue(item, 0, null);
                                                    break;
                                                case "Single":
                                                    strNullType = "Single";
                                                    pi.SetValue(item, 0, null);
                                                    break;
                                                case "Boolean":
                                                    strNullType = "Boolean";
                                                    pi.SetValue(item, false, null);
                                                    break;
                                                case "Nullable`1":
                                                    strNullType = "Nullable`1";
                                                    pi.SetValue(item, null, null);
                                                    break;
                                                default:
                                                    strNullType = "default";
                                                    pi.SetValue(item, 0, null);
                                                    break;
                                            }
                                        } catch (Exception ) {
                                            return null;
                                        }
                                    }
                                } catch (Exception ) {
                                    return null;
                                }
                            }
                        }
                    }

                }
                return item;
            }
        }

        /// <summary>
        /// Dispose and the finalizer both go to Dispose(bool), which has nothing to release. Each
        /// method opens and disposes its own helper or connection.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
            }
        }

        ~DomandeLS() {
            Dispose(false);
        }
    }
}
