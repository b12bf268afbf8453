using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.View;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// The catalogue database update as the program runs it after sign-in: FrmDBUpdate runs
    /// HandOverDB, which loads both databases from the update server the login reply names.
    /// </summary>
    public class DatabaseUpdateTests
    {
        [Fact]
        public void UpdateThroughHandOverDBLeavesBothCataloguesReadable()
        {
            string port = Ports.Free().ToString();
            new StandIn.CatalogueServer(int.Parse(port)).Start();
            FrmLogin.info = new Dictionary<string, string>
            {
                { "UpdateAccess", "127.0.0.1" }, { "UpdateAccessPort", port },
                { "UpdateAccessPrimary", "127.0.0.1" }, { "UpdateAccessPortPrimary", port },
            };
            string resource = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "eNet", "Resource");
            Directory.CreateDirectory(resource);
            File.Delete(Path.Combine(resource, "Access.mdb"));
            File.Delete(Path.Combine(resource, "Access_XX.mdb"));

            // The window closes itself once both are in; an update that never ends is cut off.
            FrmDBUpdate update = new FrmDBUpdate(true);
            Timer limit = new Timer { Interval = 60000 };
            limit.Tick += (s, e) => update.Close();
            limit.Start();
            update.ShowDialog();
            limit.Dispose();

            Assert.True(update.isFinish, "the update ended");
            Assert.True(new MCLBLL().GetChannel().Rows.Count > 0, "middle channels");
            Assert.True(new PCLBLL().GetChannel().Rows.Count > 0, "primary channels");
        }
    }
}
