// Stand-in for the maker's miravelLibDbFirebird library, which is not part of these sources:
// one Firebird connection, opened from the program's ConnectionString setting.
using System;
using FirebirdSql.Data.FirebirdClient;

namespace miravelLibDbFirebird
{
    public static class clsDB
    {
        private static FbConnection connection;

        /// <summary>Opens the connection; on failure shows why and returns false.</summary>
        public static bool Connect()
        {
            try
            {
                connection = new FbConnection(QuickPriceList.Properties.Settings.Default.ConnectionString);
                connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                connection = null;
                QuickPriceList.frmMessage.Error(ex.Message);
                return false;
            }
        }

        public static FbConnection GetConnection()
        {
            return connection;
        }

        public static void Disconnect()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }
    }
}
