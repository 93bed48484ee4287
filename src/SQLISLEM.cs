/*
 * Reads connection details from the current user's registry, runs SELECT queries on SQL Server and
 * writes settings back to the registry. RegOkuServer picks the server and database, and
 * QuerySelect connects through baglan2, fills a table and closes. The connection object is shared,
 * so each query reconnects with a fresh connection string.
 */
namespace WindowsApplication1
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public class SQLISLEM
    {
        private SqlConnection conn = new SqlConnection();
        private DataSet ds = new DataSet();
        private SqlDataAdapter cmd;
        private DataTable table = new DataTable();
        private string user = "<user>";
        private string pasword = "<password>";
        private string servername;
        private string SQL;

        public server RegOkuServer(string donem)
        {
            server server1 = new server();
            // If the subkey or a value is absent, the unchecked GetValue result throws when
            // ToString is called.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\NOKTA\NOKTA", true);
            server1.servername = key.GetValue("servername").ToString();
            // Only the first character of "tip" matters: "D" selects the database named by donem,
            // and anything else selects "KLINIK".
            string str = key.GetValue("tip").ToString().Substring(0, 1);
            if (str == "D")
            {
                server1.database = donem;
            }
            else
            {
                server1.database = "KLINIK";
            }
            key.Close();
            return server1;
        }

        public string RegOku(string subKey, string key)
        {
            Microsoft.Win32.RegistryKey key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);
            string deger = key2.GetValue(key).ToString();
            key2.Close();
            return deger;
        }

        public void baglan2(string server, string Database, string kullanici, string sifre)
        {
            try
            {
                kullanici = "<user>";
                sifre = "<password>";
                // Closing first lets the shared connection take a new connection string, which
                // cannot be changed while it is open. Errors are shown in a message box and
                // swallowed, so the caller continues with a closed connection.
                this.conn.Close();
                conn.ConnectionString = "Connection Timeout=15 ;Data Source=" + server + ";Initial Catalog=" + Database + ";User ID=" + kullanici + " ;password=" + sifre;
                conn.Open();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public DataTable QuerySelect(string S, server D)
        {
            baglan2(D.servername, D.database, D.kullanici, D.sifre);
            SqlDataAdapter adapter = new SqlDataAdapter(S, conn);
            DataSet dataSet = new DataSet();
            DataTable table = new DataTable();
            try
            {
                adapter.Fill(dataSet);
                // Only the first result set is returned. The finally block closes the connection
                // even when Fill throws, and the exception still propagates.
                table = dataSet.Tables[0];
            }
            finally
            {
                conn.Close();
                adapter.Dispose();
                dataSet.Dispose();
            }
            return table;
        }

        public void RegYaz(string sec, string k, string value)
        {
            // A missing subkey under Software\NOKTA is created first; the value is always written
            // as a string.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\NOKTA\" + sec, true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\NOKTA\" + sec);
            }
            key.SetValue(k, value);
            key.Close();
        }
    }

    /// <summary>
    /// RegOkuServer fills only servername and database, so kullanici and sifre stay null when
    /// passed to baglan2.
    /// </summary>
    public class server
    {
        public string servername { get; set; }
        public string database { get; set; }
        public string kullanici { get; set; }
        public string sifre { get; set; }
    }
}
