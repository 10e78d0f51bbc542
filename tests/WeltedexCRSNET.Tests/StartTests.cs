/*
 * Starts the program once for every test class in the "Program" collection, then checks the first
 * screen and the texts of the chosen language. ProgramFixture deletes the program's registry key
 * before Program.Start and again when the collection ends, so each run begins with a key written
 * anew. xUnit runs the tests of one collection one at a time, which the shared static state of
 * these tests needs.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Weltedex.CRS_NET;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// Starts the program as Main does, on a registry key written anew, so that the databases are
    /// those beside the tests; the key goes again afterwards.
    /// </summary>
    public class ProgramFixture : System.IDisposable
    {
        public ProgramFixture()
        {
            // DeleteSubKeyTree with false does not throw when the key is absent, so this call also
            // works on a machine without the key.
            Dispose();
            Program.Start();
        }

        public void Dispose()
        {
            Registry.LocalMachine.OpenSubKey("Software", true).DeleteSubKeyTree("CRS." + c_registry.versionNo + "." + c_registry.orderNo, false);
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    [Collection("Program")]
    public class StartTests
    {
        [Fact]
        public void StartShowsMainMenuInMainWindow()
        {
            form_mdiparent main = new form_mdiparent();
            main.Show();
            // Lets the queued load messages run so that the main-menu child exists before it is
            // checked.
            Application.DoEvents();
            Form child = main.MdiChildren.Single();
            Assert.IsType<form_mainmenu>(child);
            Assert.True(child.Visible);
            main.Close();
        }

        [Fact]
        public void ScreensShowTheTextsOfTheChosenLanguage()
        {
            c_registry.language = c_enum.Language.dutch;
            try
            {
                form_mainmenu menu = new form_mainmenu();
                Assert.Equal("Hoofdmenu", c_general.FindControl("lblTitle", menu).Text);
                Assert.Equal("Afsluiten", c_general.FindControl("btnExit", menu).Text);
                Assert.Equal("bellen/min.", c_language.GetSingleTranslation("bubbles/min."));
            }
            finally
            {
                // Restored in finally so that a failed assertion does not leave Dutch texts for
                // later tests.
                c_registry.language = c_enum.Language.reference;
            }
        }
    }
}
