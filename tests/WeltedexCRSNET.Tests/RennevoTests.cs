/*
 * Tests that items are read from the SQL Server item database through RennevoDatabaseConnection
 * and that RennevoInformationMapper turns the rows into objects. Before any test in the class
 * runs, RennevoServerFixture makes sure something answers on local port 14330, starting a Python
 * script if nothing does. When the class ends it stops only a server it started itself. The class
 * also belongs to the "Program" collection, so the program has already been started and its log
 * folder set when these tests run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Weltedex.CRS_NET;
using Weltedex.CRS_NET.Rennevo;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// Items read from the Rennevo database, here its stand-in server on this machine.
    /// </summary>
    public class RennevoServerFixture : IDisposable
    {
        /// <summary>
        /// Set only when this fixture launched the script. It stays null when a server was already
        /// listening, so Dispose leaves that server running.
        /// </summary>
        private Process server;

        public RennevoServerFixture()
        {
            try { new TcpClient("127.0.0.1", 14330).Close(); }
            catch (SocketException)
            {
                // The script path is resolved five directories above the test output directory.
                string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/rennevo_server.py"));
                server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" 14330") { UseShellExecute = false });
                // Polls up to 50 times, 100 ms apart, so the constructor waits at most about five
                // seconds for the script to listen. It returns either way.
                for (int i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", 14330).Close(); break; }
                    catch (SocketException) { System.Threading.Thread.Sleep(100); }
                }
            }
        }

        public void Dispose()
        {
            if (server != null) server.Kill();
        }
    }

    [Collection("Program")]
    public class RennevoTests : IClassFixture<RennevoServerFixture>
    {

        [Fact]
        public void QueriedItemIsMappedWithItsFields()
        {
            DataSet items = new RennevoDatabaseConnection().ExecuteQuery("select * from Items where [No_] = 'RV-1001'");
            RennevoInformation item = new RennevoInformationMapper().Map(items.Tables[0].Rows.Cast<DataRow>().Single());
            Assert.Equal("RV-1001", item.RennevoId);
            Assert.Equal("Example Customer", item.Klant);
            Assert.Equal("DN25", item.Inlaat);
            Assert.Equal(12.5, item.Afblaasdruk);
            Assert.True(item.Balg);
            // Under a culture with a decimal comma the set pressure is the same.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            // nl-NL writes decimals with a comma, so this shows that the mapper reads the pressure
            // the same way whatever the current culture is.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("nl-NL");
            try { Assert.Equal(12.5, new RennevoInformationMapper().Map(items.Tables[0].Rows[0]).Afblaasdruk); }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void QueryOnAMissingTableIsLoggedAndRaised()
        {
            Assert.Throws<SqlException>(() => new RennevoDatabaseConnection().ExecuteQuery("select * from Missing"));
            // The log file is named after today's date. Backslashes in the configured folder
            // become slashes so that the path also resolves where the separator is a slash.
            string log = Path.Combine(c_general.LocationActionLogFiles.Replace('\\', '/'), DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            Assert.Contains("Exception - ExecuteQuery( select * from Missing )", File.ReadAllText(log));
        }
    }
}
