using System.Drawing;

namespace Weltedex.ReportGenerator
{
    /// <summary>
    /// An interface for a report item.
    /// </summary>
    public interface IReportItem
    {
        // The id for this item.
        int Id { get; set; }

        // The report this control is a part of.
        int ReportId { get; set; }

        // The printable item that is displayed in this control's value field.
        int PrintableItemId { get; set; }
        
        // The control's location in the control container.
        Point Location { get; set; }

        // The control's size.
        Size Size { get; set; }

        // The control's associated location - normally the description label.
        Point AssociatedLocation { get; set; }

        // The control's associated size - normally the size of the description label.
        Size AssociatedSize { get; set; }

        // The control's data if applicable.
        string Data { get; set; }

        // The font to use for this control.
        Font Font { get; set; }

        // The font to use for the associated control.
        Font AssociatedFont { get; set; }

    }
}
