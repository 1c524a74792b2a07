/*
 * Sorts ListView rows by the text of one subitem column, so a ListView can order them on a column
 * header click. Values compare as numbers when both cells parse as doubles and as strings
 * otherwise. Calling UpdateComparer with the same column again flips the direction. Nulls sort
 * first when ascending.
 */
using System.Collections;
using System.Windows.Forms;

namespace ValdaLor.Code
{
    public class ListViewItemComparer : IComparer
    {
        private int col;
        private bool asc = true;

        public ListViewItemComparer()
        {
            col = 0;
        }

        public ListViewItemComparer(int column)
        {
            asc = true;
            col = column;
        }

        /// <summary>
        /// Clicking the current column again reverses the order, while any other column starts
        /// ascending.
        /// </summary>
        public void UpdateComparer(int column)
        {
            if (col == column)
                asc = !asc;
            else
                asc = true;
            col = column;
        }

        public int Compare(object x, object y)
        {
            // treat nulls as coming before valid
            if (x == null && y == null) return 0;
            else if (x == null) return (asc ? -1 : 1);
            else if (y == null) return (asc ? 1 : -1);

            string xstring = ((ListViewItem)x).SubItems[col].Text;
            string ystring = ((ListViewItem)y).SubItems[col].Text;

            // A trailing minus is moved to the front, so "12-" becomes "-12" and parses as a
            // negative number.
            if (xstring.Length > 0 && xstring[xstring.Length - 1] == '-')
                xstring = "-" + xstring.Remove(xstring.Length - 1);
            if (ystring.Length > 0 && ystring[ystring.Length - 1] == '-')
                ystring = "-" + ystring.Remove(ystring.Length - 1);

            double xDouble, yDouble;
            // The numeric path needs both cells to parse. Otherwise the comparison falls back to
            // the untouched cell texts, not the minus-adjusted copies.
            if (double.TryParse(xstring, out xDouble) && double.TryParse(ystring, out yDouble))
            {
                int tempResult = -1;
                if (xDouble == yDouble) tempResult = 0;
                else if (xDouble > yDouble) tempResult = 1;
                if (!asc) return tempResult * -1;
                else
                    return tempResult;
            }

            // both valid
            int ret = string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            if (!asc) return ret * (-1);
            else return ret;
        }
    }
}
