using System;
using System.Collections.Generic;
using System.IO;

namespace NCCQuiz.Classi
{
    /// <summary>
    /// Reads and writes the keys of a plain INI file ([Section], Key=Value).
    /// </summary>
    public class IniHelper
    {
        private string path;

        public IniHelper(string iniFilePath)
        {
            path = iniFilePath;
        }

        /// <summary>
        /// Returns the value of Key in Section, or "" when either is absent.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            List<string> righe = LeggiRighe();
            int i = TrovaChiave(righe, section, key);
            if (i < 0)
                return "";
            string riga = righe[i];
            return riga.Substring(riga.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets Key in Section, adding the section or the key when missing.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> righe = LeggiRighe();
            int i = TrovaChiave(righe, section, key);
            if (i >= 0)
                righe[i] = key + "=" + value;
            else
            {
                int s = TrovaSezione(righe, section);
                if (s < 0)
                {
                    righe.Add("[" + section + "]");
                    righe.Add(key + "=" + value);
                }
                else
                {
                    int fine = s + 1;
                    while (fine < righe.Count && !righe[fine].Trim().StartsWith("["))
                        fine++;
                    while (fine > s + 1 && righe[fine - 1].Trim().Length == 0)
                        fine--;
                    righe.Insert(fine, key + "=" + value);
                }
            }
            File.WriteAllLines(path, righe.ToArray());
        }

        private List<string> LeggiRighe()
        {
            if (!File.Exists(path))
                return new List<string>();
            return new List<string>(File.ReadAllLines(path));
        }

        private int TrovaSezione(List<string> righe, string section)
        {
            for (int i = 0; i < righe.Count; i++)
                if (string.Equals(righe[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        private int TrovaChiave(List<string> righe, string section, string key)
        {
            int s = TrovaSezione(righe, section);
            if (s < 0)
                return -1;
            for (int i = s + 1; i < righe.Count && !righe[i].Trim().StartsWith("["); i++)
            {
                int uguale = righe[i].IndexOf('=');
                if (uguale > 0 && string.Equals(righe[i].Substring(0, uguale).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
