using System;
using System.Windows.Forms;
using System.Drawing;

namespace Weltedex.ReportGenerator
{
    /// <summary>
    /// The ReportManager handles the user controls for manual and automatic design of reports. This class is an abstract version 
    /// of each project's controller. It will use predefined methods in IReportSettings in order to connect to the database for 
    /// data storage. 
    /// </summary>
    internal class ReportManager
    {

        /// <summary>
        /// A reference to the Form's panel or container control where the reports are generated is required.
        /// </summary>
        internal static Panel Canvas
        {
            get { return _Canvas; }
            set { _Canvas = value; }
        }
        internal static Panel _Canvas = null;

        /// <summary>
        /// A reference to the user control or possibly a ListView that will hold a list of printable items is required.
        /// </summary>
        internal static ListBox PrintableItems
        {
            get { return _PrintableItems; }
            set { _PrintableItems = value; }
        }
        internal static ListBox _PrintableItems = null;

        /// <summary>
        /// A report settings is required per report that provides the ReportManager with form specific methods - 
        /// e.g. translated texts as well as access to its database (data storage) methods.
        /// </summary>
        internal static IReportSettings Settings
        {
            get { return _Settings; }
            set { _Settings = value; }
        }
        static IReportSettings _Settings = null;

        /// <summary>
        /// Move the printable item to the left by translating it into a visual control on the report.
        /// </summary>
        internal static void MoveLeft()
        {
            // Snapshot of the canvas before adding; items placed earlier in this same loop are not
            // in it, so selecting duplicates is not caught here.
            ReportItems reportItems = ControlsToReportItems();

            foreach (IPrintableItem item in PrintableItems.SelectedItems)
            {
                // The item can be added only once to the report.
                foreach(ReportItem reportItem in reportItems.Items)
                {
                    // The duplicate check applies only to test results, valve data, graphs and
                    // signatures; text, image and certificate items may be placed many times. A
                    // duplicate aborts the whole move, so selected items after it are not added
                    // either.
                    if ((item.ItemType == PrintableItemType.TestResult || item.ItemType == PrintableItemType.ValveData || item.ItemType == PrintableItemType.Graph || item.ItemType == PrintableItemType.Signature) && reportItem.PrintableItemId == item.Id)
                    {
                        MessageBox.Show("The selected item already exists on the report and can not be added again.");
                        return;
                    }
                }

                MoveItemLeft((IPrintableItem)item);
            }
        }

        /// <summary>
        /// Move all the items in the printable item list to controls as part of the report.
        /// </summary>
        internal static void MoveAllLeft()
        {
            // No duplicate check here, unlike MoveLeft, so items already on the canvas are added
            // again.
            foreach (IPrintableItem item in PrintableItems.Items)
            {
                MoveItemLeft((IPrintableItem)item);
            }
        }

        /// <summary>
        /// Create a valve data item on the canvas or report panel.
        /// </summary>
        /// <param name="item">The printable item to translate into a visual item.</param>
        private static void MoveItemLeft(IPrintableItem item)
        {
            // Both controls start at size 1 by 1 at fixed positions; the value sits to the right
            // of its description on the same row.
            ControlSettings valveDataSettings = new ControlSettings(GetValueLocation(),
                new Size(1, 1),
                new Font("Tahoma", 9));

            ControlSettings valveDescriptionSettings = new ControlSettings(GetDescriptionLocation(),
                new Size(1, 1),
                new Font("Tahoma", 9));

            // Create the report item.
            ReportDesigner.CreateReportControl(item, null, valveDataSettings, valveDescriptionSettings);
        }

        /// <summary>
        /// Move the report control to the right by removing it from the report panel. Checks selected items.
        /// </summary>
        internal static void MoveRight()
        {
            for (int i = 0; i < ReportDesigner.SelectedControls.Count; )
            {
                // Always index 0 rather than i, and never increment i: DeleteReportControls is
                // expected to remove the control from SelectedControls, so the count shrinks each
                // pass. If a delete fails to remove it, this loop never ends.
                Control reportControl = ReportDesigner.SelectedControls[0] as Control;

                ReportDesigner.DeleteReportControls(reportControl);
            }
        }

        /// <summary>
        /// Move all the report controls to the right by removing them from the report panel.
        /// </summary>
        internal static void MoveAllRight()
        {
            
            // Same pattern as MoveRight: the loop runs until Canvas.Controls is empty, relying on
            // each delete removing at least the control at index 0.
            for (int i = 0; i < Canvas.Controls.Count; )
            {
                Control reportControl = Canvas.Controls[0] as Control;

                ReportDesigner.DeleteReportControls(reportControl);
            }
        }

        /// <summary>
        /// Fetch the printable item for this report item.
        /// </summary>
        /// <param name="reportItem">The printable item reference.</param>
        /// <returns>A reference to the printable item.</returns>
        internal static IPrintableItem GetPrintableItem(IReportItem reportItem)
        {
            foreach (IPrintableItem item in PrintableItems.Items)
            {
                if (item.Id == reportItem.PrintableItemId)
                {
                    return item;
                }
            }

            // Null when no listed printable item has the report item's id, for example when the
            // list was reloaded without it.
            return null;
        }

        /// <summary>
        /// Set the suite's printable items and/or commands.
        /// </summary>
        /// <param name="items">The data collection of printable items.</param>
        internal static void SetPrintableItems(IPrintableItems items)
        {
            // Replaces the list contents; any current selection is lost.
            PrintableItems.Items.Clear();

            foreach (IPrintableItem item in items.Items)
            {
                PrintableItems.Items.Add(item);
            }
        }

        /// <summary>
        /// Convert visual items from the canvas into a data item.
        /// </summary>
        /// <returns>All controls as data items.</returns>
        internal static ReportItems ControlsToReportItems()
        {
            ReportItems items = new ReportItems();

            // The report item needs this reference when saving it in a database so that the reference between the report, 
            // the printable and the report item is complete.
            items.ReportId = Settings.ReportId;

            foreach (Control control in Canvas.Controls)
            {
                // Only the first (master) control is stored. The associated controls are not represented although the properties are also stored.
                
                if (control.Tag != null && control.Tag is ReportItem && (control.Tag as ReportItem).IsMaster)
                {
                    // Create a report item for each control.

                    IReportItem item = control.Tag as ReportItem;

                    // AutoScrollPosition is zero or negative when scrolled, so subtracting it
                    // stores the position on the unscrolled canvas. Example: a control shown at Y
                    // 40 with the panel scrolled down by 100 (AutoScrollPosition.Y -100) is stored
                    // at Y 140.
                    int x = (control.Tag as ReportItem).CurrentControl.Location.X - Canvas.AutoScrollPosition.X;
                    int y = (control.Tag as ReportItem).CurrentControl.Location.Y - Canvas.AutoScrollPosition.Y;

                    item.Location = new Point(x, y);
                    item.Size = (control.Tag as ReportItem).CurrentControl.Size;
                    item.Font = (control.Tag as ReportItem).CurrentControl.Font;
                    item.ReportId = Settings.ReportId;
                    
                    if ((control.Tag as ReportItem).AssociatedControl != null)
                    {
                        x = (control.Tag as ReportItem).AssociatedControl.Location.X - Canvas.AutoScrollPosition.X;
                        y = (control.Tag as ReportItem).AssociatedControl.Location.Y - Canvas.AutoScrollPosition.Y;

                        item.AssociatedLocation = new Point(x, y);
                        item.AssociatedFont = (control.Tag as ReportItem).AssociatedControl.Font;
                        item.AssociatedSize = (control.Tag as ReportItem).AssociatedControl.Size;
                    }

                    // Only TextBox masters carry free text in Data; for other controls Data keeps
                    // whatever the item already held.
                    if (control is TextBox)
                    {
                        item.Data = (control as TextBox).Text;
                    }

                    // Add the data item top the collection.
                    items.Add(item);
                }
            }

            return items;
        }

        /// <summary>
        /// Convert data items into controls and draw it on the canvas.
        /// </summary>
        /// <param name="reportItems">All data items for this report.</param>
        internal static void ReportItemsToControls(IReportItems reportItems)
        {
            // Convert data items into visual controls.
            foreach (ReportItem item in reportItems.Items)
            {
                // Stored items are drawn at their saved unscrolled locations; the designer is
                // responsible for placing them relative to the current scroll.
                ReportDesigner.CreateReportControl(item);
            }
        }

        /// <summary>
        /// Get the value location of the control.
        /// </summary>
        /// <returns>The control's location.</returns>
        private static Point GetValueLocation()
        {
            // Fixed start point for the value control, 125 pixels right of its description.
            return new Point(175, 50);
        }

        /// <summary>
        /// Get the description location of the control.
        /// </summary>
        /// <returns>The control's location.</returns>
        private static Point GetDescriptionLocation()
        {
            return new Point(50, 50);
        }
    }
}
