namespace ValdaLor.Controls
{
    // Which grid lines a multi-column combo draws between the cells of its drop-down list.
    public enum GridLines
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
}
