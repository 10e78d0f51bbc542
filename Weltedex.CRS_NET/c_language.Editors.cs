/*
 * Builds editable grids of text boxes in a panel and moves the texts between the grid, the
 * in-memory translations list and the database. PlaceTextBoxes copies the designer's row-0 boxes
 * into numbered rows and stores each row's database key in the Tag of the right-hand box. RowCount
 * finds the rows again by name and Tag, so a panel must be placed before any update, save or
 * filter method runs on it. The update methods fill the right column from translations for a
 * language. The save methods write it back by key, and SaveLanguage and SaveLanguageValveAttribute
 * then rebuild translations. GetGuiTextsForMenu gathers a form's texts, and ShowRows uses them to
 * filter and restack the language rows at the saved row start and step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Editing of the texts: rows of text boxes in a panel, the reference text on the left and the
    /// text of the chosen language on the right. GUI texts and valve attribute names are kept in
    /// t_language of all_languages.mdb, the certificate texts in t_printableitem of crs_2.mdb.
    /// </summary>
    public partial class c_language
    {
        /// <summary>
        /// Where the rows of each panel start and how far apart they are, kept for filtering.
        /// </summary>
        private static Dictionary<Panel, Point> rowStart = new Dictionary<Panel, Point>();
        /// <summary>
        /// The row step is height plus extraDistance, for example 20 + 5 = 25 pixels.
        /// </summary>
        private static Dictionary<Panel, int> rowStep = new Dictionary<Panel, int>();

        private static string LanguageDatabase
        {
            // Unlike SaveLanguage, which takes a file name from its caller, this always points at
            // all_languages.mdb in the registry's database folder.
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\" + "all_languages.mdb"; }
        }

        /// <summary>
        /// The column of a language in t_language; only the names of c_enum.Language are taken.
        /// </summary>
        private static string LanguageColumn(string language)
        {
            // Enum.Parse throws ArgumentException for a name that is not a member and matches
            // case-sensitively here; for example, "dutch" gives the column t_dutch, so the column
            // name is always an enum member name.
            return "t_" + ((c_enum.Language)Enum.Parse(typeof(c_enum.Language), language)).ToString();
        }

        private static string GetLanguageText(Translation translation, string language)
        {
            // Any member without a case of its own, and the default, returns the reference text.
            switch ((c_enum.Language)Enum.Parse(typeof(c_enum.Language), language))
            {
                case c_enum.Language.english: return translation.English;
                case c_enum.Language.dutch: return translation.Dutch;
                case c_enum.Language.deutsch: return translation.Deutsch;
                case c_enum.Language.spanish: return translation.Spanish;
                case c_enum.Language.russian: return translation.Russian;
                case c_enum.Language.french: return translation.French;
                case c_enum.Language.custom: return translation.Custom;
                default: return translation.Reference;
            }
        }

        /// <summary>
        /// Makes one row per entry: the designer's boxes "{left}0" and "{right}0" are row 0, the
        /// other rows are copies of them below it, named "{left}{row}" and "{right}{row}". Rows
        /// made before are taken away first.
        /// </summary>
        private static void PlaceTextBoxes(Panel panel, string left, string right, IList<string[]> rows,
            int x1, int y1, int x2, int y2, int height, int extraDistance, Size size, BorderStyle borderStyle, bool rightReadOnly)
        {
            // Both row-0 boxes must already exist in the panel, since every row takes its font and
            // colour from the first one.
            TextBox template1 = (TextBox)c_general.FindControl(left + "0", panel);
            TextBox template2 = (TextBox)c_general.FindControl(right + "0", panel);
            // A copy of Controls is walked so that removing boxes does not disturb the
            // enumeration; every box whose name starts with either prefix goes, except the two
            // templates.
            foreach (Control control in new ArrayList(panel.Controls))
            {
                if (control != template1 && control != template2 && (control.Name.StartsWith(left) || control.Name.StartsWith(right)))
                {
                    panel.Controls.Remove(control);
                    control.Dispose();
                }
            }
            // The start and step are kept so ShowRows can restack filtered rows in the same grid.
            rowStart[panel] = new Point(x1, y1);
            rowStep[panel] = height + extraDistance;
            panel.AutoScroll = true;
            for (int i = 0; i < rows.Count; i++)
            {
                // Row 0 reuses the templates, which are already in the panel, so only rows after
                // it are added below.
                TextBox box1 = i == 0 ? template1 : new TextBox();
                TextBox box2 = i == 0 ? template2 : new TextBox();
                foreach (TextBox box in new TextBox[] { box1, box2 })
                {
                    box.Size = size;
                    box.BorderStyle = borderStyle;
                    box.Font = template1.Font;
                    box.BackColor = template1.BackColor;
                    box.Visible = true;
                }
                box1.Name = left + i;
                box1.ReadOnly = true;
                box1.TabStop = false;
                // Example: with y1 = 10, height 20 and extraDistance 5, row 3 is placed at 10 + 3
                // * 25 = 85.
                box1.Location = new Point(x1, y1 + i * (height + extraDistance));
                box1.Text = rows[i][0];
                box2.Name = right + i;
                box2.ReadOnly = rightReadOnly;
                // Tab moves down the right column in row order, because the left boxes take no tab
                // stop.
                box2.TabIndex = i;
                box2.Location = new Point(x2, y2 + i * (height + extraDistance));
                box2.Text = rows[i][1];
                // The Tag holds the row's key: the id for language and certificate rows, and the
                // reference name for valve attributes. RowCount depends on it not being null.
                box2.Tag = rows[i][2];
                if (i > 0)
                {
                    panel.Controls.Add(box1);
                    panel.Controls.Add(box2);
                }
            }
            // With no rows, the templates are hidden instead of removed, so the panel stays ready
            // for the next placement.
            template1.Visible = template2.Visible = rows.Count > 0;
        }

        private static int RowCount(Panel panel, string right)
        {
            int count = 0;
            while (c_general.FindControl(right + count, panel) != null && c_general.FindControl(right + count, panel).Tag != null) count++;
            return count;
        }

        /// <summary>
        /// One row per text of t_language, the reference text beside the text of the language.
        /// </summary>
        static public void PlaceLanguageTextBoxes(Panel panel, int x1, int y1, int x2, int y2, int height, int extraDistance, Size size, BorderStyle borderStyle)
        {
            List<string[]> rows = new List<string[]>();
            foreach (Translation translation in translations)
            {
                // The right column starts empty; UpdateSecondLanguage fills it in for a chosen
                // language.
                rows.Add(new string[] { translation.Reference, "", translation.Id.ToString() });
            }
            PlaceTextBoxes(panel, "language1", "language2", rows, x1, y1, x2, y2, height, extraDistance, size, borderStyle, false);
        }

        /// <summary>
        /// One row per printable item: its name, as the certificate shows it, and its description.
        /// </summary>
        static public void PlaceCertificateTextBoxes(Panel panel, int x1, int y1, int x2, int y2, int height, int extraDistance, Size size, BorderStyle borderStyle)
        {
            List<string[]> rows = new List<string[]>();
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            // Left holds the name, right the description, and the Tag the id that
            // SaveCertificateTexts updates by.
            OleDbDataReader reader = new OleDbCommand("select id, naam, omschrijving from t_printableitem order by id", connection).ExecuteReader();
            while (reader.Read())
            {
                rows.Add(new string[] { reader["naam"].ToString(), reader["omschrijving"].ToString(), reader["id"].ToString() });
            }
            reader.Close();
            connection.Close();
            PlaceTextBoxes(panel, "certificateText1", "certificateDescription1", rows, x1, y1, x2, y2, height, extraDistance, size, borderStyle, false);
            // Here the left column holds the name, which can be changed too.
            for (int i = 0; i < rows.Count; i++)
            {
                ((TextBox)c_general.FindControl("certificateText1" + i, panel)).ReadOnly = false;
            }
        }

        /// <summary>
        /// One row per valve attribute: its name beside its text in the chosen language.
        /// </summary>
        static public void PlaceValveAttribteTextBoxes(Panel panel, int x1, int y1, int x2, int y2, int height, int extraDistance, Size size, BorderStyle borderStyle)
        {
            List<string[]> rows = new List<string[]>();
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            OleDbDataReader reader = new OleDbCommand("select name1 from t_valveattribute order by id", connection).ExecuteReader();
            while (reader.Read())
            {
                // The name serves as both the shown text and the key, because valve attributes are
                // matched to t_language by their reference text.
                rows.Add(new string[] { reader["name1"].ToString(), "", reader["name1"].ToString() });
            }
            reader.Close();
            connection.Close();
            PlaceTextBoxes(panel, "valveAttributeText1", "valveAttributeText2", rows, x1, y1, x2, y2, height, extraDistance, size, borderStyle, false);
        }

        static public void UpdateSecondLanguage(Panel panel, string language)
        {
            // RowCount runs once in the loop's initialiser, not on every pass.
            for (int i = 0, intRows = RowCount(panel, "language2"); i < intRows; i++)
            {
                Control box = c_general.FindControl("language2" + i, panel);
                // Find returns the first matching translation or null; a row without one gets an
                // empty box.
                Translation translation = translations.Find(t => t.Id.ToString() == box.Tag.ToString());
                box.Text = translation == null ? "" : GetLanguageText(translation, language);
            }
        }

        static public void UpdateSecondLanguageValveAttribute(Panel panel, string language)
        {
            for (int i = 0, intRows = RowCount(panel, "valveAttributeText2"); i < intRows; i++)
            {
                Control box = c_general.FindControl("valveAttributeText2" + i, panel);
                // Rows are matched on the reference text, ignoring case.
                Translation translation = translations.Find(t => String.Equals(t.Reference, box.Tag.ToString(), StringComparison.OrdinalIgnoreCase));
                box.Text = translation == null ? "" : GetLanguageText(translation, language);
            }
        }

        /// <summary>
        /// Stores the texts of the language and loads the texts again, so screens show them.
        /// </summary>
        static public void SaveLanguage(Panel panel, string language, string dbFile)
        {
            // The file comes from the caller, so the same update can be run against another copy
            // of t_language.
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\" + dbFile);
            connection.Open();
            for (int i = 0, intRows = RowCount(panel, "language2"); i < intRows; i++)
            {
                Control box = c_general.FindControl("language2" + i, panel);
                // One update per row by id; an id that is no longer in the table updates nothing.
                OleDbCommand command = new OleDbCommand("update t_language set " + LanguageColumn(language) + " = ? where id = ?", connection);
                command.Parameters.Add(new OleDbParameter("", box.Text));
                command.Parameters.Add(new OleDbParameter("", int.Parse(box.Tag.ToString())));
                command.ExecuteNonQuery();
            }
            connection.Close();
            // The list is rebuilt so the update methods and screens show the saved texts.
            CreateTranslationList();
        }

        static public void SaveCertificateTexts(Panel panel)
        {
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            // Rows are counted on the description column, and each row's name is read from the
            // left box with the same number.
            for (int i = 0, intRows = RowCount(panel, "certificateDescription1"); i < intRows; i++)
            {
                Control box = c_general.FindControl("certificateDescription1" + i, panel);
                OleDbCommand command = new OleDbCommand("update t_printableitem set naam = ?, omschrijving = ? where id = ?", connection);
                command.Parameters.Add(new OleDbParameter("", c_general.FindControl("certificateText1" + i, panel).Text));
                command.Parameters.Add(new OleDbParameter("", box.Text));
                command.Parameters.Add(new OleDbParameter("", int.Parse(box.Tag.ToString())));
                command.ExecuteNonQuery();
            }
            connection.Close();
        }

        /// <summary>
        /// A valve attribute without a text in t_language yet gets a row there.
        /// </summary>
        static public void SaveLanguageValveAttribute(Panel panel, string language)
        {
            OleDbConnection connection = new OleDbConnection(LanguageDatabase);
            connection.Open();
            for (int i = 0, intRows = RowCount(panel, "valveAttributeText2"); i < intRows; i++)
            {
                Control box = c_general.FindControl("valveAttributeText2" + i, panel);
                string reference = box.Tag.ToString();
                // The check runs against the in-memory list; because that list is rebuilt after
                // saving, a second save of the same attribute updates its row instead of inserting
                // another.
                string sql = translations.Exists(t => String.Equals(t.Reference, reference, StringComparison.OrdinalIgnoreCase))
                    ? "update t_language set " + LanguageColumn(language) + " = ? where t_reference = ?"
                    : "insert into t_language (" + LanguageColumn(language) + ", t_reference) values (?, ?)";
                OleDbCommand command = new OleDbCommand(sql, connection);
                command.Parameters.Add(new OleDbParameter("", box.Text));
                command.Parameters.Add(new OleDbParameter("", reference));
                command.ExecuteNonQuery();
            }
            connection.Close();
            CreateTranslationList();
        }

        /// <summary>
        /// The texts of a screen: the screen is made without its settings, its controls' texts
        /// are collected, and it is thrown away. A name that is no screen gives no texts.
        /// </summary>
        static public Array GetGuiTextsForMenu(string formName)
        {
            List<string> texts = new List<string>();
            // The name is looked up as a type in this namespace; an unknown name, or a type that
            // is not a Form, yields no texts.
            Type type = typeof(c_language).Assembly.GetType("Weltedex.CRS_NET." + formName);
            if (type == null || !typeof(Form).IsAssignableFrom(type))
            {
                return texts.ToArray();
            }
            // The previous value is saved so the finally block can restore it even if the form's
            // constructor throws, while the flag is true during construction.
            bool blnRestrictConstruction = c_general.blnRestrictConstruction;
            c_general.blnRestrictConstruction = true;
            try
            {
                // The form is never shown; using disposes it as soon as its texts are collected.
                using (Form form = (Form)Activator.CreateInstance(type))
                {
                    CollectTexts(form, texts);
                }
            }
            finally
            {
                c_general.blnRestrictConstruction = blnRestrictConstruction;
            }
            return texts.ToArray();
        }

        private static void CollectTexts(Control container, List<string> texts)
        {
            // Walks the control tree depth-first, adding the container's children but not the
            // container itself, and keeping duplicate texts.
            foreach (Control control in container.Controls)
            {
                if (!String.IsNullOrEmpty(control.Text)) texts.Add(control.Text);
                CollectTexts(control, texts);
            }
        }

        /// <summary>
        /// Shows only the rows whose reference text stands on the screen, one under the other.
        /// </summary>
        static public void SetSelectedMenuText(Panel panel, Array texts, string language)
        {
            ShowRows(panel, texts, language);
        }

        static public void ResetToAlTexts(Panel panel, string language)
        {
            // Passing null as the text list shows every row.
            ShowRows(panel, null, language);
        }

        private static void ShowRows(Panel panel, Array texts, string language)
        {
            // The right column is refilled first, so the rows that are shown carry the chosen
            // language.
            UpdateSecondLanguage(panel, language);
            // The scroll position is reset so that the Top values set below are measured from the
            // panel's unscrolled origin.
            panel.AutoScrollPosition = new Point(0, 0);
            int visibleRow = 0;
            for (int i = 0, intRows = RowCount(panel, "language2"); i < intRows; i++)
            {
                Control box1 = c_general.FindControl("language1" + i, panel);
                Control box2 = c_general.FindControl("language2" + i, panel);
                // The texts must be a string array, as GetGuiTextsForMenu returns; the match
                // ignores case.
                bool blnVisible = texts == null || Array.Exists((string[])texts, t => String.Equals(t, box1.Text, StringComparison.OrdinalIgnoreCase));
                box1.Visible = box2.Visible = blnVisible;
                if (blnVisible)
                {
                    // Visible rows are stacked with no gaps: with a start of 10 and a step of 25,
                    // the third shown row sits at 60, whatever its row number.
                    box1.Top = box2.Top = rowStart[panel].Y + visibleRow * rowStep[panel];
                    visibleRow++;
                }
            }
        }
    }
}
