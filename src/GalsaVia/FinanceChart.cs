/*
 * Builds chart points that sum financial amounts for one record kind, optionally filtered by bank,
 * group, person or type, then groups them by day, month, season or year and gives each point a
 * label. GetList builds a query with an open slot and lets Utils.GetDateCmd fill in the date
 * range. It reads each grouped row through GetChartDataRow, passes the list to Chart.GetChartData,
 * and then labels each point. SortItems is shared static state: every GetList call overwrites the
 * caption of its first entry to match the chosen period.
 */
using System;
using System.Linq;
using ValdaLor;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Graphic;
using ValdaLor.Parmission;
using System.Windows.Forms;
using GalsaVia.Properties;
using ValdaLor.Classes;
using System.Collections.Generic;
namespace GalsaVia
{
    public class FinanceChart 
    {
        

        /// <summary>
        /// Sort options for the chart; GetList replaces the first entry's caption on every call.
        /// </summary>
        public static ValdaLor.Code.SortItem[] SortItems = new ValdaLor.Code.SortItem[]
        {
            new ValdaLor.Code.SortItem("FinDate","روزانه", true),
            new ValdaLor.Code.SortItem("amount","مبلغ", true),
        };
        public static List<ValdaLor.Classes.ChartData> GetList(DateTime? from, DateTime? to, int finType, int dateType, int? bankID, int? groupID, int? personID, int? typeID)
        {
            // finType indexes this array, so it must be 0 to 4, and the chosen entry is matched
            // against FinType in the query.
            var finName = new string[] { "بستانکاری", "بدهکاری", "دارایی", "سایر", "Transaction" };
            var dateFieldCaption = new string[] { "روزانه", "ماهانه", "فصلی", "سالانه" };
            // dateType must be 0 to 3, since it indexes the caption array here and picks the label
            // format below.
            SortItems[0].FaName = dateFieldCaption[dateType];
            var result = new List<ChartData>();
            Utils.OpenConnection();
            string cmdString;
            var cmdBank = (bankID == null) ? "" : " AND BankID=" + bankID + "";
            // Kinds 0, 1 and 4 filter by group and person, and the other kinds filter by type ID;
            // a null filter adds no condition.
            if (finType == 0 || finType == 1 || finType == 4)
            {
                var cmdGroup = (groupID == null) ? "" : " AND GroupID=" + groupID + "";
                var cmdPerson = (personID == null) ? "" : " AND PersonID=" + personID + "";
                // The doubled braces come out of Format as {0}, a slot left for GetDateCmd's date
                // condition.
                cmdString = string.Format("SELECT sum(Amount) as amount,FinDate FROM Financial WHERE FinType='{0}' AND DelDate IS NULL {1} {{0}} GROUP BY FinDate", finName[finType], cmdBank + cmdGroup + cmdPerson);
            }
            else
            {
                var cmdType = (typeID == null) ? "" : " AND TypeID=" + typeID + "";
                cmdString = string.Format("SELECT sum(Amount) as amount,FinDate FROM Financial WHERE FinType='{0}' AND DelDate IS NULL{1} {{0}} GROUP BY FinDate", finName[finType], cmdBank + cmdType);
            }
            var oleAdapter = Utils.GetDateCmd(cmdString, "FinDate", from, to).ExecuteReader();
            while (oleAdapter.Read())
            {
                result.Add(GetChartDataRow(oleAdapter));
            }
            oleAdapter.Close();
            Db.DbSoft.Close();
            // dateType is passed as dateType+1, so seasonal (2) is sent as 3.
            result = Chart.GetChartData(dateType+1, result, from, to);
            for (int i = 0; i < result.Count; i++)  
            {
                // Each point is labelled for the period it belongs to; for example, dateType 1
                // labels a point from its month value.
                switch (dateType)
                {
                    case 0:
                        result[i].text = PersianFormatting.PersianFormatter.ToPersianDate(result[i].date); break;
                    case 1:
                        result[i].text = PersianFormatting.PersianFormatter.MonthPeriodName(result[i].month); break;
                    case 2:
                        result[i].text = PersianFormatting.PersianFormatter.SeasonPeriodName(result[i].season); break;
                    case 3:
                        result[i].text = result[i].year.ToString(); break;
                }
            }
            return result;
        }
        /// <summary>
        /// پر کردن داده های آماری
        /// </summary>
        static ChartData GetChartDataRow(OleDbDataReader rd)
        {
            // The Persian month, season and year all come from the same FinDate, and the casts
            // expect FinDate as a date and the summed amount as a double.
            return new ChartData()
            {
                date = (DateTime)rd["FinDate"],
                amount = (double)rd["amount"],
                month = PersianFormatting.PersianFormatter.GetPersianYearMonth((DateTime)rd["FinDate"]),
                season = PersianFormatting.PersianFormatter.GetPersianYearSeason((DateTime)rd["FinDate"]),
                year = PersianFormatting.PersianFormatter.GetPersianYear((DateTime)rd["FinDate"])
            };
        }
    }
}
