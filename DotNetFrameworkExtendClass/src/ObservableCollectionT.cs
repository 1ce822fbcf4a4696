using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Paging for <see cref="ObservableCollection{T}"/>.</summary>
    public static class ObservableCollectionT
    {
        /// <summary>
        /// Page <paramref name="page"/> of the items, <paramref name="size"/> items a page; pages count
        /// from 1. The last page may be short, and a page past the end is empty.
        /// </summary>
        public static ObservableCollection<T> PageCollection<T>(ObservableCollection<T> collection, int page, int size)
        {
            return new ObservableCollection<T>(collection.Skip((page - 1) * size).Take(size));
        }

        /// <summary>The number of pages of <paramref name="size"/> items that the collection fills.</summary>
        public static int PageSize<T>(ObservableCollection<T> collection, int size)
        {
            return (int)Math.Ceiling(collection.Count / (double)size);
        }
    }
}
