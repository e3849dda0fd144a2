using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NCCQuiz.Tests
{
    /// <summary>
    /// A fresh database made from the shipped schema, set as the program's connection.
    /// </summary>
    static class Db
    {
        public static string File;

        public static string Nuova()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nccquiz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File = Path.Combine(dir, "NCCDBMI.mdb");
            Crea(File);
            frmMain.ConnectionSTR = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source = " + File + "; Jet OLEDB:Database Password=x;";
            frmMain.listSetting = new BLL.Setting().getSetting();
            return File;
        }

        public static void Crea(string file)
        {
            string sql = System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NCCDBMI.sql"));
            using (SqliteConnection c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    cmd.ExecuteNonQuery();
            }
        }

        public static void Esegui(string sql)
        {
            Valore(sql);
        }

        public static object Valore(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + File))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return cmd.ExecuteScalar();
            }
        }

        public static long Conta(string sql)
        {
            return Convert.ToInt64(Valore(sql));
        }
    }

    /// <summary>
    /// Drives the forms as a user would: their own handlers, and the message boxes they show
    /// answered and closed (under Mono a box is a MessageBoxForm in Application.OpenForms).
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the action, answering every message box with the given result; returns their texts.
        /// </summary>
        public static List<string> Messaggi(Action azione, DialogResult risposta = DialogResult.Yes)
        {
            List<string> testi = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        testi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = risposta;
                        f.Close();
                    }
            };
            timer.Start();
            try
            {
                azione();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return testi;
        }

        /// <summary>
        /// Shows the form (its Load runs) and returns it.
        /// </summary>
        public static T Apri<T>(T form) where T : Form
        {
            Messaggi(delegate { form.Show(); });
            return form;
        }

        public static T Campo<T>(object form, string nome)
        {
            Type t = form.GetType();
            while (t != null)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null)
                    return (T)f.GetValue(form);
                t = t.BaseType;
            }
            throw new MissingFieldException(form.GetType().Name, nome);
        }

        /// <summary>
        /// Calls a handler of the form; with no arguments it gets (null, EventArgs.Empty).
        /// Returns the texts of the message boxes it showed.
        /// </summary>
        public static List<string> Invoca(object form, string metodo, params object[] argomenti)
        {
            MethodInfo m = form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (m == null)
                throw new MissingMethodException(form.GetType().Name, metodo);
            if (argomenti.Length == 0 && m.GetParameters().Length == 2)
                argomenti = new object[] { null, EventArgs.Empty };
            return Messaggi(delegate
            {
                try
                {
                    m.Invoke(form, argomenti);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            });
        }
    }
}
