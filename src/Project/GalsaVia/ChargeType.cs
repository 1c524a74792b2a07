/*
 * Loads, from an OLE DB database over the shared Db.DbSoft connection, the charge types recorded
 * in one Persian calendar month and the per-home printable lines for one charge.
 * ChargeType.GetList reads every matching row first and closes the reader. It then fills
 * special-home lists and sums through further per-item queries, and closes the connection at the
 * end. GetFormula turns four coefficients into a short text formula. ChargePrint.GetList runs an
 * optionally filtered query and turns each row into home, person and price text.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;
using ValdaLor.Code;
using System.Data.Common;

using GalsaVia.Data;
namespace GalsaVia
{
    public class ChargeType : ValdaLor.Classes.IEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string For { get; set; }
        public string Included { get; set; }
        /// <summary>
        /// Read from columns A to D, and passed in this order as the first four arguments of
        /// SumCurrentPrice in GetCurrentSumPrice.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double C { get; set; }
        public double D { get; set; }
        /// <summary>
        /// Built by GetList from the Formula1 to Formula4 columns, joined with newlines.
        /// </summary>
        public string Formula { get; set; }
        public List<SpecHome> SpecHomes { get; set; }
        /// <summary>
        /// Space-separated home IDs from GetHomeIDList, set only for the two special charge types
        /// in GetList.
        /// </summary>
        public string Homes { get; set; }
        public double SumPrice { get; set; }
        /// <summary>
        /// Computed through the database for the special types, copied from SumPrice for four other
        /// types, and otherwise left at 0.
        /// </summary>
        public double SumFormula { get; set; }

        public override string ToString()=> Name;

        public bool Search(string text)
        {
            // Lowercasing both sides makes the match case-insensitive; ID is matched as decimal
            // text, so a query of "12" also matches ID 112.
            text = text.ToLower();
            return ID.ToString().ToLower().Contains(text) ||
                Name.ToLower().Contains(text);
        }

        public static string GetFormula(IncomeTypeCharge type)=>
            GetFormula(type.CoefPeople, type.CoefArea, type.CoefParking, type.CoefConst);

        public static string GetFormula(CostTypeCharge type) =>
            GetFormula(type.CoefPeople, type.CoefArea, type.CoefParking, type.CoefConst);

        public static string GetFormula(double people, double area, double parking, double constant)
        {
            var text = "";
            // A zero coefficient drops its term, and a coefficient of 1 shows only the letter;
            // people=2, area=1, parking=0, constant=0 gives the formatted 2 plus "n + s + ", and
            // the trailing separator is then cut.
            text += people == 0 ? "" : (people == 1 ? "n" : Utils.ToNumberStringList(people, false) + "n") + " + ";
            text += area == 0 ? "" : (area == 1 ? "s" : Utils.ToNumberStringList(area, false) + "s") + " + ";
            text += parking == 0 ? "" : (parking == 1 ? "b" : Utils.ToNumberStringList(parking, false) + "b") + " + ";
            if (constant != 0) text += Utils.ToNumberStringList(constant, false) + " + ";

            // Every kept term ends with " + ", so the last one is removed; if all four values are
            // zero the text stays empty and is returned as is.
            if (text.EndsWith(" + "))
                text = text.Substring(0, text.Length - 3);

            return text;
        }

        public static List<ChargeType> GetList(int year, int month)
        {
            DateTime? startDate, endDate;
            // Both dates are dereferenced with .Value below, and only their date parts are bound
            // to the two positional ? parameters, start first.
            PersianFormatting.PersianFormatter.GetPersianMonthRange(year, month, out startDate, out endDate);

            var list = new List<ChargeType>();
            Utils.OpenConnection();
            var command = new OleDbCommand("select ID, Type, For, Included, A, B, C, D, Formula1, Formula2, Formula3, Formula4, SumPrice from tblChargeType where InsertDate >= ? and InsertDate <= ?", Db.DbSoft);
            command.Parameters.AddWithValue("?", startDate.Value.Date);
            command.Parameters.AddWithValue("?", endDate.Value.Date);
            var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var item = new ChargeType
                {
                    ID = (int)reader["ID"],
                    Type = reader["Type"].ToString(),
                    For = reader["For"].ToString(),
                    Included = reader["Included"].ToString(),
                    A = (double)reader["A"],
                    B = (double)reader["B"],
                    C = (double)reader["C"],
                    D = (double)reader["D"],
                    Formula = reader["Formula1"]?.ToString() + "\n"
                    + reader["Formula2"]?.ToString() + "\n"
                    + reader["Formula3"]?.ToString() + "\n"
                    + reader["Formula4"]?.ToString(),
                    SumPrice = (double)reader["SumPrice"],
                };
                list.Add(item);
            }
            // Closing the reader first means the per-item lookups in the loop run with no reader
            // still open on the connection.
            reader.Close();
            foreach (var item in list)
            {
                var chargeType = item.Type;
                if (item.Included == IncludeTypes.Spec) item.SpecHomes = SpecHome.GetList(chargeType == "درآمد" ? "IncomeType" : "SpecHome", item.ID);
                // The special types get their home list by Type, a home ID string and a
                // database-computed sum; continue skips the plain-type branch below.
                if (chargeType == "درآمد خاص" || chargeType == "هزینه خاص")
                {
                    item.SpecHomes = SpecHome.GetList(item.Type, item.ID);
                    item.Homes = GetHomeIDList(item.SpecHomes);
                    item.SumFormula = GetCurrentSumPrice(item);
                    continue;
                }
                if (chargeType == "خسارت تاخیر" || chargeType == "فروش مشترک" || chargeType == "هزینه" || chargeType == "درآمد")
                    item.SumFormula = item.SumPrice;
            }
            // The connection stays open until after the loop because the lookups above issue more
            // queries.
            Db.DbSoft.Close();
            return list;
        }

        private static string GetHomeIDList(List<SpecHome> specHomes)
        {
            var text = "";
            foreach (var item in specHomes)
            {
                // Home IDs 3 and 7 build "3 7 ", and the final space is trimmed to "3 7"; an empty
                // list returns "".
                text += item.HomeID.ToString() + " ";
            }
            if (text == "") return text;
            return text.Substring(0, text.Length - 1);
        }

        private static double GetCurrentSumPrice(ChargeType item)
        {
            string text = "";
            // Any Included value not listed leaves text empty. Empty text becomes " true "; any
            // other text gets " AND " appended. The result is the quoted fifth argument to
            // SumCurrentPrice, and the scalar it returns is cast to double.
            switch (item.Included)
            {
                case "":
                    text = "";
                    break;
                case "حمام":
                    text = "HM";
                    break;
                case "پارکینگ":
                    text = "BM";
                    break;
                case "همه واحدها":
                    text = "ID <> " + item.Type + " AND " + "ID <> " + item.ID.ToString() + "";
                    break;
            }
            if (text == "") text += " true ";
            else text += " AND ";
            return (double)DBUtils.ExExecScalarCmd(
                string.Format("SELECT SumCurrentPrice({0}, {1}, {2}, {3}, '{4}')", item.A, item.B, item.C, item.D, text));
        }
    }

    public class ChargePrint : ValdaLor.Classes.IEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ChargeID { get; set; }
        public Home HomeInfo { get; set; }
        public Person PersonInfo { get; set; }
        public double Price { get; set; }
        public string PriceText { get; set; }

        public override string ToString() => Name;

        public bool Search(string text)
        {
            text = text.ToLower();
            return ID.ToString().ToLower().Contains(text) ||
                Name.ToLower().Contains(text);
        }

        public static List<ChargePrint> GetList(int chargeID, string block, string homeState, string personType)
        {
            var list = new List<ChargePrint>();
            Utils.OpenConnection();
            var command = new OleDbCommand("select HomeID, HomeName, HomeBlock, HomeFloor, HomeNo, HomeState, SenderID, SenderName, SenderType, SenderSex, SenderMobile, Price" +
            " from viewChargePrint where TRoundUp(Price, 0) <> 0"
            + (string.IsNullOrEmpty(block) ? "" : " AND HomeBlock = ?")
            + (string.IsNullOrEmpty(homeState) ? "" : " AND HomeState = ?")
            + (string.IsNullOrEmpty(personType) ? "" : " AND SenderType = ?")
            + " AND ChargeID = " + chargeID.ToString(), Db.DbSoft);
            if (!string.IsNullOrEmpty(block)) command.Parameters.AddWithValue("?", block);
            if (!string.IsNullOrEmpty(homeState)) command.Parameters.AddWithValue("?", homeState);
            if (!string.IsNullOrEmpty(personType)) command.Parameters.AddWithValue("?", personType);
            var reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Price is read once so that both Price and PriceText use the same value.
                var d = (double)reader["Price"];
                var item = new ChargePrint
                {
                    HomeInfo = new Home((int)reader["HomeID"], reader["HomeName"].ToString())
                    {
                        Block = reader["HomeBlock"].ToString(),
                        Floor = reader["HomeFloor"].ToString(),
                        No = reader["HomeNo"].ToString(),
                        State = reader["HomeState"].ToString()
                    },
                    PersonInfo = new Person((int)reader["SenderID"], reader["SenderName"].ToString())
                    {
                        Type = reader["SenderType"].ToString(),
                        Sex = reader["SenderSex"].ToString() == "" ? "" : (reader["SenderSex"].ToString() == "مرد" ? "آقای" : "خانم"),
                        Mobile = reader["SenderMobile"].ToString()
                    },
                    Price = d,
                    PriceText = d == 0 ? "(معاف از پرداخت)" : d > 0 ? Utils.ToNumberStringList(d, true) + " تومان بدهکار" : Utils.ToNumberStringList(d * -1, true) + " تومان بستانکار"
                };
                list.Add(item);
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }
    }
}
