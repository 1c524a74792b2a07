using System;
using System.Collections.Generic;

namespace ValdaLor.Code
{
    public enum ExcelDataType { String, Integer, Double, Date }

    public enum AddDBResult { Fail, Insert, Update, Ignored }

    // A column of an Excel import: its title, whether it may be empty, a hint, an optional converter
    // of the cell text, the type of its value and the value an empty cell takes.
    public class ExcelField
    {
        public string Title;
        public bool AllowEmpty;
        public string Hint;
        public Func<string, object> Converter;
        public ExcelDataType DataType;
        public object DefaultValue;
        // a column left out of the import
        public bool Ignored;

        public ExcelField(string title, bool allowEmpty, string hint = "", Func<string, object> converter = null,
            ExcelDataType dataType = ExcelDataType.String, object defaultValue = null)
        {
            Title = title;
            AllowEmpty = allowEmpty;
            Hint = hint;
            Converter = converter;
            DataType = dataType;
            DefaultValue = defaultValue;
        }
    }

    // A row read from the sheet, and what saving it did.
    public class ExcelRow
    {
        public int Row;
        public object[] Values;
        public bool IsValid = true;
        public AddDBResult AddResult = AddDBResult.Ignored;
        public string Desc = "";
    }

    // What an import reads: a sample of the sheet (titles, then example rows), its fields,
    // and the callback that saves the rows read (rows, update existing) -> done.
    public class ExcelData
    {
        public string[,] Sample;
        public List<ExcelField> Fields = new List<ExcelField>();
        public Func<List<ExcelRow>, bool, bool> AddToDB;

        public ExcelData(string[,] sample, Func<List<ExcelRow>, bool, bool> addToDB)
        {
            Sample = sample;
            AddToDB = addToDB;
        }
    }
}
