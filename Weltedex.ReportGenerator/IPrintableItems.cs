using System.Collections.Generic;
using System.Collections;

namespace Weltedex.ReportGenerator
{
    /// <summary>
    /// A collection of printable items where each project can define its own data tables / views within a database.
    /// </summary>
    public interface IPrintableItems
    {
        /// <summary>
        /// Enumerable list of all printable items.
        /// </summary>
        IEnumerable Items { get; }

        /// <summary>
        /// Add a new printable item to the collection.
        /// </summary>
        /// <param name="item">New printable item.</param>
        void Add(IPrintableItem item);

        /// <summary>
        /// Remove a printable item from the collection.
        /// </summary>
        /// <param name="item">Printable item to remove.</param>
        void Remove(IPrintableItem item);

        /// <summary>
        /// Remove a data item from the collection.
        /// </summary>
        /// <param name="itemId">Data item to remove.</param>
        void Remove(int itemId);

        /// <summary>
        /// Fetch a data item based on its index.
        /// </summary>
        /// <param name="itemId">Data item based on its id.</param>
        /// <returns></returns>
        IPrintableItem Get(int itemId);

        /// <summary>
        /// The amount of report items held by this object.
        /// </summary>
        int Count { get; }
    }
}
