/*
 * Builds a per-person balance report from the database and returns it as a list of DebtorCreditor
 * rows. Each GetList overload reduces its arguments to a SearchFilter and a list of person IDs.
 * The last overload picks three query sources for the running software and adds person ID, group
 * and type conditions. It then wraps the join in an outer query that filters by balance state and
 * applies the sort, and runs it. Each row becomes an object through LoadData, and the balance and
 * its state label are computed in SQL from the Balance expression.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor.Code;
using static ValdaLor.Classes.Constants;

namespace GalsaVia
{
    public class DebtorCreditor : IEntity
    {
        /// <summary>
        /// Filled from the PersonID column, so it holds the person's ID.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }

        public string GroupName { get; set; }
        public string PersonCode { get; set; }
        public string PersonType { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Sex { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Desc { get; set; }

        /// <summary>
        /// PreDebt is the opening balance, and the Sum fields are per-person totals read from the
        /// sums subquery.
        /// </summary>
        public double PreDebt { get; set; }
        public double SumDebtor { get; set; }
        public double SumCreditor { get; set; }
        public double SumPay { get; set; }
        public double SumReceive { get; set; }

        public double SumCharge { get; set; }
        public double SumClass { get; set; }
        public double SumService { get; set; }
        public double SumFactor { get; set; }

        /// <summary>
        /// Both are computed in the query: SumAll is the Balance expression, and State is one of
        /// three labels chosen from it.
        /// </summary>
        public string State { get; set; }
        public double SumAll { get; set; }

        public DebtorCreditor()
        { }
        public DebtorCreditor(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
        public static List<DebtorCreditor> GetList()
        {
            // State 0 adds no balance filter, and nothing else is set on the filter.
            return GetList(new SearchFilter() { DebtorCreditorState = 0 });
        }
        public static List<DebtorCreditor> GetList(int? personID, int state)
        {
            return GetList(new SearchFilter() { PersonID = personID, DebtorCreditorState = state });
        }
        public static List<DebtorCreditor> GetList(SearchFilter sf)
        {
            // An empty list adds no ID condition, so a filter without PersonID does not narrow by
            // person.
            List<int> persons = new List<int>();
            if (sf.PersonID.HasValue)
                persons.Add(sf.PersonID.Value);
            return GetList(sf, persons);
        }
        public static List<DebtorCreditor> GetList(SearchFilter sf, List<int> persons)
        {
            List<DebtorCreditor> list = new List<DebtorCreditor>();
            string firstDate = "";
            string sumQuery = "";
            string filter = "";

            // The three strings feed the FROM source, the sums subquery and that subquery's
            // no-start-date variant.
            switch (Spec.Software)
            {
                case Softwares.Club:
                case Softwares.Fitness:
                case Softwares.Academy:
                    firstDate = Club_FirstDate;
                    sumQuery = Club_SumQuery;
                    filter = Club_Filter;
                    break;
                case Softwares.GameClub:
                    firstDate = GameClub_FirstDate;
                    sumQuery = GameClub_SumQuery;
                    filter = GameClub_Filter;
                    break;
                case Softwares.Queue:
                    break;
                case Softwares.Factor:
                    break;
                case Softwares.AS:
                    break;
                case Softwares.Charge:
                case Softwares.Apartment:
                case Softwares.Building:
                    firstDate = Cash_FirstDate;
                    sumQuery = Cash_SumQuery;
                    filter = Cash_Filter;
                    break;
                default:
                    break;
            }

            // Each ID adds an OR term, and the trailing " OR " is then cut off. For example, IDs 3
            // and 7 give " WHERE (P.ID = 3 OR P.ID = 7 OR ", which becomes " WHERE (P.ID = 3 OR
            // P.ID = 7)".
            string personFilter = (persons.Count == 0) ? "" : " WHERE (";
            foreach (int pID in persons)
                personFilter += string.Format("P.ID = {0} OR ", pID);
            personFilter = (persons.Count == 0) ? "" : personFilter.Substring(0, personFilter.Length - 4) + ")";

            // Opens the WHERE clause if no ID condition did, and otherwise joins with AND. For
            // example, group 5 after the IDs above gives " WHERE (P.ID = 3 OR P.ID = 7) AND
            // P.PersonGroupID = 5".
            if (sf.PersonGroupID.HasValue)
            {
                personFilter += (personFilter == "") ? " WHERE " : " AND ";
                personFilter = personFilter + "P.PersonGroupID = " + sf.PersonGroupID.ToString();
            }

            // Appended only when the type maps to a non-empty condition, so a type with an empty
            // filter leaves the clause unchanged.
            if (!string.IsNullOrEmpty(sf.PersonType) && Person.GetPersonTypeQueryFilter(sf.PersonType) != "")
            {
                personFilter += (personFilter == "") ? " WHERE " : " AND ";
                personFilter += Person.GetPersonTypeQueryFilter(sf.PersonType);
            }

            // The index is DebtorCreditorState: 1 keeps balances of at least 1, 2 keeps those of
            // -1 or less, and 3 keeps those within 1 of zero. Values between -1 and 1 count as
            // zero, so a balance of 0.4 falls under state 3.
            string[] debCredFilters = { "", "SumAll >= 1", "SumAll <= -1", "ABS(SumAll) < 1" };
            string debtorCreditorFilter = (sf.DebtorCreditorState == 0) ? "" : " WHERE " + debCredFilters[sf.DebtorCreditorState];

            // Without a start date, the first-date source replaces the sums subquery, and
            // @LastDate is not added below.
            if (!sf.DateFrom.HasValue)
                sumQuery = firstDate;

            // State uses the same unit threshold as debCredFilters. A balance of -0.6 gets the
            // first label, -5 gets the second, and 12 gets the third. Every condition built so far
            // applies inside this join on persons.
            string innerQuery =
                "SELECT T1.PersonID, P.PersonGroupName AS GroupName, P.Code AS PersonCode, " +
                "P.PersonType, P.Name, P.FirstName, P.LastName, P.Sex, P.Tel, P.Mobile, " +
                "P.Email, P.Fax, P.Address, P.Description AS [Desc], " +
                "T1.PaySum AS SumPay, T1.ReceiveSum AS SumReceive, T1.DebtorSum AS SumDebtor, T1.CreditorSum AS SumCreditor, " +
                "T1.ChargeSum AS SumCharge, T1.ClassSum AS SumClass, T1.ServiceSum AS SumService, T1.FactorSum AS SumFactor, " +
                "T1.PreDebt AS PreDebt, IIF(ABS(" + Balance + ") < 1, 'تسویه شده', IIF(" + Balance + " < 0, 'بستانکار', 'مانده حساب')) AS [State], " + Balance + " AS SumAll " +
                "FROM " + filter +
                " AS P INNER JOIN ( " + sumQuery +
                ") AS T1 ON T1.PersonID = P.ID" + personFilter + " ";

            // The balance-state condition goes on T2 because it tests SumAll, a column computed by
            // the inner query.
            string query = "SELECT * FROM ( " + innerQuery + ") AS T2" + debtorCreditorFilter +
                sf.GetAdOrderCommand("PersonID", true);

            Utils.OpenConnection();
            // OleDb binds parameters by position rather than by name. @LastDate is appended after
            // the parameters that GetDateCmd adds, so its place in the query text must follow
            // theirs.
            OleDbCommand cmd = Utils.GetDateCmd(query, "@DateFrom", sf.DateFrom, sf.DateTo);
            if (sf.DateFrom.HasValue)
                cmd.Parameters.AddWithValue("@LastDate", sf.DateFrom.Value.Date);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
                list.Add(LoadData(dr));
            // The reader is closed before the connection, and the list is returned whether or not
            // any rows were read.
            dr.Close();
            Db.DbSoft.Close();

            return list;
        }
        private static DebtorCreditor LoadData(OleDbDataReader dr)
        {
            // Most sums are unboxed with (double), which requires the column to come back as a
            // double. PreDebt instead goes through its text and double.Parse, so it reads whatever
            // that text parses to in the current culture.
            DebtorCreditor obj = new DebtorCreditor()
            {
                ID = (int)dr["PersonID"],
                GroupName = dr["GroupName"].ToString(),
                PersonCode = dr["PersonCode"].ToString(),
                PersonType = dr["PersonType"].ToString(),
                Name = dr["Name"].ToString(),
                FirstName = dr["FirstName"].ToString(),
                LastName = dr["LastName"].ToString(),
                Sex = dr["Sex"].ToString(),
                Tel = dr["Tel"].ToString(),
                Mobile = dr["Mobile"].ToString(),
                Fax = dr["Fax"].ToString(),
                Email = dr["Email"].ToString(),
                Address = dr["Address"].ToString(),
                Desc = dr["Desc"].ToString(),
                PreDebt = double.Parse(dr["PreDebt"].ToString()),
                SumPay = (double)dr["SumPay"],
                SumReceive = (double)dr["SumReceive"],
                SumDebtor = (double)dr["SumDebtor"],
                SumCreditor = (double)dr["SumCreditor"],
                SumCharge = (double)dr["SumCharge"],
                SumClass = (double)dr["SumClass"],
                SumService = (double)dr["SumService"],
                SumFactor = (double)dr["SumFactor"],
                State = dr["State"].ToString(),
                SumAll = (double)dr["SumAll"]
            };

            return obj;
        }

        // The debtor/creditor report's columns, in the order of its rows; the sums named as its totals row looks them up.
        public static SortItem[] SortItems =
                {
                    new SortItem("PersonID", "کد", false),
                    new SortItem("GroupName", "گروه", true),
                    new SortItem("PersonCode", "کد شخص", false),
                    new SortItem("PersonType", "نوع شخص", false),
                    new SortItem("Name", "نام", true),
                    new SortItem("Sex", "جنسیت", false),
                    new SortItem("Tel", "تلفن", false),
                    new SortItem("Mobile", "موبایل", true),
                    new SortItem("Fax", "فکس", false),
                    new SortItem("Email", "ایمیل", false),
                    new SortItem("Address", "آدرس", false),
                    new SortItem("[Desc]", "توضیحات", false),
                    new SortItem("PreDebt", "مانده اولیه " + ValdaLor.Controls.CurrencyLabel.Currency, true),
                    new SortItem("SumReceive", "جمع واریزی از " + ValdaLor.Controls.CurrencyLabel.Currency, true),
                    new SortItem("SumPay", "جمع پرداختی به " + ValdaLor.Controls.CurrencyLabel.Currency, true),
                    new SortItem("SumDebtor", "جمع بدهکاری " + ValdaLor.Controls.CurrencyLabel.Currency, true),
                    new SortItem("SumCreditor", "جمع بستانکاری " + ValdaLor.Controls.CurrencyLabel.Currency, true),
                    new SortItem("SumCharge", "جمع فاکتورهای صادره " + ValdaLor.Controls.CurrencyLabel.Currency, true),
                    new SortItem("[State]", "وضعیت", true),
                    new SortItem("SumAll", "جمع نهایی " + ValdaLor.Controls.CurrencyLabel.Currency, true),
        };

        // What the person owes at the end, as the person ledger (Moeen) runs it: the debt before and the debits less the credits.
        static string Balance = "(T1.PreDebt + T1.DebtorSum + T1.PaySum + T1.ChargeSum + T1.FactorSum - T1.CreditorSum - T1.ReceiveSum)";

        /// <summary>
        /// Each trio names the sources for one software family: the person source used after FROM,
        /// the sums subquery, and its first-date variant.
        /// </summary>
        static string Club_Filter = "[partSearchDebtorCreditor]";
        static string Club_FirstDate = "[partFirstDateDebtorCreditor]";
        static string Club_SumQuery = "[partSumDebebtorCreditor]";

        static string GameClub_Filter = "[partSearchDebtorCreditorGameClub]";
        static string GameClub_FirstDate = "[partFirstDateDebtorCreditorGameClub]";
        static string GameClub_SumQuery = "[partSumDebebtorCreditorGameClub]";

        static string Cash_Filter = "[partSearchDebtorCreditorCash]";
        static string Cash_FirstDate = "[partFirstDateDebtorCreditorCash]";
        static string Cash_SumQuery = "[partSumDebebtorCreditorCash]";
    }
}
