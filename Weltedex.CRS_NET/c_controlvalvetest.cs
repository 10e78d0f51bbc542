namespace Weltedex.CRS_NET
{
    /// <summary>
    /// The control valve under test: its O-ring and clamping values and the allowed seat leakage
    /// (l/min), read by the control-valve test screen.
    /// </summary>
    public class c_controlvalvetest
    {
        public static float floatOringDiameter;
        public static float floatPreClampingForce;
        public static float cylinderDiameter;
        public static float maxHydrolischeDruk;
        public static float systemLeakage;
        public static float floatAllowableLeakage;
        public static int unitno;
    }
}
