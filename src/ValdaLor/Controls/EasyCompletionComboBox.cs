using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // A combo box that completes what is typed against its items (see ComboCompletion).
    public class EasyCompletionComboBox : ComboBox
    {
        private readonly ComboCompletion completion;

        public EasyCompletionComboBox()
        {
            completion = new ComboCompletion(this);
        }

        // Every designer turns this off: matches are listed without marking the matched part.
        public bool HighlightMatches { get; set; }

        public StringMatchingMethod MatchingMethod { get; set; }

        protected override bool IsInputKey(Keys keyData)
        {
            return (keyData == Keys.Enter && completion.ListShown) || base.IsInputKey(keyData);
        }
    }
}
