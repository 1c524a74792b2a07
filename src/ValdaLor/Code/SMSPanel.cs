namespace ValdaLor.Code
{
    public enum SMSDataType { String, Number, Money, Date, Time }

    // An SMS web panel: how to send through it (a URL pattern) and how to read its answer.
    public class SMSPanel
    {
        public int ID { get; set; }
        public string Provider { get; set; }
        public string RegisterLink { get; set; }
        public string LogoLink { get; set; }
        public string Separator { get; set; }
        public int Type { get; set; }
        public string SendPattern { get; set; }
        public string ResultFunction { get; set; }

        public override string ToString()
        {
            return Provider;
        }
    }
}
