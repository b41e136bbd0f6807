/*
 * Builds SQL Server connection strings and tests whether a server can be reached. Both builders
 * set server, database, a 300-second connect timeout and either a SQL login or integrated
 * security; the file path variant also names an .mdf file to attach. Both checks shorten any
 * connect timeout above 5 seconds before opening, and the second also runs a query. Failures are
 * logged and reported as false. The shortened timeout comes from the ConnectionTimeOut app
 * setting, read once into a static field.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LorneRex.Database.Helpers
{
    public class ConnectionString
    {
        /// <summary>
        /// Set during static initialization while the field is still 0, so AppConfigTimeOutGetir
        /// reads the config, falling back to 5.
        /// </summary>
        private static int timeOut = AppConfigTimeOutGetir();

        /// <summary>
        /// Bağlantı bilgilerini string olarak verir
        /// </summary>
        /// <param name="sunucuAdi"></param>
        /// <param name="veritabaniAdi"></param>
        /// <param name="oturumSekli"></param>
        /// <param name="kullaniciAdi"></param>
        /// <param name="sifre"></param>
        /// <returns></returns>
        public static string connectionStringGetir(string sunucuAdi, string veritabaniAdi, string oturumSekli, string kullaniciAdi, string sifre)
        {
            SqlConnectionStringBuilder strBuilder = new SqlConnectionStringBuilder();

            try
            {
                strBuilder.DataSource = sunucuAdi;
                strBuilder.InitialCatalog = veritabaniAdi;
                strBuilder.ConnectTimeout = 300;

                // Only the exact, case-sensitive text "SQL Server Authentication" selects a SQL
                // login. Any other value uses integrated security and ignores the user name and
                // password.
                if (oturumSekli.Equals("SQL Server Authentication"))
                {
                    strBuilder.UserID = kullaniciAdi;
                    strBuilder.Password = sifre;
                    strBuilder.IntegratedSecurity = false;
                }
                else
                {
                    strBuilder.IntegratedSecurity = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception, such as a null oturumSekli, the message is shown and the string
                // built so far is still returned.
                MessageBox.Show("GetSqlConnectionString" + ex.Message);
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Bağlantı bilgilerini string olarak verir
        /// </summary>
        /// <param name="sunucuAdi"></param>
        /// <param name="veritabaniAdi"></param>
        /// <param name="oturumSekli"></param>
        /// <param name="kullaniciAdi"></param>
        /// <param name="sifre"></param>
        /// <returns></returns>
        public static string connectionStringGetirDosyaYoluIle(string sunucuAdi, string veritabaniAdi, string oturumSekli, string kullaniciAdi, string sifre, string dosyaYolu)
        {
            SqlConnectionStringBuilder strBuilder = new SqlConnectionStringBuilder();

            try
            {
                strBuilder.DataSource = sunucuAdi;
                strBuilder.InitialCatalog = veritabaniAdi;
                strBuilder.ConnectTimeout = 300;
                // The path is concatenated as given, so it needs a trailing separator: "D:\Data\"
                // with database "Shop" gives "D:\Data\Shop.mdf".
                if (!string.IsNullOrWhiteSpace(dosyaYolu))
                    strBuilder.AttachDBFilename = dosyaYolu + veritabaniAdi + ".mdf";


                if (oturumSekli.Equals("SQL Server Authentication"))
                {
                    strBuilder.UserID = kullaniciAdi;
                    strBuilder.Password = sifre;
                    strBuilder.IntegratedSecurity = false;
                }
                else
                {
                    strBuilder.IntegratedSecurity = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("GetSqlConnectionString" + ex.Message);
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Bağlantı testini yapıp sonucu boolean olarak verir
        /// </summary>
        /// <returns></returns>
        public static bool baglantiKontrol(string connectionString)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            // A string without a timeout reads as the SqlConnection default of 15, so it is
            // rewritten too.
            if (conn.ConnectionTimeout > 5)
            {
                if (connectionString.Contains("Connect Timeout"))
                {
                    // Replaces only the exact "Connect Timeout=N" text, which matches builder
                    // output such as "Connect Timeout=300", with the configured value.
                    connectionString = connectionString.Replace($"Connect Timeout={conn.ConnectionTimeout}", $"Connect Timeout={timeOut}");
                }
                else
                {
                    // With no timeout in the text, the fixed value 12 is appended instead of the
                    // configured one.
                    connectionString = connectionString.TrimEnd(';') + ";Connect Timeout=" + "12";
                }
                conn.ConnectionString = connectionString;
            }

            using (SqlConnection connection = conn)
            {
                try
                {

                    connection.Open();

                }
                catch (SqlException ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return false;
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return false;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
                }

                // Reached only when Open succeeded.
                return true;
            }
        }


        /// <summary>
        /// Bağlantı testini yapıp sonucu boolean olarak verir
        /// </summary>
        /// <returns></returns>
        public static bool baglantiKontrol2(string connectionString)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            if (conn.ConnectionTimeout > 5)
            {
                if (connectionString.Contains("Connect Timeout"))
                {
                    connectionString = connectionString.Replace($"Connect Timeout={conn.ConnectionTimeout}", $"Connect Timeout={timeOut}");
                }
                else
                {
                    connectionString = connectionString.TrimEnd(';') + ";Connect Timeout=" + "12";
                }
                conn.ConnectionString = connectionString;
            }

            using (SqlConnection connection = conn)
            {
                // Running a query checks more than the login: the server must answer within the
                // 2-second command timeout set after opening.
                SqlCommand cmd = new SqlCommand("SELECT * FROM sys.tables", conn);
                try
                {
                    connection.Open();

                    cmd.CommandTimeout = 2;
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return false;
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return false;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();

                    cmd.Dispose();
                }
                return true;
                }
        }

        /// <summary>
        /// TryParse writes straight into the static field. A missing setting makes ToString throw
        /// on null, which is logged and yields 5; an unparsable value also yields 5.
        /// </summary>
        private static int AppConfigTimeOutGetir()
        {
            if (timeOut == 0)
            {
                try
                {
                    return int.TryParse((ConfigurationManager.AppSettings["ConnectionTimeOut"]).ToString(), out timeOut) ? timeOut : 5;
                }
                catch (Exception ex)
                {

                    ExceptionHelpers.ErrorRegister(ex);
                    return 5;
                }
            }
            else
                return timeOut;

        }
    }
}
