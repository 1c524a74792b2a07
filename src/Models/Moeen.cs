/*
 * Reads rows through OLE DB into Moeen objects and gives each one a running balance and a state
 * string. GetList picks a pair of command texts by Spec.Software and wraps them in the SELECT_CMD
 * and SUM_CMD templates. When an id is given it computes an opening balance into the caller's
 * preDebt. It then reads the list rows in order, adding one numeric column and subtracting another
 * on each row. The shared connection Db.DbSoft is opened through Utils.OpenConnection before any
 * query and closed at the end, and every command and column text comes from EncryptedStrings.Get
 * at run time.
 */
namespace GalsaVia
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A plain data holder whose values are set either by the constructors or by GetList while it
    /// reads a row.
    /// </summary>
    public class Moeen : IEntity
    {
        private int _ID;
        private string _Name;
        private DateTime _Date;
        private string _DocNo;
        private string _Desc;
        private string _ExtraDesc;
        private double _Creditor;
        private double _Debtor;
        private string _State;
        /// <summary>
        /// The running balance after this row, not the row's own amount; GetList fills it from the
        /// accumulated sum.
        /// </summary>
        private double _Remain;
        /// <summary>
        /// Static initializers run in declaration order, so these piece fields must stay above the
        /// combined fields that concatenate them further down.
        /// </summary>
        private static string SELECT_CMD = EncryptedStrings.Get(397392513 ^ 396869285);
        private static string SUM_CMD = EncryptedStrings.Get(-1098578512 ^ -1098710398);
        private static string FLAT_PART1 = EncryptedStrings.Get(-493196704 << 5 ^ 1397049862);
        private static string FLAT_SUM_PART1 = EncryptedStrings.Get(-285022052 ^ -284496074);
        private static string FLAT_PART2 = EncryptedStrings.Get(-1210544423 ^ -1211070833);
        private static string FLAT_SUM_PART2 = EncryptedStrings.Get(1119706080 ^ 1119179254);
        private static string COMMON_PART1 = EncryptedStrings.Get(unchecked(265101464 + 117109531) ^ 381688079);
        private static string COMMON_SUM_PART1 = EncryptedStrings.Get(unchecked(15396186 + -1059967766) ^ -1045096928);
        private static string COMMON_PART2 = EncryptedStrings.Get(403159576 ^ 403683100);
        private static string COMMON_SUM_PART2 = EncryptedStrings.Get(-1243181290 ^ -1242660502);
        private static string EVENT_PART2 = EncryptedStrings.Get(-391236510 ^ 1805719359 ^ -2096681909);
        private static string EVENT_SUM_PART2 = EncryptedStrings.Get(~269930051 ^ -270458618);
        private static string EVENT_PART1 = EncryptedStrings.Get(-1243181290 ^ -1242653062);
        private static string EVENT_SUM_PART1 = EncryptedStrings.Get(unchecked(-945518101 + 1217821261) ^ 271781934);
        private static string GROUP_EVENT_PART = EncryptedStrings.Get(1893274966 ^ 1892745420);
        private static string GROUP_EVENT_SUM_PART = EncryptedStrings.Get(1211625749 ^ 1212147233);
        private static string CHARGE_PART1 = EncryptedStrings.Get(-(1596568642) ^ -1596042328);
        private static string CHARGE_SUM_PART1 = EncryptedStrings.Get(-(1919101810) ^ -1919628988);
        private static string CHARGE_PART2 = EncryptedStrings.Get(-(-1372560330) ^ 1372044174);
        private static string CHARGE_SUM_PART2 = EncryptedStrings.Get(1348795338 ^ 1349311936);
        /// <summary>
        /// Joins the FLAT, COMMON and EVENT pieces with separator strings. A piece declared below
        /// this line would still be null here, and string.Concat would silently treat it as empty
        /// text.
        /// </summary>
        private static string FLAT_EVENT = string.Concat(new string[] { FLAT_PART1, EncryptedStrings.Get(394231522 ^ 394150020), FLAT_PART2, EncryptedStrings.Get(611255763 ^ 611204021), COMMON_PART1, EncryptedStrings.Get(-1413060105 + -176717863 ^ -1589848138), COMMON_PART2, EncryptedStrings.Get(-(-1307812228) ^ 1307746274), EVENT_PART1, EncryptedStrings.Get(1113703781 ^ 1113651971), EVENT_PART2 });
        /// <summary>
        /// Mirrors FLAT_EVENT piece for piece, using the SUM pieces in the same order.
        /// </summary>
        private static string FLAT_EVENT_SUM = string.Concat(new string[] { FLAT_SUM_PART1, EncryptedStrings.Get(-493196704 << 5 ^ 1397518950), FLAT_SUM_PART2, EncryptedStrings.Get(-1342649540 << 5 ^ -15181338), COMMON_SUM_PART1, EncryptedStrings.Get(-234761842 ^ -234819608), COMMON_SUM_PART2, EncryptedStrings.Get(1708605948 ^ 1708556186), EVENT_SUM_PART1, EncryptedStrings.Get(972010205 ^ 971934907), EVENT_SUM_PART2 });
        /// <summary>
        /// Leaves out the FLAT pieces, so the GameClub case uses only the COMMON pieces plus its
        /// own group part.
        /// </summary>
        private static string GROUP_EVENT = string.Concat(new string[] { COMMON_PART1, EncryptedStrings.Get(unchecked(-1413060105 + -176717863) ^ -1589848138), COMMON_PART2, EncryptedStrings.Get(-391236510 ^ 1805719359 ^ -2096227013), GROUP_EVENT_PART });
        private static string GROUP_EVENT_SUM = string.Concat(new string[] { COMMON_SUM_PART1, EncryptedStrings.Get(unchecked(1605875128 + 1993359360) ^ -695809058), COMMON_SUM_PART2, EncryptedStrings.Get(-72159774 ^ -72100988), GROUP_EVENT_SUM_PART });
        /// <summary>
        /// Has the same shape as FLAT_EVENT, with the CHARGE pieces in place of the EVENT pieces.
        /// </summary>
        private static string FLAT_CHARGE = string.Concat(new string[] { FLAT_PART1, EncryptedStrings.Get(unchecked(-744926958 + -1536218338) ^ 2013872726), FLAT_PART2, EncryptedStrings.Get(~197485911 ^ -197417778), COMMON_PART1, EncryptedStrings.Get(1708605948 ^ 1708556186), COMMON_PART2, EncryptedStrings.Get(~-2131818064 ^ 2131871785), CHARGE_PART1, EncryptedStrings.Get(-391236510 ^ 1805719359 ^ -2096227013), CHARGE_PART2 });
        private static string FLAT_CHARGE_SUM = string.Concat(new string[] { FLAT_SUM_PART1, EncryptedStrings.Get(28852432 ^ 28933814), FLAT_SUM_PART2, EncryptedStrings.Get(237543304 << 2 ^ 950222918), COMMON_SUM_PART1, EncryptedStrings.Get(-(-2135197620) ^ 2135275986), COMMON_SUM_PART2, EncryptedStrings.Get(2062102009 << 4 ^ -1366040074), CHARGE_SUM_PART1, EncryptedStrings.Get(-491027788 << 6 ^ -1360948378), CHARGE_SUM_PART2 });
        /// <summary>
        /// Eight entries, each created with true as its third argument. The first argument of the
        /// second entry uses the same EncryptedStrings key that GetList passes to Utils.GetDateCmd.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] {
            new SortItem(EncryptedStrings.Get(-318324746 ^ -318662922), EncryptedStrings.Get(467810303 << 5 ^ 2085070484), true),
            new SortItem(EncryptedStrings.Get(-318324746 ^ -318719232), EncryptedStrings.Get(-(1349518857) ^ -1349603759), true),
            new SortItem(EncryptedStrings.Get(-72159774 ^ -72030030), EncryptedStrings.Get(-539482123 << 4 ^ -41649650), true),
            new SortItem(EncryptedStrings.Get(394231522 ^ 393837548), EncryptedStrings.Get(-(-2064263428) ^ 2064395376), true),
            new SortItem(EncryptedStrings.Get(-(470301112) ^ -470695068), EncryptedStrings.Get(-2145871869 ^ -691010205 ^ 1456379934), true),
            new SortItem(EncryptedStrings.Get(711970666 ^ 711576106), EncryptedStrings.Get(-299427235 >> 2 ^ -74464501), true),
            new SortItem(EncryptedStrings.Get(-(161754432) ^ -161622146), EncryptedStrings.Get(unchecked(1605875128 + 1993359360) ^ -696127372), true),
            new SortItem(EncryptedStrings.Get(972010205 ^ 971618055), EncryptedStrings.Get(~1352715200 ^ -1353109035), true)
         };

        public Moeen()
        {
        }

        /// <summary>
        /// Sets only ID and Name, so every other value keeps its default: 0 for the amounts, null
        /// for the strings and DateTime's default for Date.
        /// </summary>
        public Moeen(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        /// <summary>
        /// preDebt must refer to an object, because it is written in the Club branch and when id is
        /// given, and its Remain is always read as the starting sum. When id is null and the
        /// software is not one of the Club-type kinds, whatever Remain the caller put in preDebt
        /// becomes the opening balance. groupID and id are optional filters, and from and to go to
        /// Utils.GetDateCmd.
        /// </summary>
        public static List<Moeen> GetList(int? id, int? groupID, ref Moeen preDebt, DateTime? from, DateTime? to)
        {
            var list = new List<Moeen>();
            var sumCmd = "";
            var listCmd = "";
            switch (Spec.Software)
            {
                // For these three kinds the opening balance is reset to 0. This matters only when
                // id is null, since an id overwrites Remain below.
                case Constants.Softwares.Club:
                case Constants.Softwares.Academy:
                case Constants.Softwares.Fitness:
                    preDebt.Remain = 0;
                    sumCmd = FLAT_EVENT_SUM;
                    listCmd = FLAT_EVENT;
                    break;

                case Constants.Softwares.GameClub:
                    sumCmd = GROUP_EVENT_SUM;
                    listCmd = GROUP_EVENT;
                    break;

                case Constants.Softwares.Charge:
                case Constants.Softwares.Apartment:
                case Constants.Softwares.Building:
                    sumCmd = FLAT_CHARGE_SUM;
                    listCmd = FLAT_CHARGE;
                    break;
            }

            // If Spec.Software matches none of the cases, both command texts stay empty and only
            // the templates themselves are formatted and run.
            listCmd = string.Format(SELECT_CMD, listCmd);
            sumCmd = string.Format(SUM_CMD, sumCmd);
            // Must run before the scalar queries and the reader below, which all use the shared
            // Db.DbSoft connection.
            Utils.OpenConnection();

            if (id != null)
            {
                // This state is only provisional; it is replaced below once the opening balance is
                // known.
                preDebt.State = EncryptedStrings.Get(-(-2064263428) ^ 2064263004);
                // The scalar result is cast to double and negated, so a returned 300 becomes an
                // opening balance of -300. The id is appended to the command text as a number.
                preDebt.Remain = (double) Data.DBUtils.ExExecScalarCmd(EncryptedStrings.Get(-1342649540 << 5 ^ -15637310) + id) * -1;
                // Without a start date the opening balance is only the negated scalar; with one,
                // the sum command is also run and its result is added.
                if(from != null)
                {
                    sumCmd = sumCmd + EncryptedStrings.Get(-1092018282 ^ -1092543440) + id.Value + EncryptedStrings.Get(-(161754432) ^ -162279154);
                    OleDbCommand cmd1 = new OleDbCommand(sumCmd, Db.DbSoft);
                    // Only the date part of from is bound, so a start value with a time of day is
                    // passed as midnight of that same day.
                    cmd1.Parameters.AddWithValue(EncryptedStrings.Get(-(1919101810) ^ -1919233854), from.Value.Date);
                    preDebt.Remain += (double) cmd1.ExecuteScalar();
                }

                // Values within 1 of zero in either direction count as the first state, so -0.5
                // and 0.9 both get it. -1 takes the negative state and 1 takes the last one.
                if (Math.Abs(preDebt.Remain) < 1)
                 preDebt.State = EncryptedStrings.Get(560122816 ^ 560121240);
                else if (preDebt.Remain < 0)
                    preDebt.State = EncryptedStrings.Get(-102883049 ^ -103275161);
                else
                    preDebt.State = EncryptedStrings.Get(~-1834898174 ^ 1834505889);
            }

            // The group and id filters are added only when those values are given, and an empty
            // string is inserted otherwise; the closing text is always appended. The result, a
            // column key and the from and to values go to Utils.GetDateCmd.
            OleDbCommand cmd = Utils.GetDateCmd(listCmd + EncryptedStrings.Get(-1098578512 ^ -1098636030) + (groupID == null ? "" : EncryptedStrings.Get(-(-1514057073) ^ 1513837501) + groupID.Value + EncryptedStrings.Get(1655537906 ^ 1655480366)) + (id == null ? "" : EncryptedStrings.Get(-280787028 ^ -280594082) + id.Value + EncryptedStrings.Get(-1629600689 ^ -1629526893)) + EncryptedStrings.Get(unchecked(15396186 + -1059967766) ^ -1045096004), EncryptedStrings.Get(-318324746 ^ -318719232), from, to);
            OleDbDataReader rd = cmd.ExecuteReader();
            // The running sum starts from the opening balance. With Remain 100 and a first row
            // whose added column is 50 and subtracted column is 200, that row gets Remain -50 and
            // the negative state.
            var sum = preDebt.Remain;

            while (rd.Read())
            {
                // The text columns go through ToString, while ID, Date and the two amounts are
                // cast directly from the reader value.
                var o = new Moeen
                {
                    ID = (int) rd[EncryptedStrings.Get(250288040 ^ 250228384)],
                    Name = rd[EncryptedStrings.Get(-(-1763026074) ^ 1762823578)].ToString(),
                    Date = (DateTime) rd[EncryptedStrings.Get(2088585626 ^ 2088455532)],
                    DocNo = rd[EncryptedStrings.Get(882741384 ^ 1741962116 ^ 1397730824)].ToString(),
                    Desc = rd[EncryptedStrings.Get(unchecked(-1379972000 + -1240944621) ^ 1673656701)].ToString(),
                    ExtraDesc = rd[EncryptedStrings.Get(-(-857573120) ^ 857440796)].ToString(),
                    Creditor = (double) rd[EncryptedStrings.Get(2078388615 ^ 2078782635)],
                    Debtor = (double) rd[EncryptedStrings.Get(unchecked(15396186 + -1059967766) ^ -1044701436)],
                    State = EncryptedStrings.Get(unchecked(-619278057 + 1261563758) ^ 642289373)
                };
                // Rows are summed in the order the reader returns them, so each Remain depends on
                // every earlier row as well as on the opening balance.
                sum = sum + (double) rd[EncryptedStrings.Get(1145782423 >> 6 ^ 18294830)] - (double) rd[EncryptedStrings.Get(928553507 ^ 928948067)];
                o.Remain = sum;
                // Uses the same thresholds as the opening balance: a magnitude under 1 first, then
                // negative, then the rest.
                if (Math.Abs(sum) < 1)
                 o.State = EncryptedStrings.Get(1748277752 >> 2 ^ 437069862);
                else if (sum < 0)
                    o.State = EncryptedStrings.Get(-(-450156614) ^ 450026550);
                else
                    o.State = EncryptedStrings.Get(-280787028 ^ -280656912);

                list.Add(o);
            }

            // The reader is closed before the connection it reads from.
            rd.Close();
            // Closes the shared connection that OpenConnection opened at the start of this method.
            Db.DbSoft.Close();
            return list;
        }

        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }

        public string DocNo
        {
            get
            {
                return this._DocNo;
            }
            set
            {
                this._DocNo = value;
            }
        }

        public string Desc
        {
            get
            {
                return this._Desc;
            }
            set
            {
                this._Desc = value;
            }
        }

        public string ExtraDesc
        {
            get
            {
                return this._ExtraDesc;
            }
            set
            {
                this._ExtraDesc = value;
            }
        }

        public double Creditor
        {
            get
            {
                return this._Creditor;
            }
            set
            {
                this._Creditor = value;
            }
        }

        public double Debtor
        {
            get
            {
                return this._Debtor;
            }
            set
            {
                this._Debtor = value;
            }
        }

        /// <summary>
        /// Holds the state string set in the object initializer until GetList replaces it with one
        /// chosen from Remain's size and sign.
        /// </summary>
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                this._State = value;
            }
        }

        /// <summary>
        /// For list rows this is the balance after the row. For preDebt it is the opening balance
        /// that the first row starts from.
        /// </summary>
        public double Remain
        {
            get
            {
                return this._Remain;
            }
            set
            {
                this._Remain = value;
            }
        }
    }
}
