using System;

namespace ValdaLor.Classes
{
    // One point of a chart: an amount at a date, with its Persian month (yyyymm), season (yyyys) and year.
    public class ChartData
    {
        public DateTime date;
        public double amount;
        public int month;
        public int season;
        public int year;
        public string text;
    }
}
