using System.Collections.Generic;

namespace BA.Tools
{
    /// <summary>
    /// Holds the rows a prompt lists.
    /// </summary>
    public class ItemHandler
    {
        public List<Item> Items { get; } = new List<Item>();

        public void Add(List<Item> items)
        {
            Items.AddRange(items);
        }
    }
}
