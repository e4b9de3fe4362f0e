// Stand-in for the Infragistics control suite's shared types (Infragistics.Win), which no
// registry serves: plain properties, and the keyed collections the suite's controls use.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public class Appearance
    {
        public object Image { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public interface IKeyedItem
    {
        string Key { get; }
    }

    /// <summary>Items found by their key, as the suite's collections are.</summary>
    public class KeyedItems<T> : Collection<T> where T : IKeyedItem
    {
        public T this[string key] => this.FirstOrDefault(item => item.Key == key);

        public void AddRange(IEnumerable items)
        {
            foreach (object item in items)
            {
                Add((T)item);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, VisualStudio2005 }
}
