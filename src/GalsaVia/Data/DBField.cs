namespace GalsaVia.Data
{
    // A field of a finance document, found by its sub-id.
    public class DBField
    {
        public int SubID { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    // Lets a check run outside the current transaction: the program keeps none open, so there is nothing to suspend.
    internal static class DBTransaction
    {
        public static bool Suspend()
        {
            return false;
        }

        public static void Resume(bool inTransaction)
        {
        }
    }
}
