/*
 * Loads a table of UI texts keyed by a reference phrase into a static list, then translates either
 * a whole control tree or a single word into a language, by default the one in c_registry.
 * InitSettings has to run first: until then the list is empty and every lookup leaves the text
 * unchanged. Lookups match the reference phrase case-insensitively and take the first match in the
 * list, which is sorted by reference; a blank translation falls back to the reference text itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

namespace Weltedex.CRS_NET
{
    public partial class c_language
    {
        /// <summary>
        /// Shared by all callers; CreateTranslationList clears it before refilling, so entries
        /// never pile up across repeated InitSettings calls.
        /// </summary>
        public static List<Translation> translations = new List<Translation>();

        static public void InitSettings()
        {
            CreateTranslationList();
        }

        /// <summary>
        /// Haal gehele woordenlijst op uit database
        /// </summary>
        static private void CreateTranslationList()
        {
            translations.Clear();

            string strSqlCommand;
            OleDbConnection conn_valve;
            OleDbCommand cmd;
            OleDbDataReader oleDataReader;

            // The Jet OLE DB provider opens all_languages.mdb inside the folder held in
            // c_registry.dbPath.
            String strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\" + "all_languages.mdb";
            conn_valve = new OleDbConnection(strConnection);
            conn_valve.Open();

            strSqlCommand  = "select id, t_reference, t_english, t_dutch, t_spanish, t_deutsch, t_russian, t_french, t_custom";
            strSqlCommand += " from t_language";
            // Sorting by t_reference decides which row List.Find returns when two rows share a
            // reference phrase that differs only in case.
            strSqlCommand += " ORDER BY t_reference";

            cmd = new OleDbCommand(strSqlCommand, conn_valve);
            oleDataReader = cmd.ExecuteReader();
            while (oleDataReader.Read())
            {
               // ToString turns a DBNull column into an empty string, which later counts as a
               // missing translation and falls back to the reference.
               int id = Convert.ToInt32(oleDataReader["id"]);
               string reference = oleDataReader["t_reference"].ToString();
               string english = oleDataReader["t_english"].ToString();
               string dutch = oleDataReader["t_dutch"].ToString();
               string deutsch = oleDataReader["t_deutsch"].ToString();
               string spanish = oleDataReader["t_spanish"].ToString();
               string french = oleDataReader["t_french"].ToString();
               string russian = oleDataReader["t_russian"].ToString();
               string custom = oleDataReader["t_custom"].ToString();

               translations.Add(new Translation(id, reference, english, dutch, deutsch, spanish, french, russian, custom));
            }
            oleDataReader.Close();
            conn_valve.Close();
        }

        /// <summary>
        /// Walks every control under CContainer recursively and replaces its text with the
        /// translation for c_registry.language, matched against the control's current text; for the
        /// reference language nothing changes.
        /// </summary>
        static public void SetLanguageTexts(string strName, System.Windows.Forms.Control CContainer)
        {
            if ((int)c_registry.language != (int)c_enum.Language.reference)
            {
                foreach (System.Windows.Forms.Control objControl in CContainer.Controls)
                {
                    // Panels keep their own text but are still descended into below.
                    if (objControl.GetType() != typeof(Panel))
                    {
                        Translation translation = translations.Find(t => String.Equals(t.Reference, objControl.Text, StringComparison.OrdinalIgnoreCase));
                        if (translation != null)
                        {
                          // Each branch falls back to the reference when its column is blank; for
                          // custom in the demo build the text becomes "xxx" followed by the
                          // reference.
                          if (c_registry.language == c_enum.Language.english)       objControl.Text = String.IsNullOrWhiteSpace(translation.English) ? translation.Reference : translation.English;
                          else if (c_registry.language == c_enum.Language.dutch)    objControl.Text = String.IsNullOrWhiteSpace(translation.Dutch) ? translation.Reference : translation.Dutch;
                          else if (c_registry.language == c_enum.Language.deutsch)  objControl.Text = String.IsNullOrWhiteSpace(translation.Deutsch) ? translation.Reference : translation.Deutsch;
                          else if (c_registry.language == c_enum.Language.spanish)  objControl.Text = String.IsNullOrWhiteSpace(translation.Spanish) ? translation.Reference : translation.Spanish;
                          else if (c_registry.language == c_enum.Language.russian)  objControl.Text = String.IsNullOrWhiteSpace(translation.Russian) ? translation.Reference : translation.Russian;
                          else if (c_registry.language == c_enum.Language.french)   objControl.Text = String.IsNullOrWhiteSpace(translation.French) ? translation.Reference : translation.French;
                          else if (c_registry.language == c_enum.Language.custom)   objControl.Text = c_general.blnDemoVersion ? "xxx" + translation.Reference : String.IsNullOrWhiteSpace(translation.Custom) ? translation.Reference : translation.Custom; 
                        }
                    }
                    
                    // Recurse so controls nested at any depth are translated as well.
                    if (objControl.HasChildren)
                    {
                        SetLanguageTexts(objControl.Name, objControl);
                    }
                }
            }
        }

        /// <summary>
        /// Returns word unchanged for the reference language or when no reference matches,
        /// otherwise the chosen column. Example: for a row whose reference is "Start" with empty
        /// Dutch, GetSingleTranslation("start", dutch) returns "Start", the stored spelling, not
        /// the caller's.
        /// </summary>
        static public string GetSingleTranslation(string word, c_enum.Language translateToLanguage)
        {
            string translatedResult = word;

            if ((int)translateToLanguage != (int)c_enum.Language.reference)
            {
                Translation translation = translations.Find(t => String.Equals(t.Reference, word, StringComparison.OrdinalIgnoreCase));
                if (translation != null)
                {
                  switch (translateToLanguage)
                  {
                    case c_enum.Language.english: translatedResult = translation.English; break;
                    case c_enum.Language.dutch: translatedResult = translation.Dutch; break;
                    case c_enum.Language.deutsch: translatedResult = translation.Deutsch; break;
                    case c_enum.Language.spanish: translatedResult = translation.Spanish; break;
                    case c_enum.Language.russian: translatedResult = translation.Russian; break;
                    case c_enum.Language.french: translatedResult = translation.French; break;
                    // Custom applies its own demo prefix and blank fallback inline.
                    case c_enum.Language.custom: translatedResult = c_general.blnDemoVersion ? "xxx" + translation.Reference : String.IsNullOrWhiteSpace(translation.Custom) ? translation.Reference : translation.Custom; break;
                    // Any value not listed, such as an int cast outside 0 to 7, returns the
                    // reference.
                    default: translatedResult = translation.Reference; break;
                  }
                  // Blank results fall back to the reference, so a found row with a non-blank
                  // reference never yields a blank string.
                  if (string.IsNullOrWhiteSpace(translatedResult))
                  {
                      translatedResult = translation.Reference;
                  }
                }
            }
            return translatedResult;
        }
        /// <summary>
        /// Shorthand that translates into the language currently stored in c_registry.
        /// </summary>
        static public string GetSingleTranslation(string word)
        {
          return GetSingleTranslation(word, c_registry.language);
        }
    }

    /// <summary>
    /// One row of t_language: a reference phrase and its text per language, filled by
    /// CreateTranslationList.
    /// </summary>
    public class Translation
    {
        public int Id { get; set; }

        public string Reference { get; set; }

        public string English { get; set; }

        public string Dutch { get; set; }

        public string Deutsch { get; set; }

        public string Spanish { get; set; }

        public string French { get; set; }

        public string Russian { get; set; }

        public string Custom { get; set; }

        public Translation(int id, string reference, string english, string dutch, string deutsch, string spanish, string french, string russian, string custom)
        {
            this.Id = id;
            this.Reference = reference;
            this.English = english;
            this.Dutch = dutch;
            this.Deutsch = deutsch;
            this.Spanish = spanish;
            this.French = french;
            this.Russian = russian;
            this.Custom = custom;
        }
    }
}
