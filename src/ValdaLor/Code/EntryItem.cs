namespace ValdaLor.Code
{
    /// <summary>
    /// نوع یک خانه در صفحه چاپی قبض: سرستون، عنوان، خالی، متن، ردیف ریز، جمع، مانده، و امضاها در پایان
    /// </summary>
    public enum EntryStyle
    {
        Header,
        Title,
        Empty,
        Text,
        Detail,
        Total,
        Balance,
        Footer
    }

    /// <summary>
    /// یک خانه از جدول صفحه چاپی: متن، نوع و تعداد ستون هایی که می گیرد
    /// </summary>
    public class EntryItem
    {
        public string Text { get; set; }
        public EntryStyle Style { get; set; }
        public int Span { get; set; }

        public EntryItem(string text, EntryStyle style, int span)
        {
            Text = text;
            Style = style;
            Span = span;
        }
    }
}
