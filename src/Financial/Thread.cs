namespace GalsaVia.Financial
{
    // The part of the program a job is working in (the payment forms say so before they save).
    // Named as the payment form calls it; in this namespace it stands before System.Threading.Thread.
    public static class Thread
    {
        public enum SysModule
        {
            None,
            Payment
        }

        public static SysModule SelectedModule { get; private set; }

        public static void SetSelectedModule(SysModule module)
        {
            SelectedModule = module;
        }
    }
}
