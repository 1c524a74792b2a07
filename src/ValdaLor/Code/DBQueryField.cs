namespace ValdaLor.Code
{
    public enum DBDataType
    {
        Integer,
        String,
        StringTrim,
        Double,
        Date,
        DateTime,
        Now,
        Boolean,
        Ignore
    }

    public class DBQueryField
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public DBDataType DataType { get; set; }

        public DBQueryField(string name, object value, DBDataType dataType)
        {
            Name = name;
            Value = dataType == DBDataType.StringTrim && value is string ? ((string)value).Trim() : value;
            DataType = dataType;
        }
    }
}
