using System;
using System.Reflection;
using Xunit;

// The forms share App_Data files and Mono's Windows Forms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RallaDor.Tests
{
    /// <summary>
    /// Reaches a form's private controls and event handlers, as the form's own buttons do.
    /// </summary>
    internal static class FormAccess
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Control<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }

    /// <summary>
    /// The test DSN that .ci/run and the README set up: PostgreSQL through ODBC.
    /// </summary>
    internal static class TestDb
    {
        public const string Dsn = "RallaDorPg";
        public const string Uid = "ralladb";
        public const string Pwd = "ralladb";
        public const string OdbcConnectionString = "Dsn=" + Dsn + ";uid=" + Uid + ";pwd=" + Pwd;

        public static void SaveSettings(string pwd = Pwd)
        {
            clsLogs.CreateAppDataFolder();
            clsConfigDb config = new clsConfigDb(0) { DSN = Dsn, UID = Uid, PWD = pwd, DBTYPE = "S", UseOledbConection = false };
            config.Save();
        }
    }
}
