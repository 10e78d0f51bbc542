/*
 * Loads every row of table t_language from all_languages.mdb into a static list, then uses that
 * list to turn control texts or single words into the selected language. Nothing here loads the
 * list except InitSettings; until it has run, no lookup finds a match and all texts stay as they
 * are. A lookup matches a Translation's Reference against the text case-insensitively, and
 * List.Find returns the first match in t_reference order. A blank translation falls back to the
 * Reference, or to "? " plus the Reference, depending on the method and language.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace Weltedex.CRS_NET
{
    public class c_language
    {
        /// <summary>
        /// Shared by all lookups and filled only by CreateTranslationList.
        /// </summary>
        public static List<Translation> translations = new List<Translation>();
        
        public static void InitSettings()
        {
            CreateTranslationList();
                       
        }

        private static void CreateTranslationList()
        {
            // Clearing first means a repeated InitSettings replaces the entries instead of
            // duplicating them.
            translations.Clear();
            string sqlString = null;
            OleDbConnection conn = null;
            OleDbCommand cmd = null;
            OleDbDataReader oleDbReader = null;
            // The path comes from the current working directory at call time, not from the
            // executable's folder, so the file must sit in whatever directory is current.
            string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Directory.GetCurrentDirectory() + "\\all_languages.mdb";
            conn = new OleDbConnection(strConnection);
            conn.Open();

            sqlString = "select id, t_reference, t_english, t_dutch, t_spanish, t_deutsch, t_russian, t_french, t_custom";
            sqlString += " from t_language";
            sqlString += " ORDER BY t_reference";

            cmd = new OleDbCommand(sqlString, conn);
            oleDbReader = cmd.ExecuteReader();
			
			while (oleDbReader.Read())
			{
                // Convert.ToInt32 throws on a null id, while ToString on a null text column gives
                // an empty string, which later triggers the fallbacks.
                int id = Convert.ToInt32(oleDbReader["id"]);
                string reference = oleDbReader["t_reference"].ToString();
                string english = oleDbReader["t_english"].ToString();
                string dutch = oleDbReader["t_dutch"].ToString();
                string deutsch = oleDbReader["t_deutsch"].ToString();
                string spanish = oleDbReader["t_spanish"].ToString();
                string french = oleDbReader["t_french"].ToString();
                string russian = oleDbReader["t_russian"].ToString();
                string custom = oleDbReader["t_custom"].ToString();

                // Arguments follow the Translation constructor order, which differs from the
                // SELECT column order.
                translations.Add(new Translation(id, reference, english, dutch, deutsch, spanish, french, russian, custom));
			}
			
			oleDbReader.Close();
			conn.Close();
        }

        /// <summary>
        /// Walks every child of CContainer, replaces its Text with the matching translation and
        /// recurses into controls that have children. With Language.none nothing changes. Because
        /// Text is overwritten, a second call only changes a control whose new text is itself some
        /// Reference.
        /// </summary>
        public static void SetLanguageTexts(string strName, Control CContainer)
        {
            if (c_registry.language != c_enum.Language.none)
            {
                foreach (Control objControl in CContainer.Controls)
                {
                    // The check is on the exact type, so a Panel's own Text stays but subclasses
                    // of Panel are translated; the Panel's children are still reached through the
                    // recursion below.
                    if (objControl.GetType() != typeof(Panel))
                    {
                        // Example: a button with text "PROCEED" matches a row whose Reference is
                        // "Proceed".
                        Translation t = translations.Find(item => string.Equals(item.Reference, objControl.Text, StringComparison.OrdinalIgnoreCase));

                        if (t != null)
                        {
                            if (c_registry.language == c_enum.Language.english)
                            {
                                objControl.Text = String.IsNullOrWhiteSpace(t.English) ? t.Reference : t.English;
                            }

                            else if (c_registry.language == c_enum.Language.dutch)
                            {
                                objControl.Text = String.IsNullOrWhiteSpace(t.Dutch) ? t.Reference : t.Dutch;
                            }

                            else if (c_registry.language == c_enum.Language.deutsch)
                            {
                                objControl.Text = String.IsNullOrWhiteSpace(t.Deutsch) ? t.Reference : t.Deutsch;
                            }

                            else if (c_registry.language == c_enum.Language.spanish)
                            {
                                objControl.Text = String.IsNullOrWhiteSpace(t.Spanish) ? t.Reference : t.Spanish;
                            }

                            else if (c_registry.language == c_enum.Language.russian)
                            {
                                objControl.Text = String.IsNullOrWhiteSpace(t.Russian) ? t.Reference : t.Russian;
                            }

                            else if (c_registry.language == c_enum.Language.french)
                            {
                                objControl.Text = String.IsNullOrWhiteSpace(t.French) ? t.Reference : t.French;
                            }

                            else if (c_registry.language == c_enum.Language.custom)
                            {
                                // Only the custom language marks a missing translation with "? ";
                                // the others fall back silently to the plain Reference.
                                if (String.IsNullOrWhiteSpace(t.Custom))
                                {
                                    objControl.Text = "? " + t.Reference;
                                }
                                else
                                {
                                    objControl.Text = t.Custom;
                                }
                            }
                        }
                    }

                    // Runs for panels as well, so controls nested inside skipped panels are still
                    // translated.
                    if (objControl.HasChildren)
                    {
                        SetLanguageTexts(objControl.Name, objControl);
                    }
                }
            }
        }

        public static string GetSingleTranslation(string word, c_enum.Language translateToLanguage)
        {
            // Starting from the input means an unknown word, or Language.none, returns the word
            // unchanged.
            string translated = word;

            if (translateToLanguage != c_enum.Language.none)
            {
                Translation t = translations.Find(item => string.Equals(item.Reference, word, StringComparison.OrdinalIgnoreCase));

                if (t != null)
                {
                    
                    switch (translateToLanguage)
                    {
                        case c_enum.Language.english:
                            translated = t.English;
                            break;

                        case c_enum.Language.dutch:
                            translated = t.Dutch;
                            break;

                        case c_enum.Language.deutsch:
                            translated = t.Deutsch;
                            break;

                        case c_enum.Language.spanish:
                            translated = t.Spanish;
                            break;

                        case c_enum.Language.russian:
                            translated = t.Russian;
                            break;

                        case c_enum.Language.french:
                            translated = t.French;
                            break;

                        case c_enum.Language.custom:
                            translated = t.Custom;
                            break;

                        // Any other language value yields the Reference itself.
                        default:
                            translated = t.Reference;
                            break;
                    }

                    // Here every language, not only custom, gets the "? " marker: if the Dutch
                    // column is blank for "Proceed", the result is "? Proceed".
                    if (string.IsNullOrWhiteSpace(translated))
                    {
                        translated = "? " + t.Reference;
                    }
                }
            }
            return translated;
        }

        public static string GetSingleTranslation(string word)
        {
            // Translates into the language currently held in c_registry.language.
            return GetSingleTranslation(word, c_registry.language);
        }
    }

    /// <summary>
    /// One row of t_language: the Reference key plus one text per supported language.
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
            Id = id;
            Reference = reference;
            English = english;
            Dutch = dutch;
            Deutsch = deutsch;
            Spanish = spanish;
            French = french;
            Russian = russian;
            Custom = custom;
       }
    }
}
