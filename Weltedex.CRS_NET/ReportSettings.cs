namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Settings of the report side; c_registry.InitSettings sets the folder of crs_2.mdb here.
    /// </summary>
    public class ReportSettings
    {
        public static string dbLocationCRS2;
    }
}
