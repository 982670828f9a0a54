using System.Windows.Media.Imaging;

namespace BA.Tools
{
    /// <summary>
    /// One row of the files-in-use prompt: a process name and, when it could be read, its window
    /// icon.
    /// </summary>
    public class Item
    {
        public string Name { get; }
        public BitmapImage Icon { get; set; }

        public Item(string name)
        {
            Name = name;
        }
    }
}
