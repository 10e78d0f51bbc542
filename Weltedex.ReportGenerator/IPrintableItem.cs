namespace Weltedex.ReportGenerator
{
    /// <summary>
    /// Printable items are those items that can be set on a report in manual mode or printed automatically for an end product. Per 
    /// default a printable item will be displayed in a list. 
    /// </summary>
    public interface IPrintableItem
    {
        int Id { get; set;}
        string Name { get; set;}
        string Description { get; set;}
        int Datasource { get; set; }
        PrintableItemType ItemType { get; set; }
        int TestType { get; set; }
    }

    /// <summary>
    /// Values are explicit, so they can be stored as numbers; reordering or renumbering would
    /// change the meaning of saved items.
    /// </summary>
    public enum PrintableItemType
    {
        /// <summary>
        /// TestResult, ValveData, Graph and Signature can appear only once on a report when added
        /// through MoveLeft.
        /// </summary>
        TestResult = 0,
        Text = 1,
        Image = 2,
        ValveData = 3,
        Graph = 4,
        Certificate = 5,
        Signature = 6,
        /// <summary>
        /// The names under which the persistor reads the stored codes 0 to 5.
        /// </summary>
        PrintableItemText = 0,
        PrintableItemLabel = 1,
        PrintableItemRectangle = 2,
        PrintableItemLine = 3,
        PrintableItemImage = 4,
        PrintableItemDataField = 5
    }
}
