using System.Collections.ObjectModel;

namespace SnagitCommonDotNet.Controls
{
    /// <summary>
    /// A most-recently-used list: an added item moves to the front, and the oldest drop off past
    /// <see cref="MaxCount"/>.
    /// </summary>
    public class ObservableMruList<T> : ObservableCollection<T>
    {
        public ObservableMruList(int maxCount = 10)
        {
            MaxCount = maxCount;
        }

        public int MaxCount { get; }

        public void Use(T item)
        {
            int index = IndexOf(item);
            if (index == 0)
            {
                return;
            }

            if (index > 0)
            {
                Move(index, 0);
                return;
            }

            Insert(0, item);
            while (Count > MaxCount)
            {
                RemoveAt(Count - 1);
            }
        }
    }
}
