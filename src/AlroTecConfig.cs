/*
 * Keeps the serial port name in a key=value text file named LanreTra.cfg in the user's Personal
 * folder. ReadConfig falls back to COM1 and takes the last ComPort line found; WriteConfig
 * replaces the whole file with the current value.
 */
using System;
using System.IO;
using System.Text;

namespace LanreTra
{
    class AlroTecConfig
    {
        internal string ComPort = "COM1";

        internal AlroTecConfig() { }

        internal void ReadConfig()
        {
            // Resetting first means a missing file or a file without a ComPort line leaves COM1
            // rather than an earlier value.
            ComPort = "COM1";
            if (!File.Exists(ConfigPath)) { return; }
            string[] lines = File.ReadAllLines(ConfigPath);
            foreach (string l in lines) {
                // "ComPort = COM3" splits into two parts and trims to COM3; a line with a second
                // '=' gives three parts and is skipped.
                string[] kv = l.Split('=');
                if (kv.Length != 2) { continue; }
                string key = kv[0].Trim();
                string value = kv[1].Trim();
                if (key == "ComPort") { ComPort = value; }
            }
        }

        internal void WriteConfig()
        {
            StringBuilder s = new StringBuilder();
            s.AppendLine("ComPort=" + ComPort);
            File.WriteAllText(ConfigPath, s.ToString());
        }

        internal string ConfigPath {
            get {
                string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                return Path.Combine(documentsPath, "LanreTra.cfg");
            }
        }
    }
}
