namespace Weltedex.CRS_NET
{
    /// <summary>
    /// The shut-off valve under test: the values of its valve size (set by
    /// form_shutoffvalve_properties) and the cryogenic temperatures kept when venting starts.
    /// </summary>
    public class c_shutoffvalvetest
    {
        public static float floatOringDiameter;
        public static float floatOringDiameterUncorrected;
        public static float floatPreClampingForce;
        public static float cylinderDiameter;
        public static float maxHydrolischeDruk;
        public static float systemLeakage;
        public static int unitno;
        public static float temperatureCryo1, temperatureCryo2, temperatureCryo3, temperatureCryo4, temperatureCryo5;
    }
}
