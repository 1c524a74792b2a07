/*
 * Static helpers for a Windows Forms program: date and balance formatting, ID lookups in entity
 * arrays, on-demand opening of the shared Db.DbSoft connection, refilling several combo box types,
 * loading a tool strip item's background image, and a confirm-then-delete workflow with a progress
 * window. EnsureConnectionOpen returns a flag that the caller hands to CloseConnectionIfOpened, so
 * a connection is closed only by the call pair that opened it. Each Fill method reads the current
 * selection, clears the box, re-adds the items and reselects the same ID or text, or clears the
 * selection when it is gone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalsaVia;
using ValdaLor;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Helpers
{
    class FormHelper
    {
        /// <summary>
        /// When DateLanguage is not 1, the result is the date in one looked-up format, then a
        /// looked-up separator, then PersianFormatter's Persian date; when it is 1, only a single
        /// different looked-up format is used.
        /// </summary>
        public static string FormatDateTime(DateTime a)
        {
            if (Utils.DisplayData.DateLanguage != 1)
            return a.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72181026)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162543620) + PersianFormatting.PersianFormatter.ToPersianDate(a);
            return a.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201170254));
        }

        /// <summary>
        /// Only 1 to 4 map to a looked-up title; any other value, including 0 and negatives, falls
        /// through to an empty string.
        /// </summary>
        public static string GetTitle(int a)
        {
            switch (a)
            {
                case 1:
                    return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399728919);
                case 2:
                    return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046936223);
                case 3:
                    return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649162613);
                case 4:
                    return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1413060105 + -176717863) ^ -1590125180);
            }
            return "";
        }

        /// <summary>
        /// Linear search through IdMatcher.Matches that returns the first entity with the ID, or
        /// null when none matches or the array is empty; a null element throws inside Matches.
        /// </summary>
        public static IEntity FindById(int a, IEntity[] b)
        {
            IdMatcher c = new IdMatcher();
            c.Id = a;
            return b.FirstOrDefault(c.Matches);
        }

        /// <summary>
        /// Returns the index of the first match, so with duplicate IDs the earlier entry wins; -1
        /// means not found.
        /// </summary>
        public static int IndexOfId(int a, IEntity[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                if (b[i].ID == a)
                return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns true only when this call ran OpenConnection, that is, when the state was
        /// anything other than Open; an already open connection yields false.
        /// </summary>
        public static bool EnsureConnectionOpen()
        {
            bool a = (Db.DbSoft.State != ConnectionState.Open);
            if (a)
            Utils.OpenConnection();
            return a;
        }

        /// <summary>
        /// Pass the flag from EnsureConnectionOpen: false leaves the connection open for the outer
        /// caller that opened it, so nested helper calls don't close it under them.
        /// </summary>
        public static void CloseConnectionIfOpened(bool a)
        {
            if (a)
            Db.DbSoft.Close();
        }

        public static void FillCompletionToolStripComboBox<T>(List<T> a, ref EasyCompletionToolStripComboBox b)
        {
            // -1000 marks "nothing selected"; an item whose ID is -1000 would still be reselected.
            // The cast throws if the selected item is not an IEntity.
            int num = ((IEntity)b.SelectedItem)?.ID ?? -1000;
            int num2 = -1;
            // With the text and items both cleared, a SelectedIndex of -1 at the end leaves the
            // box empty rather than showing stale text.
            b.Text = "";
            b.Items.Clear();
            foreach (T item in a)
            {
                // The cast goes through object because T is unconstrained; an item that does not
                // implement IEntity throws InvalidCastException.
                IEntity entity = (IEntity)(object)item;
                // The box holds new Entity wrappers of ID and display text, not the caller's
                // objects, so SelectedItem later returns a wrapper.
                b.Items.Add(new Entity(entity.ID, entity.ToString()));
                // Example: selected ID 7, new IDs [3, 7, 9] gives index 1; if 7 is gone the index
                // stays -1. With duplicate IDs the last match wins because num2 is overwritten.
                if (entity.ID == num)
                num2 = b.Items.Count - 1;
            }
            b.SelectedIndex = num2;
        }

        /// <summary>
        /// Same rebuild and reselect-by-ID steps as FillCompletionToolStripComboBox, for a plain
        /// ToolStripComboBox.
        /// </summary>
        public static void FillToolStripComboBox<T>(List<T> a, ref ToolStripComboBox b)
        {
            int num = ((IEntity)b.SelectedItem)?.ID ?? -1000;
            int num2 = -1;
            b.Text = "";
            b.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)(object)item;
                b.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                num2 = b.Items.Count - 1;
            }
            b.SelectedIndex = num2;
        }

        /// <summary>
        /// Same rebuild and reselect-by-ID steps, for an EasyCompletionComboBox.
        /// </summary>
        public static void FillCompletionComboBox<T>(List<T> a, ref EasyCompletionComboBox b)
        {
            int num = ((IEntity)b.SelectedItem)?.ID ?? -1000;
            int num2 = -1;
            b.Text = "";
            b.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)(object)item;
                b.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                num2 = b.Items.Count - 1;
            }
            b.SelectedIndex = num2;
        }

        /// <summary>
        /// Same rebuild and reselect-by-ID steps, for a standard ComboBox.
        /// </summary>
        public static void FillComboBox<T>(List<T> a, ref ComboBox b)
        {
            int num = ((IEntity)b.SelectedItem)?.ID ?? -1000;
            int num2 = -1;
            b.Text = "";
            b.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)(object)item;
                b.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                num2 = b.Items.Count - 1;
            }
            b.SelectedIndex = num2;
        }

        /// <summary>
        /// String variant: the selection is matched by exact, case-sensitive text equality, and
        /// with duplicate strings the last one is selected.
        /// </summary>
        public static void FillStringComboBox(List<string> a, ref ComboBox b)
        {
            string text = b.SelectedItem?.ToString() ?? "";
            int num = -1;
            b.Text = "";
            b.Items.Clear();
            foreach (string item in a)
            {
                b.Items.Add(item);
                if (item == text)
                num = b.Items.Count - 1;
            }
            b.SelectedIndex = num;
        }

        /// <summary>
        /// Same text-matching rebuild as FillStringComboBox, for an EasyCompletionComboBox.
        /// </summary>
        public static void FillStringCompletionComboBox(List<string> a, ref EasyCompletionComboBox b)
        {
            string text = b.SelectedItem?.ToString() ?? "";
            int num = -1;
            b.Text = "";
            b.Items.Clear();
            foreach (string item in a)
            {
                b.Items.Add(item);
                if (item == text)
                num = b.Items.Count - 1;
            }
            b.SelectedIndex = num;
        }

        /// <summary>
        /// Same text-matching rebuild, for an EasyCompletionToolStripComboBox.
        /// </summary>
        public static void FillStringCompletionToolStripComboBox(List<string> a, ref EasyCompletionToolStripComboBox b)
        {
            string text = b.SelectedItem?.ToString() ?? "";
            int num = -1;
            b.Text = "";
            b.Items.Clear();
            foreach (string item in a)
            {
                b.Items.Add(item);
                if (item == text)
                num = b.Items.Count - 1;
            }
            b.SelectedIndex = num;
        }

        public static void SetBackgroundImage(ToolStripItem a, string b, string c)
        {
            // The old image is disposed first; Image.FromFile keeps its file locked until
            // disposal, so without this File.Copy onto the same path c would fail on a later call.
            a.BackgroundImage?.Dispose();
            if (string.IsNullOrEmpty(b))
            {
                a.BackgroundImage = null;
            }
            else if (File.Exists(b))
            {
                try
                {
                    // The image is loaded from the copy at c, not from b; any copy or load
                    // exception leaves the item with no image.
                    File.Copy(b, c, true);
                    a.BackgroundImage = Image.FromFile(c);
                }
                catch
                {
                    a.BackgroundImage = null;
                }
            }
            else
            {
                a.BackgroundImage = null;
            }
        }

        public static string FormatBalance(double a)
        {
            // Starts with the looked-up text for zero; NaN also keeps it, since both comparisons
            // are false for NaN.
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1455985464);
            // Positive and negative balances get different looked-up suffixes and the magnitude is
            // always printed, e.g. -1500 becomes ToNumberString(1500, true) plus the negative
            // suffix.
            if (a > 0)
            text = Utils.ToNumberString(a, true) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 200871940);
            else if (a < 0)
            text = Utils.ToNumberString(Math.Abs(a), true) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854073400);
            return text;
        }

        public static void FillPersonToolStripComboBox(ref EasyMultiColumnToolStripComboBox a, List<Person> b)
        {
            // Delegates to FillPersonComboBox with the combo box the tool strip item hosts.
            EasyMultiColumnComboBox multiColumnComboBox = a.ComboBox;
            FillPersonComboBox(ref multiColumnComboBox, b);
        }

        public static void FillPersonComboBox(ref EasyMultiColumnComboBox a, List<Person> b)
        {
            // int.Parse throws FormatException if the selected item's Value is not an integer;
            // -1000 marks "nothing selected".
            int num = ((a.SelectedItem != null) ? int.Parse(a.SelectedItem.Value) : -1000);
            int num2 = -1;
            // One row per person with five columns: ID, name, group name (empty when GroupInfo is
            // null), code and mobile.
            string[,] array = new string[b.Count, 5];
            for (int i = 0; i < b.Count; i++)
            {
                array[i, 0] = b[i].ID.ToString();
                array[i, 1] = b[i].Name;
                array[i, 2] = ((b[i].GroupInfo == null) ? "" : b[i].GroupInfo.Name);
                array[i, 3] = b[i].Code;
                array[i, 4] = b[i].Mobile;
                if (b[i].ID == num)
                num2 = i;
            }
            // Club, Fitness and Academy get a different pair of five-entry string arrays; the row
            // data passed is the same in both branches.
            if (Spec.Software == Softwares.Club || Spec.Software == Softwares.Fitness || Spec.Software == Softwares.Academy)
            {
                a.SetData(new string[5]
                {
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41747910),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1041893180),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2084801402),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167714522),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042262357)
                }, new string[5]
                {
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904214891),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046972935),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033449598),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711907876),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560104934)
                }, array);
            }
            else
            {
                a.SetData(new string[5]
                {
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294160686),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917727629),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-280787028 ^ -280562890),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786511608),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985192879)
                }, new string[5]
                {
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-304486143 ^ -304488361),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085007860),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230256955),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046925661),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1542203987 << 1 ^ -1210574208)
                }, array);
            }
            // Reselects the row whose ID matched the old selection, the last one if IDs repeat, or
            // clears the selection with -1.
            a.SelectedIndex = num2;
        }

        /// <summary>
        /// b returns an empty string when an ID may be deleted, otherwise a message; c performs the
        /// deletion. The result is true after a confirmed single delete or after any confirmed
        /// batch, even if every item was blocked.
        /// </summary>
        public static bool DeleteItems(IList a, Func<int, string> b, Action<int> c)
        {
            int id;
            string text;
            ProgressWithResultsForm progressWithResultsForm;
            switch (a.Count)
            {
                // An empty list returns false without any prompt.
                case 0:
                    return false;
                case 1:
                    id = ((IEntity)a[0]).ID;
                    text = b.Invoke(id);
                    // In the single case any non-empty message blocks the delete; the prefix check
                    // used for batches does not apply here.
                    if (text != "")
                    {
                        MessageBoxFa.Show(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15110340), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return false;
                    }
                    // Only an explicit Yes runs c.
                    if (MessageBoxFa.Show(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-(-2064263428) ^ 2064604626), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917716223), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
                    {
                        c.Invoke(id);
                        return true;
                    }
                    return false;
                default:
                {
                    // A batch gets one confirmation for all items; declining returns false before
                    // anything else runs.
                    if (MessageBoxFa.Show(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786511644), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1413060105 + -176717863) ^ -1589780116), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
                    return false;
                    // GetBackupName is called with DelAll and its result is discarded.
                    GalsaVia.Data.DBUtils.GetBackupName(GalsaVia.Backup.BackupTypes.DelAll);
                    progressWithResultsForm = new ProgressWithResultsForm
                    {
                        Title = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1060743752 + 1275199655) ^ -1958813851),
                        ProgressMax = a.Count
                    };
                    // Show rather than ShowDialog keeps the window modeless, so the loop below
                    // runs while it is visible.
                    progressWithResultsForm.Show();
                    foreach (object item in a)
                    {
                        id = ((IEntity)item).ID;
                        text = b.Invoke(id);
                        // An empty message deletes and records one looked-up text; a message
                        // starting with a looked-up prefix also deletes and records that message
                        // behind another looked-up prefix; any other message is recorded without
                        // deleting. Each item gets exactly one AddResult.
                        if (text == "")
                        {
                            c.Invoke(id);
                            text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-304486143 ^ -304309061);
                        }
                        else if (text.StartsWith(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -696083684)))
                        {
                            c.Invoke(id);
                            text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854073712) + text;
                        }
                        progressWithResultsForm.AddResult(id, text);
                    }
                    // After the loop the title is replaced and Done is called, whatever the
                    // per-item outcomes were.
                    progressWithResultsForm.Title = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63794272);
                    progressWithResultsForm.Done();
                    return true;
                }
            }
        }

        /// <summary>
        /// Holds the ID to search for so Matches can be passed to FirstOrDefault as a predicate
        /// over IEntity.
        /// </summary>
        private sealed class IdMatcher
        {
            public int Id;

            internal bool Matches(IEntity item)
            {
                return (item.ID == Id);
            }
        }
    }
}
