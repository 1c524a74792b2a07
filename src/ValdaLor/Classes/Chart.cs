using System;
using System.Collections.Generic;
using System.Linq;

namespace ValdaLor.Classes
{
    public partial class Chart
    {
        // How a chart is drawn: the builder names it to the page's chart script (Pie3D is a pie in 3D).
        public enum ChartModel { Pie, Pie3D, Column, Line, Bar, Area, Scatter }

        // The points summed per period: 1 day, 2 month (yyyymm), 3 season (yyyys), 4 year; only those
        // from..to (whole days), in date order. Each sum keeps the first date of its period.
        public static List<ChartData> GetChartData(int type, List<ChartData> data, DateTime? from, DateTime? to)
        {
            var result = new List<ChartData>();
            var points = data.Where(d => (from == null || d.date >= from.Value.Date) && (to == null || d.date < to.Value.Date.AddDays(1)))
                .OrderBy(d => d.date);
            foreach (var group in points.GroupBy(d => type == 1 ? d.date.Date.Ticks : type == 2 ? d.month : type == 3 ? d.season : d.year))
            {
                var first = group.First();
                result.Add(new ChartData
                {
                    date = first.date.Date,
                    amount = group.Sum(d => d.amount),
                    month = first.month,
                    season = first.season,
                    year = first.year
                });
            }
            return result;
        }
    }
}
