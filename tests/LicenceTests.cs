/*
 * Exercises Licence, HddInfo and MainForm against the server in LicenceServer.Program.
 * RefusingServer starts that server once for all LicenceTests through IClassFixture and points
 * WebRequest.DefaultWebProxy at it, and Dispose puts the earlier proxy back. With the server
 * giving the same answer to every request, the tests expect Activate and Check to fail. They
 * expect a serial saved by SaveRegistryInfo(false) to be read back by CheckLicence, and
 * CheckLicence's Status to be false after SaveRegistryInfo(true).
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AxEVTAVEX;
using FreePDFTablet;
using Xunit;

namespace FreePDFTablet.Tests
{
    /// <summary>The licence server stand-in on a free loopback port, reached as the web proxy.</summary>
    public sealed class RefusingServer : IDisposable
    {
        private readonly IWebProxy previous = WebRequest.DefaultWebProxy;

        public RefusingServer()
        {
            // Binding port 0 lets the system choose a free loopback port; the listener is then
            // stopped so the server can bind that same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            new Thread(() => LicenceServer.Program.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
            // Waits up to 100 tries, 50 ms apart, for the server to accept a connection; if it
            // never does, the proxy is set anyway.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = this.previous;
        }
    }

    public class LicenceTests : IClassFixture<RefusingServer>
    {
        [Fact]
        public void ActivationIsRefusedByTheServer()
        {
            Licence licence = new Licence();

            Assert.False(licence.Activate("ABCD-EFGH-IJKL-MNOP"));
            Assert.True(string.IsNullOrEmpty(licence.LicInfo.UserName));
        }

        [Fact]
        public void AStoredSerialIsReadBackRefusedOnlineAndErased()
        {
            Licence licence = new Licence();
            licence.LicInfo = new LICINFO { SerialKey = "ABCD-EFGH-IJKL-MNOP", UserName = "Ann", Email = "ann@example.org", Date = "1700000000" };
            licence.SaveRegistryInfo(false);

            LICINFO stored = licence.CheckLicence();
            Assert.True(stored.Status);
            Assert.Equal("ABCD-EFGH-IJKL-MNOP", stored.SerialKey);
            Assert.Equal("Ann", stored.UserName);

            Assert.False(licence.Check());

            licence.LicInfo = stored;
            licence.SaveRegistryInfo(true);
            Assert.False(licence.CheckLicence().Status);
        }

        [Fact]
        public void TheVolumeSerialIsEightHexDigitsAndStable()
        {
            HddInfo hddInfo = new HddInfo();
            string serial = hddInfo.GetVolumeSerial("C");

            Assert.Matches("^[0-9A-F]{4}-[0-9A-F]{4}$", serial);
            Assert.Equal(serial, hddInfo.GetVolumeSerial("C"));
        }

        [Fact]
        public void TheMainFormShowsTheDocumentItWasStartedWithAndThatItIsNotActivated()
        {
            // Expects the form's only AxPDFQuickViewer to report 3 pages after the form is started
            // with the argument from Viewer.WritePdf(3).
            using (MainForm form = new MainForm(new[] { Viewer.WritePdf(3) }))
            {
                form.Show();

                Assert.Equal(3, form.Controls.OfType<AxPDFQuickViewer>().Single().PagesCount);
                Assert.Contains("not activated", form.Text);
            }
        }
    }
}
