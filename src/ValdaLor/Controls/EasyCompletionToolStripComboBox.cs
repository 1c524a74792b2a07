using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace ValdaLor.Controls
{
    // A tool strip combo box that completes what is typed against its items (see ComboCompletion).
    public class EasyCompletionToolStripComboBox : ToolStripComboBox
    {
        private readonly ComboCompletion completion;

        public EasyCompletionToolStripComboBox()
        {
            completion = new ComboCompletion(ComboBox);
        }

        // Every designer turns this off: matches are listed without marking the matched part.
        public bool HighlightMatches { get; set; }

        public StringMatchingMethod MatchingMethod { get; set; }

        // Lists the entities, in order (SelectedIndex is an index into the list), keeping the one
        // selected before if it is still there.
        public void FillCombo<T>(List<T> list) where T : IEntity
        {
            int id = SelectedItem is IEntity ? ((IEntity)SelectedItem).ID : -1000;
            Text = "";
            Items.Clear();
            int index = -1;
            foreach (T item in list)
            {
                Items.Add(item);
                if (item.ID == id)
                    index = Items.Count - 1;
            }
            SelectedIndex = index;
        }

        public void LoadItems<T>(List<T> list) where T : IEntity
        {
            FillCombo(list);
        }

        public void Fill<T>(List<T> list) where T : IEntity
        {
            FillCombo(list);
        }
    }
}
