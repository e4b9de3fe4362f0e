// Stand-ins for the client framework's message boxes, images and string table (Ice.Lib,
// Ice.Lib.Framework) and its search options (Ice.Lib.Searches).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiString
    {
        /// <summary>The client's string table is not part of this project: the key stands for its text.</summary>
        public static string GetString(string key)
        {
            return key;
        }
    }
}

namespace Ice.Lib.Framework
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string message)
        {
            return MessageBox.Show(message);
        }
    }

    public static class ExceptionBox
    {
        public static DialogResult Show(Exception ex, string caption)
        {
            return MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The client's images; here blank placeholders.</summary>
    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        static EpiUIImages()
        {
            SmallEnabledImages.Images.Add("TreeViewNode", new Bitmap(16, 16));
        }

        public static int IndexOf(string name)
        {
            return SmallEnabledImages.Images.IndexOfKey(name);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }

    public enum DataSetMode { NewDirectSetNoRowsAndResetHeadTable }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
    }
}
