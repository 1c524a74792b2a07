using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // A checked list with a search box above it: typing in TxtSearch lists only the items that
    // contain the text; checks are kept across searches. With the search box empty CheckedList holds
    // all items in the order given to SetData, so its CheckedIndices index that array.
    public class EasyListCheckedBox : UserControl
    {
        private object[] items = new object[0];
        private bool[] checks = new bool[0];
        private readonly List<int> shown = new List<int>();
        private bool filling;

        public EasyListCheckedBox()
        {
            TxtSearch = new TextBox { Dock = DockStyle.Top };
            CheckedList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            Controls.Add(CheckedList);
            Controls.Add(TxtSearch);
            TxtSearch.TextChanged += (s, e) => ShowItems();
            CheckedList.ItemCheck += (s, e) =>
            {
                if (!filling)
                    checks[shown[e.Index]] = e.NewValue == CheckState.Checked;
            };
        }

        public TextBox TxtSearch { get; }

        public CheckedListBox CheckedList { get; }

        // Lists the items, none checked.
        public void SetData(object[] data)
        {
            items = data;
            checks = new bool[data.Length];
            ShowItems();
        }

        private void ShowItems()
        {
            filling = true;
            CheckedList.BeginUpdate();
            CheckedList.Items.Clear();
            shown.Clear();
            string search = TxtSearch.Text.Trim();
            for (int i = 0; i < items.Length; i++)
                if (search == "" || ComboCompletion.Matches(items[i].ToString(), search))
                {
                    shown.Add(i);
                    CheckedList.Items.Add(items[i], checks[i]);
                }
            CheckedList.EndUpdate();
            filling = false;
        }
    }
}
