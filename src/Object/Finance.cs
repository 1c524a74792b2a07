/*
 * Loads Finance rows from an OLE DB database for one SearchFilter and can also compute a starting
 * balance. GetList uses Spec.Software to pick a set of stored command pieces and a balance
 * command. It joins the pieces at the checked positions into one command, adds person, bank, order
 * and date conditions, and reads each row into a Finance object. The shared connection is opened
 * through Utils.OpenConnection and Db.DbSoft is closed before the list is returned. SortItems
 * holds nine sort entries for the list.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Data.OleDb;
using System.Windows.Forms;
using Strings = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx;

namespace GalsaVia
{
    public class Finance: IEntity
    {
        /// <summary>
        /// Nine sort entries, each built from two fetched texts and a flag; the flag is true for
        /// five of them and false for four.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] 
        {
            new SortItem(Strings.ncWP2P1Ak3f(-(-1372560330) ^ 1372068074), Strings.ncWP2P1Ak3f(1211625749 ^ 1211541103), false),
            new SortItem(Strings.ncWP2P1Ak3f(1655537906 ^ 1655309248), Strings.ncWP2P1Ak3f(~1352715200 ^ -1352683179), false),
            new SortItem(Strings.ncWP2P1Ak3f(-362984229 ^ -363147365), Strings.ncWP2P1Ak3f(-1243181290 ^ -1243166100), true),
            new SortItem(Strings.ncWP2P1Ak3f(343455032 << 3 ^ -1547457226), Strings.ncWP2P1Ak3f(~269930051 ^ -269982182), true),
            new SortItem(Strings.ncWP2P1Ak3f(1041906418 ^ 1042135468), Strings.ncWP2P1Ak3f(~1352715200 ^ -1353109173), true),
            new SortItem(Strings.ncWP2P1Ak3f(392542568 << 1 ^ 785183166), Strings.ncWP2P1Ak3f(-619278057 + 1261563758 ^ 642712329), false),
            new SortItem(Strings.ncWP2P1Ak3f(-790874530 ^ -790993490), Strings.ncWP2P1Ak3f(-1098578512 ^ -1098624062), true),
            new SortItem(Strings.ncWP2P1Ak3f(2139167306 ^ 2139561796), Strings.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892975936), false),
            new SortItem(Strings.ncWP2P1Ak3f(-1310327410 << 3 ^ -1893175540), Strings.ncWP2P1Ak3f(199907608 - 1441315522 ^ -1241227154), true),
        };

        private int id;
        /// <summary>شماره</summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private string name;
        /// <summary>نام</summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string code;
        /// <summary>کد</summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string operationType;
        /// <summary>نوع عملیات حسابداری</summary>
        public string OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        private DateTime date;
        /// <summary>تاریخ</summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private string brief;
        /// <summary>شرح</summary>
        public string Brief
        {
            get { return brief; }
            set { brief = value; }
        }

        private string payType;
        /// <summary>نحوه پرداخت:نقد،چک، ...</summary>
        public string PayType
        {
            get { return payType; }
            set { payType = value; }
        }

        private string desc;
        /// <summary>توضیحات</summary>
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        private double price;
        /// <summary>مبلغ</summary>
        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// Set from the reader alongside Date, so each row carries two separate DateTime values.
        /// </summary>
        DateTime regTime;
        public DateTime RegTime
        {
            get { return this.regTime; }
            set { this.regTime = value; }
        }

        /// <summary>
        /// Fifteen command pieces shared by every product; GetList picks a subset of them, in an
        /// order that depends on the product.
        /// </summary>
        static string query1 = Strings.ncWP2P1Ak3f(-1310327410 << 3 ^ -1893175358);
        static string query2 = Strings.ncWP2P1Ak3f(1855723183 ^ 1855692579);
        static string query3 = Strings.ncWP2P1Ak3f(928553507 ^ 928978235);
        static string query4 = Strings.ncWP2P1Ak3f(-(1349518857) ^ -1350013631);
        static string query5 = Strings.ncWP2P1Ak3f(343455032 << 3 ^ -1547553974);
        static string query6 = Strings.ncWP2P1Ak3f(2147043308 ^ 2147411856);
        static string query7 = Strings.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294233636);
        static string query8 = Strings.ncWP2P1Ak3f(-579940827 ^ -580295399);
        static string query9 = Strings.ncWP2P1Ak3f(2062102009 << 4 ^ -1365938282);
        static string query10 = Strings.ncWP2P1Ak3f(-712411007 ^ -712061231);
        static string query11 = Strings.ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397648180);
        static string query12 = Strings.ncWP2P1Ak3f(1486667791 ^ 1486555671);
        static string query13 = Strings.ncWP2P1Ak3f(-1092018282 ^ -1091645534);
        static string query14 = Strings.ncWP2P1Ak3f(-1629600689 ^ -1629908417);
        static string query15 = Strings.ncWP2P1Ak3f(250288040 ^ 250399966);

        /// <summary>
        /// Returns one Finance per row read; the list is empty when the command matches nothing.
        /// preValue is always reset to zero first, and only gets a value when computePreValue is
        /// true and sf.BankID is set.
        /// </summary>
        public static List<Finance> GetList(SearchFilter sf, CheckedListBox.CheckedIndexCollection indices, bool computePreValue, ref double preValue)
        {
            List<Finance> list = new List<Finance>();

            string[] s = null;
            string s2 = "";
            // The order of each array matters: a checked index i selects s[i], so position 0 is
            // query1 for every listed product, but position 1 is query14 for Fitness and query3
            // for GameClub. Factor, Queue and AS leave s null and s2 empty.
            switch (Spec.Software)
            {
                case Constants.Softwares.Club:
                case Constants.Softwares.Academy:
                case Constants.Softwares.Fitness: s = new string[] { query1, query14, query9, query5, query3, query2, query15, query8, query6 }; s2 = Strings.ncWP2P1Ak3f(-1293007837 << 4 ^ 786640708); break;
                case Constants.Softwares.GameClub: s = new string[] { query1, query3, query5, query7, query2, query4, query6 }; s2 = Strings.ncWP2P1Ak3f(421882246 ^ 421665334); break;
                case Constants.Softwares.Charge: s = new string[] { query1, query14, query5, query10, query12, query2, query15, query6, query11, query13 }; s2 = Strings.ncWP2P1Ak3f(-(-1307812228) ^ 1307892594); break;
                case Constants.Softwares.Apartment:
                case Constants.Softwares.Building: s = new string[] { query1, query5, query10, query12, query2, query6, query11, query13 }; s2 = Strings.ncWP2P1Ak3f(-1721897305 ^ -1722117039); break;
                case Constants.Softwares.Factor:
                case Constants.Softwares.Queue:
                case Constants.Softwares.AS: break;
            }

            // The connection must be open before either scalar command or the reader runs; it is
            // closed once at the end.
            Utils.OpenConnection();
            preValue = 0;
            if (computePreValue)
            {
                // The starting balance has two parts: a base value for the bank, plus a second
                // scalar from s2 when a start date is given. For example, a base of 1000 and a
                // scalar of 250 give preValue 1250. Both results are unboxed straight to double,
                // so each query must return a double value.
                if (sf.BankID != null)
                {
                    string bankPreValueCmdText = string.Format(Strings.ncWP2P1Ak3f(~2053644120 ^ -2054036691), sf.BankID);
                    preValue = (double)Data.DBUtils.ExExecScalarCmd(bankPreValueCmdText);

                    if (sf.DateFrom != null)
                    {
                        // s2 is the balance command chosen above for this product. Its two
                        // parameters are bound in order: the start date with the time part
                        // removed, then the bank id.
                        OleDbCommand cmd = new OleDbCommand(s2, Db.DbSoft);
                        cmd.Parameters.AddWithValue(Strings.ncWP2P1Ak3f(-619278057 + 1261563758 ^ 642680009), sf.DateFrom.Value.Date);
                        cmd.Parameters.AddWithValue(Strings.ncWP2P1Ak3f(1119706080 ^ 1119541586), sf.BankID);
                        preValue = preValue + (double)cmd.ExecuteScalar();
                    }
                }
            }

            // The command is assembled step by step: opening text, the selected pieces each
            // followed by a separator, then the filter conditions, the closing text, the sort
            // order and the date range.
            string allCmdText = Strings.ncWP2P1Ak3f(-1224953788 ^ -1224896914);
            foreach (int i in indices)
            {
                allCmdText = allCmdText + s[i] + Strings.ncWP2P1Ak3f(394231522 ^ 394150020);
            }
            // Removes the last ten characters, which cuts the text added after the final selected
            // piece when that text is ten characters long.
            allCmdText = allCmdText.Substring(0, allCmdText.Length - 10);
            allCmdText = allCmdText + Strings.ncWP2P1Ak3f(560122816 ^ 560285954);
            // The person and bank conditions are added only when their filter values are non-null.
            // The values are written into the command text with string.Format rather than bound as
            // parameters.
            allCmdText = allCmdText + ((sf.PersonID == null) ? "" : string.Format(Strings.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740945358), sf.PersonID));
            allCmdText = allCmdText + ((sf.BankID == null) ? "" : string.Format(Strings.ncWP2P1Ak3f(1739621113 ^ 1740046351), sf.BankID));
            allCmdText = allCmdText + Strings.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2014314280);
            allCmdText = allCmdText + sf.GetAdOrderCommand(Strings.ncWP2P1Ak3f(-1033381340 ^ -1033773358), false);
            // Utils.GetDateCmd builds the command that is executed from the finished text, the
            // fetched column text and the optional DateFrom and DateTo bounds.
            OleDbCommand cmd1 = Utils.GetDateCmd(allCmdText, Strings.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456380310), sf.DateFrom, sf.DateTo);
            OleDbDataReader reader = cmd1.ExecuteReader();
            while (reader.Read())
            {
                Finance f = new Finance();
                // Rows read here are always given ID 0.
                f.ID = 0;
                f.Name = reader[Strings.ncWP2P1Ak3f(2147043308 ^ 2147423260)].ToString();
                f.RegTime = (DateTime)reader[Strings.ncWP2P1Ak3f(-807699728 ^ -807601712)];
                f.Code = reader[Strings.ncWP2P1Ak3f(1330756942 << 6 ^ -731328334)].ToString();
                f.OperationType = reader[Strings.ncWP2P1Ak3f(1720293416 ^ 1720589160)].ToString();
                f.Date = (DateTime)reader[Strings.ncWP2P1Ak3f(1561441340 << 1 ^ -1171952498)];
                f.Brief = reader[Strings.ncWP2P1Ak3f(-1310327410 << 3 ^ -1893175506)].ToString();
                // The pay column is read as an int and turned into display text by
                // Utils.GetPayText.
                f.PayType = Utils.GetPayText((int)reader[Strings.ncWP2P1Ak3f(-2082832922 << 1 ^ 129202338)]);
                f.Desc = reader[Strings.ncWP2P1Ak3f(1748277752 >> 2 ^ 436937584)].ToString();
                // Price is unboxed straight to double, so the column must hold a double value.
                f.Price = (double)reader[Strings.ncWP2P1Ak3f(2093694743 ^ 2093792363)];

                list.Add(f);
            }

            // The reader is closed before the connection it uses.
            reader.Close();
            Db.DbSoft.Close();

            return list;
        }
    }
}
