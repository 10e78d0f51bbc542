/*
 * Holds the values that RennevoInformationMapper.Map reads from one database row, one property for
 * each value; all values are strings except Balg and Afblaasdruk.
 */
namespace Weltedex.CRS_NET.Rennevo
{
    public class RennevoInformation
    {
        public string RennevoId { get; set; }
        public string Omschrijving { get; set; }
        public string Klant { get; set; }
        public string Klantnr { get; set; }
        public string RegistratieNr { get; set; }
        public string Inlaat { get; set; }
        public string Uitlaat { get; set; }
        public string Bestemming { get; set; }
        public string MateriaalHuis { get; set; }
        public string MateriaalKlep { get; set; }
        public string MateriaalZitting { get; set; }
        public string Klepopening { get; set; }
        public string Aanvoerkanaal { get; set; }
        /// <summary>
        /// Comes from Convert.ToBoolean on the row value, so a null value makes Map throw instead
        /// of giving false.
        /// </summary>
        public bool Balg { get; set; }
        /// <summary>
        /// Parsed with a comma read as a decimal point; it is 0 when the value cannot be parsed, so
        /// 0 can mean a real zero or bad input.
        /// </summary>
        public double Afblaasdruk { get; set; }
        public string Groep { get; set; }
        public string Tester { get; set; }
        public string Geautoriseerde { get; set; }


        public string Manometer { get; set; }
        public string Capaciteit { get; set; }
        //DNC1 settings
        public string LengteOngespannenVeer { get; set; }
        public string UitwendigeDiameter { get; set; }
        public string DraaddikteRond { get; set; }
        public string Spoed { get; set; }
        public string InstelhoogteOud { get; set; }
        public string NozzleRingAfstelling { get; set; }
        //veer gegevens
        public string VeerCode { get; set; }
        /// <summary>
        /// AantalSchijven, HoogteGewicht, DoorsneeGewicht, A, B and G1 read the same columns as the
        /// DNC1 group above, so for example AantalSchijven and LengteOngespannenVeer always hold
        /// equal text.
        /// </summary>
        public string AantalSchijven { get; set; }
        public string HoogteGewicht { get; set; }
        public string DoorsneeGewicht { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }
        public string G1 { get; set; }
        public string G2 { get; set; }
        public string G3 { get; set; }
        public string TestMedium { get; set; }       
    }
}
