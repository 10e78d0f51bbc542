/*
 * Drives the language settings form through its private handlers and fields to edit one text in
 * each of its three panels: screen texts, certificate texts and valve attribute texts. Each edit
 * is saved and then checked where it is read: the main menu title, the certificate data persistor
 * and the single-translation lookup. Rows are found by the reference text in their left column,
 * because a row is only addressable by the index suffix of its control names. The first two tests
 * put their edited text back in a finally block, since the databases and c_registry.language are
 * shared with the other tests of the Program collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Weltedex.CRS_NET;
using Weltedex.CRS_NET.Persistors;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The texts of screens, certificates and valve attributes, edited on the language settings
    /// screen, saved and read back where they are shown.
    /// </summary>
    [Collection("Program")]
    public class LanguageSettingsTests
    {
        /// <summary>
        /// Finds a control by name inside the panel field of the given name on the form.
        /// </summary>
        private static Control Box(Form form, string panel, string name)
        {
            return c_general.FindControl(name, ValveManagementTests.Field<Panel>(form, panel));
        }

        /// <summary>
        /// Returns the first index i from 0 to 999 whose control named left + i shows the given
        /// text. First throws when no index matches, so a renamed reference text fails the test
        /// here.
        /// </summary>
        private static int Row(Form form, string panel, string left, string text)
        {
            Panel rows = ValveManagementTests.Field<Panel>(form, panel);
            return Enumerable.Range(0, 1000).First(i => c_general.FindControl(left + i, rows).Text == text);
        }

        [Fact]
        public void GuiTextIsSavedForTheLanguageAndShownOnItsScreen()
        {
            form_guilanguagesettings form = new form_guilanguagesettings();
            form.Show();
            ValveManagementTests.Click(form, "btnGUITexts_Click");
            // Choosing dutch is expected to load the dutch texts into the language2 boxes, which
            // the next assertion reads.
            ValveManagementTests.Field<ComboBox>(form, "cbLanguages").SelectedItem = "dutch";
            int row = Row(form, "panel1", "language1", "Main menu");
            Assert.Equal("Hoofdmenu", Box(form, "panel1", "language2" + row).Text);
            Box(form, "panel1", "language2" + row).Text = "Hoofdmenu (test)";
            try
            {
                // Saving shows a message box; AnsweringMessageBoxes answers it so that the click
                // returns.
                PersistorTests.AnsweringMessageBoxes(() => ValveManagementTests.Click(form, "btnSaveSettings_Click"));
                Assert.True(ValveManagementTests.Field<Panel>(form, "pnlGUIReportSelection").Visible);
                // The language is global, so setting it to dutch before building a new main menu
                // makes that form's title come from the saved dutch text.
                c_registry.language = c_enum.Language.dutch;
                Assert.Equal("Hoofdmenu (test)", c_general.FindControl("lblTitle", new form_mainmenu()).Text);
            }
            finally
            {
                c_registry.language = c_enum.Language.reference;
                Box(form, "panel1", "language2" + row).Text = "Hoofdmenu";
                // Restores the dutch text by saving the panel directly to all_languages.mdb, so
                // the edit does not carry over into other tests.
                c_language.SaveLanguage(ValveManagementTests.Field<Panel>(form, "panel1"), "dutch", "all_languages.mdb");
                form.Dispose();
            }
        }

        [Fact]
        public void ScreenFilterShowsOnlyTheTextsOfThatScreen()
        {
            form_guilanguagesettings form = new form_guilanguagesettings();
            form.Show();
            ValveManagementTests.Click(form, "btnGUITexts_Click");
            // Selecting form_mainmenu and pressing the select button is expected to leave only
            // that screen's rows visible. The select-all button then shows every row again.
            ValveManagementTests.Field<ComboBox>(form, "comboBoxAvailableGUITexts").SelectedValue = "form_mainmenu";
            ValveManagementTests.Click(form, "btnSelectSelectedGUITexts_Click");
            Panel rows = ValveManagementTests.Field<Panel>(form, "panel1");
            // The texts are sorted so that the comparison does not depend on the order of the rows
            // in the panel.
            string[] shown = rows.Controls.OfType<TextBox>().Where(b => b.Name.StartsWith("language1") && b.Visible).Select(b => b.Text).OrderBy(t => t).ToArray();
            Assert.Equal(new[] { "Exit", "Main menu" }, shown);
            ValveManagementTests.Click(form, "btnSelectAllGUITexts_Click");
            Assert.True(rows.Controls.OfType<TextBox>().Where(b => b.Name.StartsWith("language1")).All(b => b.Visible));
            form.Dispose();
        }

        [Fact]
        public void CertificateTextIsSavedWhereTheCertificateReadsIt()
        {
            form_guilanguagesettings form = new form_guilanguagesettings();
            form.Show();
            ValveManagementTests.Click(form, "btnCertificateTexts_Click");
            int row = Row(form, "panel2", "certificateText1", "Certificate nr");
            Box(form, "panel2", "certificateText1" + row).Text = "Certificate no.";
            try
            {
                PersistorTests.AnsweringMessageBoxes(() => ValveManagementTests.Click(form, "btnSaveCertificateTexts_Click"));
                // The certificate data for id 1 is expected to take its NrText from the
                // certificate text just saved.
                CertificateData data = (CertificateData)new CertificateDataPersistor().Load(new CertificateDataPersistor.CertificateDataCriteria(1));
                Assert.Equal("Certificate no.", data.NrText);
            }
            finally
            {
                // Puts the caption back directly in t_printableitem, the value PersistorTests also
                // expects as NrText.
                ValveManagementTests.Scalar("update t_printableitem set naam = 'Certificate nr' where id = 1");
                form.Dispose();
            }
        }

        [Fact]
        public void ValveAttributeTextIsSavedAndTranslatesTheAttribute()
        {
            form_guilanguagesettings form = new form_guilanguagesettings();
            form.Show();
            ValveManagementTests.Click(form, "btnValveAttributesTexts_Click");
            ValveManagementTests.Field<ComboBox>(form, "cbLanguagesValveAttribute").SelectedItem = "dutch";
            int row = Row(form, "panel3", "valveAttributeText1", "Serial number");
            Box(form, "panel3", "valveAttributeText2" + row).Text = "Serienummer";
            PersistorTests.AnsweringMessageBoxes(() => ValveManagementTests.Click(form, "btnSaveValveAttributeTexts_Click"));
            // After saving, the dutch translation of the attribute is the edited text. French was
            // not edited and is expected to give back the reference text unchanged.
            Assert.Equal("Serienummer", c_language.GetSingleTranslation("Serial number", c_enum.Language.dutch));
            Assert.Equal("Serial number", c_language.GetSingleTranslation("Serial number", c_enum.Language.french));
            form.Dispose();
        }
    }
}
