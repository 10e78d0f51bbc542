/*
 * Converts one DataRow into a RennevoInformation by looking up each column by name and copying its
 * value. Most values become text through ToString, so a database null becomes an empty string;
 * Balg is converted to bool and Afblaasdruk is parsed to double on its own. A missing column or an
 * unconvertible Balg value throws out of Map, while any failure reading Afblaasdruk yields 0.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Weltedex.CRS_NET.Rennevo {
    /// <summary>
    /// Turns one database row into a RennevoInformation; every named column must exist in the row
    /// or indexing throws.
    /// </summary>
    public class RennevoInformationMapper {

        /* Relevante sensor informatie */
        const string Id = "No_";
        const string Omschrijving = "Description";
        const string Klant = "Customer Name";
        const string KlantNr = "Current Customer No_";
        const string RegistratieNr = "Serial No_";
        const string Inlaat = "Option13";
        const string Uitlaat = "Option14";
        const string Bestemming = "Option19";
        const string MateriaalHuis = "Option4";
        const string MateriaalKlep = "Option5";
        const string MateriaalZitting = "Option6";
        const string Klepopening = "Option16";
        const string Aanvoerkanaal = "Option17";
        const string Balg = "BLOption1";
        const string Afblaasdruk = "Option12";

        const string Groep = "Equipment Group";
        const string Manometer = "Option7";
        const string Capaciteit = "Option15";
        //DNC1 data
        const string LengteOngespannenVeer = "Option27";
        const string UitwendigeDiameter = "Option28";
        const string Draaddikte = "Option29";
        const string Spoed = "Option30";
        const string InstelhoogteOud = "Option31";
        const string NozzleRing = "Option33";
        //veer gegevens
        const string VeerCode = "Option18";
        const string AantalSchijven = "Option27";
        const string HoogteGewicht = "Option28";
        const string DoorsneeGewicht = "Option29";
        const string A = "Option30";
        const string B = "Option31";
        const string C = "Option32";
        const string G1 = "Option33";
        const string G2 = "Option34";
        const string G3 = "Option24";
        //tester information
        const string Tester = "Option2";
        const string Geautoriseerde = "Option3";
        //medium
        const string TestMedium = "Option8";

        /// <summary>
        /// Every lookup uses DataRow's string indexer, which throws ArgumentException for an
        /// unknown column name; all lookups except Afblaasdruk sit outside any try, so such a
        /// failure leaves Map without a result.
        /// </summary>
        public RennevoInformation Map(DataRow row) {
            // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text True or
            // False; a database null or other text throws here, with no fallback.
            RennevoInformation ji = new RennevoInformation {
                RennevoId = row[Id].ToString(),
                Omschrijving = row[Omschrijving].ToString(),
                Klant = row[Klant].ToString(),
                Klantnr = row[KlantNr].ToString(),
                RegistratieNr = row[RegistratieNr].ToString(),
                Inlaat = row[Inlaat].ToString(),
                Uitlaat = row[Uitlaat].ToString(),
                Bestemming = row[Bestemming].ToString(),
                MateriaalHuis = row[MateriaalHuis].ToString(),
                MateriaalKlep = row[MateriaalKlep].ToString(),
                MateriaalZitting = row[MateriaalZitting].ToString(),
                Klepopening = row[Klepopening].ToString(),
                Aanvoerkanaal = row[Aanvoerkanaal].ToString(),
                Balg = System.Convert.ToBoolean(row[Balg]),
                Groep = row[Groep].ToString(),
                Tester = row[Tester].ToString(),
                Geautoriseerde = row[Geautoriseerde].ToString(),
                AantalSchijven = row["Option27"].ToString(),
                HoogteGewicht = row["Option28"].ToString(),
                DoorsneeGewicht = row["Option29"].ToString(),
                A = row["Option30"].ToString(),
                B = row["Option31"].ToString(),
                C = row["Option32"].ToString(),
                G1 = row["Option33"].ToString(),
                G2 = row["Option34"].ToString(),
                G3 = row["Option24"].ToString(),
                LengteOngespannenVeer = row["Option27"].ToString(),
                UitwendigeDiameter = row["Option28"].ToString(),
                DraaddikteRond = row["Option29"].ToString(),
                Spoed = row["Option30"].ToString(),
                InstelhoogteOud = row["Option31"].ToString(),
                NozzleRingAfstelling = row["Option33"].ToString(),
                VeerCode = row[VeerCode].ToString(),
                Manometer = row[Manometer].ToString(),
                Capaciteit = row[Capaciteit].ToString(),
                TestMedium = row[TestMedium].ToString()
            };

            // A comma decimal separator is turned into a dot, so "12,5" becomes 12.5; the value
            // is then read with the invariant culture, so the result is the same under any culture.
            try {
                // Every comma is replaced, so a value with a thousands separator such as "1.234,5"
                // becomes "1.234.5", which fails to parse.
                ji.Afblaasdruk = Convert.ToDouble(Regex.Replace(row[Afblaasdruk].ToString(), @",", "."), System.Globalization.CultureInfo.InvariantCulture);
            } catch {
                // Reached on a parse failure, on the empty text from a database null, or on a
                // missing Option12 column, since that lookup is inside the try; each of these
                // gives Afblaasdruk 0.
                ji.Afblaasdruk = 0;
            }

            // Each call returns a new instance; the row is only read and is not changed.
            return ji;
        }
    }
}
