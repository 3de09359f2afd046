// Replacement for jSLCore's collection extensions, written from their callers: a sequence copied
// into an ObservableCollection, which a grid bound to it follows as items are added and removed.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace jSLCore.Utility.Extensions
{
    public static class CollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return new ObservableCollection<T>(source);
        }
    }
}
