/*
 * Runs account-entry queries for one person or for everyone and turns the rows into a list of
 * entries, each carrying a running balance and a state label. The query text is built once, when
 * the class loads, from paired fragment strings. GetList picks the total-and-rows pair that fits
 * the configured product family and wraps each in its outer format string. It can also compute an
 * opening balance into the caller's preDebt object, which then seeds the balance carried from row
 * to row. GetList opens the connection at the start and closes Db.DbSoft before it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Data.OleDb;

using GalsaVia.Data;
namespace GalsaVia
{
    public class MoeenHesab : IEntity
    {
        /// <summary>
        /// Outer format strings: GetList passes the assembled total query or row query to
        /// string.Format as argument {0}.
        /// </summary>
        private static string listQueryFormat = EncryptedStrings.Get(-1046987795 ^ -1046594077);
        private static string sumQueryFormat = EncryptedStrings.Get(2093694743 ^ 2093824037);
        /// <summary>
        /// Fragments come in parallel pairs, one for the row (list) query and one for the total
        /// (sum) query, so each family's two queries are built from matching pieces.
        /// </summary>
        private static string listPart1 = EncryptedStrings.Get(1855723183 ^ 1855594115);
        private static string sumPart1 = EncryptedStrings.Get(2088585626 ^ 2088452762);
        private static string listPart2 = EncryptedStrings.Get(-1546281395 ^ -1546414621);
        private static string sumPart2 = EncryptedStrings.Get(-712411007 ^ -712018229);
        /// <summary>
        /// Extra fragment used only by the game club queries.
        /// </summary>
        private static string listGameClubPart = EncryptedStrings.Get(-1596568642 ^ -1596963472);
        private static string sumGameClubPart = EncryptedStrings.Get(-1098578512 ^ -1098705666);
        private static string listPart3 = EncryptedStrings.Get(-1723319605 >> 6 ^ -27053795);
        private static string sumPart3 = EncryptedStrings.Get(unchecked(1060743752 + 1275199655) ^ -1958887767);
        /// <summary>
        /// Charge fragments: the charge queries use these two in place of part 3.
        /// </summary>
        private static string listChargePart1 = EncryptedStrings.Get(-1823935087 << 2 ^ 1294320276);
        private static string sumChargePart1 = EncryptedStrings.Get(1486995159 ^ 1487382967);
        private static string listChargePart2 = EncryptedStrings.Get(1739621113 ^ 1740020449);
        private static string sumChargePart2 = EncryptedStrings.Get(2017714843 ^ 2017851637);
        private static string listPart4 = EncryptedStrings.Get(unchecked(-945518101 + 1217821261) ^ 272441030);
        private static string sumPart4 = EncryptedStrings.Get(unchecked(-1355624293 + 1888212877) ^ 532198626);
        private static string listPart5 = EncryptedStrings.Get(-1046987795 ^ -1046600071);
        private static string sumPart5 = EncryptedStrings.Get(~2053644120 ^ -2054029369);

        /// <summary>
        /// Each query joins its fragments in a fixed order with separator strings between them; the
        /// club pair uses parts 1 to 5.
        /// </summary>
        private static string clubListQuery = string.Concat(new string[] { listPart1, EncryptedStrings.Get(-865083617 ^ -865148551), listPart2, EncryptedStrings.Get(-280787028 ^ -280839734), listPart3, EncryptedStrings.Get(1629582364 ^ 1629506170), listPart4, EncryptedStrings.Get(1748277752 >> 2 ^ 437000216), listPart5 });
        private static string clubSumQuery = string.Concat(new string[] { sumPart1, EncryptedStrings.Get(1145782423 >> 6 ^ 17830756), sumPart2, EncryptedStrings.Get(-1709568746 ^ -1709493392), sumPart3, EncryptedStrings.Get(-1210544423 ^ -1210470209), sumPart4, EncryptedStrings.Get(unchecked(626136583 - -1291581500) ^ 1917792293), sumPart5 });
        /// <summary>
        /// Same layout as the club pair, with the game club fragment inserted before part 3.
        /// </summary>
        private static string gameClubListQuery = string.Concat(new string[] { listPart1, EncryptedStrings.Get(1763026074 ^ 1762958076), listPart2, EncryptedStrings.Get(-1707417805 ^ -1707351723), listGameClubPart, EncryptedStrings.Get(-539482123 << 4 ^ -41729738), listPart3, EncryptedStrings.Get(unchecked(1667085288 - -443183811) ^ 2110331085), listPart4, EncryptedStrings.Get(-1293007837 << 4 ^ 786791510), listPart5 });
        private static string gameClubSumQuery = string.Concat(new string[] { sumPart1, EncryptedStrings.Get(-1546281395 ^ -1546346453), sumPart2, EncryptedStrings.Get(-796439750 >> 4 ^ -49722667), sumGameClubPart, EncryptedStrings.Get(unchecked(1060743752 + 1275199655) ^ -1959095159), sumPart3, EncryptedStrings.Get(-234761842 ^ -234819608), sumPart4, EncryptedStrings.Get(-1031124722 ^ -1031047320), sumPart5 });
        /// <summary>
        /// Same layout as the club pair, but part 3 is replaced by the two charge fragments.
        /// </summary>
        private static string chargeListQuery = string.Concat(new string[] { listPart1, EncryptedStrings.Get(-1046987795 ^ -1046936181), listPart2, EncryptedStrings.Get(1748277752 >> 2 ^ 437000216), listChargePart1, EncryptedStrings.Get(857573120 ^ 857520486), listChargePart2, EncryptedStrings.Get(-826751258 ^ -826673024), listPart4, EncryptedStrings.Get(1119706080 ^ 1119643014), listPart5 });
        private static string chargeSumQuery = string.Concat(new string[] { sumPart1, EncryptedStrings.Get(201090158 ^ 201153032), sumPart2, EncryptedStrings.Get(985509143 ^ 985437041), sumChargePart1, EncryptedStrings.Get(-790874530 ^ -790820808), sumChargePart2, EncryptedStrings.Get(1514057073 ^ 1514115863), sumPart4, EncryptedStrings.Get(unchecked(-1379972000 + -1240944621) ^ 1673970197), sumPart5 });
        #region var
        private int id;
        private string name;
        private DateTime date;
        private string docNo;
        private string desc;
        private string extraDesc;
        private double creditor;
        private double debtor;
        private string state;
        /// <summary>
        /// Balance after this entry; for the preDebt object it is the opening balance.
        /// </summary>
        private double remain;
        #endregion

        #region property
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public string DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
        public string ExtraDesc
        {
            get { return extraDesc; }
            set { extraDesc = value; }
        }
        public double Creditor
        {
            get { return creditor; }
            set { creditor = value; }
        }
        public double Debtor
        {
            get { return debtor; }
            set { debtor = value; }
        }
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        #endregion

        public MoeenHesab()
        {

        }
        /// <summary>
        /// Only ID and Name are set; the date stays DateTime.MinValue, the strings stay null and
        /// the amounts stay zero.
        /// </summary>
        public MoeenHesab(int id, string name)
        {
            this.ID = id;
            this.Name = name;

        }
        #region static
        /// <param name="id">برای دادن کد افراد</param>
        /// <param name="computepreDebt">برای محاسبه پیش مانده در موقع گزارشات</param>
        public static List<MoeenHesab> GetList(int? id, bool computepreDebt, ref MoeenHesab preDebt, DateTime? from, DateTime? to)
        {
            // item1 holds the total query and item2 the row query. preDebt must be non-null even
            // when id is null, because its Remain seeds the running balance further down.
            List<MoeenHesab> list = new List<MoeenHesab>();
            string item1 = "";
            string item2 = "";

            // If Spec.Software matches none of these cases, both queries stay empty and only the
            // outer format strings are run.
            switch (Spec.Software)
            {
                case Constants.Softwares.Academy:
                case Constants.Softwares.Fitness:
                case Constants.Softwares.Club:
                    item1 = clubSumQuery;
                    item2 = clubListQuery;
                    break;
                case Constants.Softwares.GameClub:
                    item1 = gameClubSumQuery;
                    item2 = gameClubListQuery;
                    break;
                case Constants.Softwares.Charge:
                case Constants.Softwares.Apartment:
                case Constants.Softwares.Building:
                    item1 = chargeSumQuery;
                    item2 = chargeListQuery;
                    break;
            }

            item2 = string.Format(listQueryFormat, item2);
            item1 = string.Format(sumQueryFormat, item1);

            Utils.OpenConnection();
            // An opening balance is computed only for a given id; otherwise preDebt is left as the
            // caller passed it.
            if (id != null)
            {
                // A default label is set first, so an opening balance of exactly zero keeps it.
                preDebt.State = EncryptedStrings.Get(985509143 ^ 985506639);
                if (computepreDebt)
                {
                    // Base amount from a scalar query keyed by id; the cast unboxes, so the result
                    // must come back as a boxed double.
                    preDebt.Remain = (double)DBUtils.ExExecScalarCmd(string.Format(EncryptedStrings.Get(882741384 ^ 1741962116 ^ 1397729414), id));
                    if (from != null)
                    {
                        // When a start date is given, the total query is narrowed to this id and
                        // bound to the date part of from, and its result is added to the base
                        // amount. Without from, only the base amount counts.
                        item1 += string.Format(EncryptedStrings.Get(unchecked(-1413060105 + -176717863) ^ -1589908948), id.Value);
                        OleDbCommand preDebtCmd = new OleDbCommand(item1, Db.DbSoft);
                        preDebtCmd.Parameters.AddWithValue(EncryptedStrings.Get(1041906418 ^ 1042038462), from.Value.Date);
                        preDebt.Remain += (double)preDebtCmd.ExecuteScalar();
                    }
                    // Positive and negative balances get different labels; exactly zero keeps the
                    // default set above.
                    if (preDebt.Remain > 0)
                    {
                        preDebt.State = EncryptedStrings.Get(1230319261 ^ 1230187201);
                    }
                    else if (preDebt.Remain < 0)
                    {
                        preDebt.State = EncryptedStrings.Get(1230319261 ^ 1230187245);
                    }
                }
            }
            // The row command is the list query with an id filter appended only when id has a
            // value. Applying from and to is left to Utils.GetDateCmd, which also receives a
            // column-name string.
            OleDbCommand cmd = Utils.GetDateCmd(item2 + EncryptedStrings.Get(-2082832922 << 1 ^ 129171276) + (id == null ? "" : string.Format(EncryptedStrings.Get(-2042562541 ^ -2042168189), id.Value)) + EncryptedStrings.Get(-1629600689 ^ -1629994873), EncryptedStrings.Get(-470301112 ^ -470695234), from, to);
            OleDbDataReader dr = cmd.ExecuteReader();
            // The running balance starts at the opening balance, or at whatever Remain the
            // caller's preDebt held if none was computed. Rows are summed in the order the reader
            // returns them.
            double currRemain = preDebt.Remain;
            while (dr.Read())
            {
                MoeenHesab item = new MoeenHesab
                {
                    ID = (int)dr[EncryptedStrings.Get(-299427235 >> 2 ^ -74681855)],
                    Name = dr[EncryptedStrings.Get(-1098578512 ^ -1098855692)].ToString(),
                    Date = (DateTime)dr[EncryptedStrings.Get(-1349518857 ^ -1349911295)],
                    DocNo = dr[EncryptedStrings.Get(1307812228 ^ 1307944064)].ToString(),
                    Desc = dr[EncryptedStrings.Get(-2082832922 << 1 ^ 129171138)].ToString(),
                    ExtraDesc = dr[EncryptedStrings.Get(unchecked(777911761 - -9115243) ^ 787419424)].ToString(),
                    Creditor = (double)dr[EncryptedStrings.Get(2078388615 ^ 2078782635)],
                    Debtor = (double)dr[EncryptedStrings.Get(-539482123 << 4 ^ -41649648)],
                    State = EncryptedStrings.Get(unchecked(-1355624293 + 1888212877) ^ 532588144)
                };
                // Each row adds its first amount column and subtracts its second. For example,
                // starting at 100, a row with 50 and 80 gives 70, which is positive. A following
                // row with 0 and 120 then gives -50, which is negative.
                currRemain += (double)dr[EncryptedStrings.Get(1338190274 << 6 ^ -255035988)] - (double)dr[EncryptedStrings.Get(-234761842 ^ -234367794)];
                item.Remain = currRemain;
                // Zero keeps the label set in the initializer; positive and negative balances
                // replace it.
                if (currRemain > 0)
                {
                    item.State = EncryptedStrings.Get(1230319261 ^ 1230187201);
                }
                else if (currRemain < 0)
                {
                    item.State = EncryptedStrings.Get(unchecked(-619278057 + 1261563758) ^ 642680053);
                }
                list.Add(item);
            }
            // The reader is closed before the connection, and the connection is closed on every
            // normal return.
            dr.Close();
            Db.DbSoft.Close();
            return list;
        }
        #endregion

        /// <summary>
        /// Eight sort choices, each made of two strings and a true flag.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[]
        {
            new SortItem(EncryptedStrings.Get(unchecked(199907608 - 1441315522) ^ -1241231086), EncryptedStrings.Get(394231522 ^ 394143888), true),
            new SortItem(EncryptedStrings.Get(-86966822 << 3 ^ -696128986), EncryptedStrings.Get(2088585626 ^ 2088508988), true),
            new SortItem(EncryptedStrings.Get(985509143 ^ 985376839), EncryptedStrings.Get(711970666 ^ 711576116), true),
            new SortItem(EncryptedStrings.Get(1542203987 << 1 ^ -1210166872), EncryptedStrings.Get(-712411007 ^ -712016395), true),
            new SortItem(EncryptedStrings.Get(1145782423 >> 6 ^ 18294830), EncryptedStrings.Get(1827379120 ^ 1827508942), true),
            new SortItem(EncryptedStrings.Get(711970666 ^ 711576106), EncryptedStrings.Get(~1352715200 ^ -1353109085), true),
            new SortItem(EncryptedStrings.Get(-2145871869 ^ -691010205 ^ 1456380126), EncryptedStrings.Get(1338190274 << 6 ^ -255036084), true),
            new SortItem(EncryptedStrings.Get(-1383761204 ^ -1383891178), EncryptedStrings.Get(397392513 ^ 397000555), true)
        };
    }
}
