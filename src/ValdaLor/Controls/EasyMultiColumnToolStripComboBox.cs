using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia;

namespace ValdaLor.Controls
{
    // A multi-column combo box on a tool strip; it lists people.
    public class EasyMultiColumnToolStripComboBox : ToolStripControlHost
    {
        public EasyMultiColumnToolStripComboBox() : base(new EasyMultiColumnComboBox())
        {
            // the item's TextChanged follows its combo's, as the framework's host does (Mono's host does not pass it on)
            ComboBox.TextChanged += (s, e) => OnTextChanged(e);
        }

        public EasyMultiColumnComboBox ComboBox
        {
            get { return (EasyMultiColumnComboBox)Control; }
        }

        public int SelectedIndex
        {
            get { return ComboBox.SelectedIndex; }
            set { ComboBox.SelectedIndex = value; }
        }

        // Lists the people, in order (SelectedIndex is an index into the list), by name, group, code
        // and mobile, keeping the one selected before if it is still there.
        public void FillCombo(List<Person> people)
        {
            int id = ComboBox.SelectedItem != null ? int.Parse(ComboBox.SelectedItem.Value) : -1000;
            var data = new string[people.Count, 5];
            int index = -1;
            for (int i = 0; i < people.Count; i++)
            {
                data[i, 0] = people[i].ID.ToString();
                data[i, 1] = people[i].Name;
                data[i, 2] = people[i].GroupInfo == null ? "" : people[i].GroupInfo.Name;
                data[i, 3] = people[i].Code;
                data[i, 4] = people[i].Mobile;
                if (people[i].ID == id)
                    index = i;
            }
            ComboBox.ValueColumnNo = 0;
            ComboBox.DisplayColumnNo = 1;
            ComboBox.SetData(new[] { "کد", "نام", "گروه", "کد اشتراک", "موبایل" }, new[] { "0", "150", "80", "90", "100" }, data);
            ComboBox.SelectedIndex = index;
        }

        public void LoadItems(List<Person> people)
        {
            FillCombo(people);
        }

        public void FillWithMultiColumns(List<Person> people)
        {
            FillCombo(people);
        }
    }
}
