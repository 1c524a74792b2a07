namespace ValdaLor.Code
{
    public class SortItem
    {
        public string DBName { get; set; }
        public string FaName { get; set; }
        public bool Enable { get; set; }

        public SortItem(string dbName, string faName) : this(dbName, faName, false)
        {
        }

        public SortItem(string dbName, string faName, bool enable)
        {
            DBName = dbName;
            FaName = faName;
            Enable = enable;
        }

        public override string ToString()
        {
            return FaName;
        }
    }
}
