using System;
using System.IO;
using miravelLibDbFirebird;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// Points the program's ConnectionString setting at the test database that .ci/run made from
    /// the schema (its path in QPL_TEST_DB) and connects.
    /// </summary>
    internal static class TestDb
    {
        public static string Path
        {
            get { return Environment.GetEnvironmentVariable("QPL_TEST_DB") ?? System.IO.Path.GetFullPath("QPL_TEST.FDB"); }
        }

        public static string ConnectionString(string file)
        {
            return "initial catalog=" + file + ";user id=SYSDBA;server type=1;client library=libfbclient.so.2";
        }

        public static void Use(string file)
        {
            Properties.Settings.Default["ConnectionString"] = ConnectionString(file);
        }

        public static void Connect()
        {
            if (clsDB.GetConnection() == null)
            {
                Use(Path);
                if (!clsDB.Connect())
                    throw new InvalidOperationException("cannot open the test database " + Path);
            }
        }
    }
}
