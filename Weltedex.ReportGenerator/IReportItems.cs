using System.Collections.Generic;
using System.Collections;

namespace Weltedex.ReportGenerator
{
    /// <summary>
    /// A collection of report items. A report information unit will either be a placeholder or a data item. A data item is
    /// directly interpreted by a user control as the equal to a user controls TEXT property. A placeholder info unit will be 
    /// exchanged for real data before the report is generated / printed.
    /// </summary>
    public interface IReportItems
    {
        /// <summary>
        /// Enumerable list of all report items.
        /// </summary>
        IEnumerable Items { get; }

        /// <summary>
        /// Add a new report item to the collection.
        /// </summary>
        /// <param name="item">New report item.</param>
        void Add(IReportItem item);

        /// <summary>
        /// Remove a report item from the collection.
        /// </summary>
        /// <param name="item">Report item to remove.</param>
        void Remove(IReportItem item);

        /// <summary>
        /// The amount of report items held by this object.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// The report item which these sub items belong to.
        /// </summary>
        int ReportId { get; }


    }
}
