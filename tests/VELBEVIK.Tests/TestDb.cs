using System;
using System.Diagnostics;
using System.IO;
using VELBEVIK.Qk;

namespace VELBEVIK.Tests
{
    /// <summary>
    /// Gives a test a fresh database: DATA.MDF beside the tests, made anew from the shipped script
    /// DATA.sql (copied there by the build), with Settings.sqlSTRINGOLE pointing at it. Call
    /// TestDb.Fresh() first in every test that touches the database.
    /// </summary>
    public static class TestDb
    {
        private static string template;

        public static string Fresh()
        {
            if (template == null)
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATA.sql");
                string made = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATA.template.MDF");
                File.Delete(made);
                Process p = Process.Start(new ProcessStartInfo("sqlite3", "-bail \"" + made + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true
                });
                p.StandardInput.Write(File.ReadAllText(script));
                p.StandardInput.Close();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException("sqlite3 could not run " + script);
                }
                template = made;
            }
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATA.MDF");
            // A connection a test left open keeps the old file; the new one is a new file.
            File.Delete(path);
            File.Delete(path + "-wal");
            File.Delete(path + "-shm");
            File.Copy(template, path);
            Settings.sqlSTRINGOLE = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Persist Security Info=True;Jet OLEDB:Database Password=";
            return path;
        }
    }
}
