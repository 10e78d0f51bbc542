using Weltedex.ReportGenerator;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// One printable item of t_printableitem: what can be placed on a certificate.
    /// </summary>
    public class PrintableItem : IPrintableItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Datasource { get; set; }
        public PrintableItemType ItemType { get; set; }
        public int TestType { get; set; }
    }
}
