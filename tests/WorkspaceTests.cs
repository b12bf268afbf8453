using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.View;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// The rights FrmLogin leaves after sign-in decide which pages the editor and support
    /// workspaces build: FrmEditorMain and FrmSupportMain build their pages with their own Init.
    /// </summary>
    public class WorkspaceTests
    {
        static WorkspaceTests()
        {
            // The upload pages read the catalogue databases as they are built.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal), resource = Path.Combine(home, "eNet", "Resource");
            if (!File.Exists(Path.Combine(resource, "Access.mdb")))
            {
                Directory.CreateDirectory(resource);
                StandIn.CatalogueServer.Build(resource);
            }
            eNet.Access.Path = eNet.Access_XX.Path = home + @"\eNet\Resource\";
        }

        [Theory]
        [InlineData(Privilege.Middle, true, "home userUpload tabpMiddleUpload tabpMiddleReplace tabpMiddleCollectUpload")]
        [InlineData(Privilege.Primary, false, "home userUpload tabpPrimaryUpload tabpMiddleReplace")]
        [InlineData(Privilege.MandP, false, "home userUpload tabpMiddleUpload tabpPrimaryUpload tabpMiddleReplace")]
        public void EditorWorkspaceBuildsThePagesOfTheEditorsRights(Privilege editor, bool isSchool, string pages)
        {
            FrmLogin.editor = editor;
            FrmLogin.info["newexam"] = "1,2:2014";
            FrmLogin.middle = new View.MiddleService.EditorInfo { IsEditor = editor != Privilege.Primary, IsSchool = isSchool };
            Assert.Equal(pages, Pages(new FrmEditorMain()));
        }

        [Fact]
        public void SupportWorkspaceShowsTheSupportUploadForTheMiddleSupportRight()
        {
            FrmLogin.support = Privilege.Middle;
            Assert.Equal("tabpMiddleUpload userUpload", Pages(new FrmSupportMain()));
        }

        private static string Pages(Form workspace)
        {
            try
            {
                workspace.GetType().GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(workspace, null);
                PageControl tabs = workspace.Controls.Cast<Control>().SelectMany(Descendants).OfType<PageControl>().First();
                return string.Join(" ", tabs.Controls.OfType<Page>().Select(p => p.Name));
            }
            finally
            {
                // As the workspace's Load does, the splash its constructor shows is hidden.
                ((FrmLoadForm)workspace.GetType().GetField("load", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(workspace)).Hide();
                workspace.Dispose();
                FrmLogin.editor = FrmLogin.support = Privilege.None;
                FrmLogin.middle = null;
            }
        }

        private static Control[] Descendants(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants)).ToArray();
        }
    }
}
