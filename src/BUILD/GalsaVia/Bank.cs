/*
 * Reads and writes bank accounts through the shared OleDb connection Db.DbSoft. Balances come from
 * joining Bank with the v_BankLog view and adding saldo to FirstAmount. LoadItem maps such full
 * rows, while the sum lists build Bank objects holding only id, name and a per-bank total from
 * Pay, Receive, CostCharge or Income inside a date range. Writes go through GetDbList, which turns
 * a Bank into DBQueryField entries for DBUtils. Most methods call Utils.OpenConnection and close
 * Db.DbSoft before returning, while CanDelete and HasTransfer use the ConnStateOpen and
 * CloseStateOpened pair instead. SetDefault and GetDefault share the Default flag, and Delete can
 * run CanDelete first.
 */
namespace GalsaVia {
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using ValdaLor.Classes;
    using ValdaLor.Code;

using GalsaVia.Data;
    public class Bank : IEntity {
        public const string TABLE_NAME = "Bank";

        // The bank report's columns, in the order of its rows.
        public static SortItem[] SortItems = new SortItem[]{
            new SortItem("b.RegTime", "زمان ثبت", false),
            new SortItem("b.[Name]", "نام بانک", true),
            new SortItem("b.FirstAmount", "موجودی اولیه", true),
            new SortItem("b.No", "شماره حساب", true),
            new SortItem("b.Cart", "شماره کارت", false),
            new SortItem("b.Shaba", "شماره شبا", false),
            new SortItem("b.[Desc]", "توضیحات", false),
            new SortItem("Amount", "موجودی", true)};

        public int ID { get; set; }
        public string Name { get; set; }
        public double FirstAmount { get; set; }
        /// <summary>
        /// Current balance, read from a query's Amount column as v_BankLog saldo plus FirstAmount;
        /// the sum lists leave it at zero.
        /// </summary>
        public double Amount { get; set; }
        public string No { get; set; }
        public string Cart { get; set; }
        public string Shaba { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// 1 marks the default bank and 0 any other; SetDefault keeps a single 1, and LoadItem
        /// reads a null column as 1.
        /// </summary>
        public int Default { get; set; }
        public bool Status { get; set; }
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public User UserInfo { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// Set only by the Get...SumList methods, holding the total from one joined table within
        /// the filter's date range.
        /// </summary>
        public double SumPrice { get; set; }

        public Bank() { }

        public Bank(int id, string name) {
            this.ID = id;
            this.Name = name;
            // Bank id 0 gets a fixed suffix appended to its name; CanDelete also reports id 0 as
            // BankDeleteState.Default, so this row is handled as the built-in bank.
            if (this.ID == 0) {
                this.Name = name + " پیش فرض";
            }
        }
        /// <summary>
        /// Builds a SELECT clause with no FROM, and callers append the rest. fields[0] is always
        /// written first and the loop starts at 1, so step[0] is never read. Example for Charge:
        /// steps 1,2,3,4,7,8 give "SELECT  b.id, b.[Name], b.FirstAmount, b.No, b.Cart,
        /// b.[Default], b.Status". Club stops at b.Shaba, and other groups end with b.[Desc].
        /// </summary>
        private static string GetFieldsString() {
            var s = "SELECT  {0}";
            var fields = new string[]{
                "b.id",
                "b.[Name]",
                "b.FirstAmount",
                "b.No",
                "b.Cart",
                "b.Shaba",
                "b.[Desc]",
                "b.[Default]",
                "b.Status"};
            var step = new int[]{0, 1, 2, 3, 4, 5, 6};
            if (Spec.SoftwareGroup == Constants.SoftwareGroups.Charge) {
                step = new int[]{0, 1, 2, 3, 4, 7, 8};
            } else if (Spec.SoftwareGroup == Constants.SoftwareGroups.Club) {
                step = new int[]{0, 1, 2, 3, 4, 5};
            }
            var fs = fields[0];
            for (var i = 1; i < step.Length; i++)
                fs += ", " + fields[step[i]];
            s = string.Format(s, fs);
            return s;
        }

        public override string ToString() {
            return this.Name;
        }

        /// <summary>
        /// Lists only active banks (Status true) by going through the filter overload.
        /// </summary>
        public static List<Bank> GetList() {
            return GetList("b.RegTime DESC", true);
        }

        public static List<Bank> GetList(string sort, bool asc) {
            return GetList(new SearchFilter() { Sort1 = sort, SortAsc1 = asc, Status = true });
        }

        public static List<Bank> GetList(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            // The inner join drops any bank with no row in v_BankLog. A Status that has a value
            // adds a WHERE on b.status formatted from the bool, and QueryHelper.GetSqlPart appends
            // the remaining filter for alias b.
            var dr = new OleDbCommand(
                "SELECT b.*, v.saldo+b.FirstAmount AS Amount FROM Bank b INNER JOIN v_BankLog v ON v.id=b.id" +
                (!sf.Status.HasValue ? "" :
                string.Format(" WHERE {0}status={1}", "b.", sf.Status)) +
                QueryHelper.GetSqlPart("b", true, sf), Db.DbSoft).ExecuteReader();
            // Each row is mapped by LoadItem, so the query has to return all of b.* together with
            // Amount.
            while (dr.Read())
                l.Add(LoadItem(dr));
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static void SetDefault(int id) {
            Utils.OpenConnection();
            // Clearing every row first and then setting one keeps at most one default. An id that
            // matches no row leaves no default bank, and GetDefault then returns null.
            DBUtils.ExExecNonQueryCmd("UPDATE Bank SET [Default]=0");
            DBUtils.ExExecNonQueryCmd("UPDATE Bank SET [Default]=1 WHERE id=" + id.ToString());
            Db.DbSoft.Close();
        }

        public static List<Bank> GetPaySumList(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            // The {0} placeholder inside the join is left for Utils.GetDateCmd, which is given
            // p.RegTime and the filter's DateFrom and DateTo. Pays marked Deleted are excluded in
            // the join, and a BankID that has a value narrows the result to one bank.
            var dr = Utils.GetDateCmd(
                "SELECT b.id, b.[Name], SUM(p.CPrice) as SumPrice FROM Bank b INNER JOIN Pay p ON p.BankID=b.id AND p.Deleted=False {0}" +
                (!sf.BankID.HasValue ? "" :
                string.Format(" WHERE b.id={0}", sf.BankID)) +
                " GROUP BY b.id, b.[Name]" +
                QueryHelper.GetSqlPart("p", true, sf), "p.RegTime", sf.DateFrom, sf.DateTo).ExecuteReader();
            // These rows lack the columns LoadItem needs, so only id, name and SumPrice are set.
            // They still go through the two-argument constructor, so id 0 gets its name suffix
            // here too.
            while (dr.Read())
                l.Add(new Bank((int)dr["id"], dr["Name"].ToString()) {
                    SumPrice = (double)dr["SumPrice"]
                });
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static List<Bank> GetReceiveSumList(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            // Same shape as GetPaySumList, but sums Receive.price by r.BankID, again skipping
            // deleted rows and dating on r.RegTime.
            var dr = Utils.GetDateCmd(
                "SELECT b.id, b.[Name], SUM(r.price) as SumPrice FROM Bank b INNER JOIN Receive r ON r.BankID=b.id AND r.Deleted=False {0}" +
                (!sf.BankID.HasValue ? "" :
                string.Format(" WHERE b.id={0}", sf.BankID)) +
                " GROUP BY b.id, b.[Name]" +
                QueryHelper.GetSqlPart("r", true, sf), "r.RegTime", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (dr.Read())
                l.Add(new Bank((int)dr["id"], dr["Name"].ToString()) {
                    SumPrice = (double)dr["SumPrice"]
                });
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static List<Bank> GetCostSumList(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            var s = "SELECT b.id, b.[Name], SUM(p.price) as SumPrice";
            // Charge builds add a NULL CaseTypeID column; the reader loop never reads it.
            if (Spec.SoftwareGroup == Constants.SoftwareGroups.Charge)
                s += ", NULL AS CaseTypeID";
            // CostCharge links to the bank through its Bank column, not BankID, the same column
            // HasCost checks.
            s += " FROM Bank b INNER JOIN CostCharge p ON p.Bank=b.id AND p.Deleted=False {0}";
            s += !sf.BankID.HasValue ? "" :
                string.Format(" WHERE b.id={0}", sf.BankID);
            s += " GROUP BY b.id, b.[Name]";
            s += QueryHelper.GetSqlPart("p", true, sf);
            var dr = Utils.GetDateCmd(s, "p.RegTime", sf.DateFrom, sf.DateTo)
                .ExecuteReader();
            while (dr.Read())
                l.Add(new Bank((int)dr["id"], dr["Name"].ToString()) {
                    SumPrice = (double)dr["SumPrice"]
                });
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static List<Bank> GetIncomeSumList(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            // Sums Income.price per bank, dated on i.RegTime; unlike the pay, receive and cost
            // sums, the join has no Deleted condition.
            var dr = Utils.GetDateCmd(
                "SELECT b.id, b.[Name], SUM(i.price) as SumPrice FROM Bank b INNER JOIN Income i ON i.BankID=b.id {0}" +
                (!sf.BankID.HasValue ? "" :
                string.Format(" WHERE b.id={0}", sf.BankID)) +
                " GROUP BY b.id, b.[Name]" +
                QueryHelper.GetSqlPart("i", true, sf), "i.RegTime", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (dr.Read())
                l.Add(new Bank((int)dr["id"], dr["Name"].ToString()) {
                    SumPrice = (double)dr["SumPrice"]
                });
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static List<Bank> GetServiceSumList(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            var dr = Utils.GetDateCmd(
                "SELECT b.id, b.[Name], SUM(so.price) as SumPrice" +
                (!sf.BankID.HasValue ? "" :
                string.Format(" WHERE b.id={0}", sf.BankID)) +
                " GROUP BY b.id, b.[Name]" +
                QueryHelper.GetSqlPart("so", true, sf), "so.RegTime", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (dr.Read())
                l.Add(new Bank((int)dr["id"], dr["Name"].ToString()) {
                    SumPrice = (double)dr["SumPrice"]
                });
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static Bank Get(int id) {
            Bank bank = null;
            Utils.OpenConnection();
            // Returns null when the id is missing from Bank or from v_BankLog, since the two are
            // inner-joined.
            var dr = new OleDbCommand(string.Format("SELECT {0} FROM {1} WHERE b.id={2}", "b.*, v.saldo+b.FirstAmount AS Amount", "Bank b INNER JOIN v_BankLog v ON v.id=b.id", id), Db.DbSoft).ExecuteReader();
            if (dr.Read()) {
                bank = LoadItem(dr);
            }
            dr.Close();
            Db.DbSoft.Close();
            return bank;
        }

        public static Bank GetDefault() {
            Bank bank = null;
            Utils.OpenConnection();
            // TOP 1 yields a single row even if several are flagged; the result is null when no
            // row has Default=1.
            var dr = new OleDbCommand("SELECT TOP 1 b.*, v.saldo+b.FirstAmount AS Amount FROM Bank b INNER JOIN v_BankLog v ON v.id=b.id WHERE b.[Default]=1", Db.DbSoft).ExecuteReader();
            if (dr.Read()) {
                bank = LoadItem(dr);
            }
            dr.Close();
            Db.DbSoft.Close();
            return bank;
        }

        public static double GetAmount(int id) {
            Utils.OpenConnection();
            // Reads the balance straight from v_BankLog, so the view must expose FirstAmount.
            // OleDb binds parameters by position, so the name @id is only a label. If no row
            // matches, ExecuteScalar returns null and the unboxing cast throws.
            var cmd = new OleDbCommand("SELECT (saldo+FirstAmount) as Amount FROM v_BankLog WHERE id=@id", Db.DbSoft);
            cmd.Parameters.AddWithValue("@id", id);
            var amount = (double)cmd.ExecuteScalar();
            Db.DbSoft.Close();
            return amount;
        }

        public static int Insert(Bank item) {
            // Insert writes RegTime and note=1 through GetDbList(false), while Update writes
            // EditTime instead and leaves note alone. The Partial variants call other DBUtils row
            // methods and return nothing.
            return DBUtils.InsertRowIdentity(GetDbList(item, false), "Bank");
        }

        public static void InsertPartial(Bank item) {
            DBUtils.InsertRow(GetDbList(item, false), "Bank");
        }

        public static int Update(Bank item) {
            return DBUtils.UpdateRowWithKey(GetDbList(item, true), "Bank");
        }

        public static void UpdatePartial(Bank item) {
            DBUtils.UpdateRowWithKeyLocal(GetDbList(item, true), "Bank");
        }

        public static void Delete(int id) {
            // Deletes without running CanDelete, so linked pays, receives and other rows are not
            // checked.
            Delete(id, false);
        }

        public static BankDeleteState Delete(int id, bool check) {
            Utils.OpenConnection();
            BankDeleteState state = BankDeleteState.OK;
            // With check false the state stays OK and the row is always deleted.
            if (check)
                state = CanDelete(id);
            // Any flag from CanDelete makes the state differ from OK and leaves the row in place.
            // The combined flags are returned to the caller.
            if (state == BankDeleteState.OK)
                DBUtils.ExExecNonQueryCmd("DELETE FROM Bank WHERE id=" + id.ToString());
            Db.DbSoft.Close();
            return state;
        }

        public static bool CheckDuplicate(int id, string name) {
            // Compares the lower-cased column against the argument, which is only trimmed.
            // Excluding @id lets an edited bank keep its own name. A null name throws at Trim.
            return Utils.HasRows("SELECT id FROM Bank WHERE LOWER(name)=@name AND id<>@id",
                "@name", name.Trim(), "@id", id);

        }

        public static List<Bank> GetListWithAmount() {
            // Sorts by name ascending and sets no Status, so inactive banks are included.
            return GetListWithAmount(new SearchFilter{ Sort1="name", SortAsc1 =true });
        }

        public static List<Bank> GetListWithAmount(SearchFilter sf) {
            var l = new List<Bank>();
            Utils.OpenConnection();
            // The field list from GetFieldsString is followed by b.*, so several columns appear
            // twice. LoadItem reads by name and still finds every column it needs, including
            // Deleted, RegTime, EditTime and note.
            var dr = new OleDbCommand(
                GetFieldsString()
                + ", v.saldo+b.FirstAmount as Amount, b.* FROM Bank b INNER JOIN v_BankLog v ON v.id=b.id"
                + QueryHelper.GetSqlPart("b", true, sf), Db.DbSoft).ExecuteReader();
            while (dr.Read())
                l.Add(LoadItem(dr));
            dr.Close();
            Db.DbSoft.Close();
            return l;
        }

        public static Bank GetWithAmount(int id) {
            Bank r = null;
            Utils.OpenConnection();
            // Same query as GetListWithAmount, limited to one id; returns null when no row comes
            // back.
            var dr = new OleDbCommand(
                GetFieldsString() + ", v.saldo+b.FirstAmount as Amount, b.* FROM Bank b INNER JOIN v_BankLog v ON v.id=b.id WHERE b.id=" + id.ToString(), Db.DbSoft).ExecuteReader();
            if (dr.Read())
                r = LoadItem(dr);
            dr.Close();
            Db.DbSoft.Close();
            return r;
        }

        public static void ChangeStatus(int id) {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd(
                string.Format("UPDATE {0} SET [{1}]=(CASE WHEN [{1}]=True THEN 0 ELSE 1 END), [{2}]=GETDATE() WHERE id={3}",
                "Bank", "status", "EditTime", id));
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Maps one full Bank row joined with Amount. Text columns use ToString, which turns DBNull
        /// into an empty string, while the numeric, bool and date casts throw on DBNull; only
        /// Default falls back to 1 when null. UserInfo takes its id from the note column, which
        /// GetDbList sets to 1 on insert, and an empty name.
        /// </summary>
        private static Bank LoadItem(OleDbDataReader dr) {
            return new Bank((int)dr["id"], dr["Name"].ToString()) {
                FirstAmount = (double)dr["FirstAmount"],
                Amount = (double)dr["Amount"],
                No = dr["No"].ToString(),
                Cart = dr["Cart"].ToString(),
                Shaba = dr["Shaba"].ToString(),
                Desc = dr["Desc"].ToString(),
                Default = (dr["Default"] == DBNull.Value ? 1 : (int)dr["Default"]),
                Status = (bool)dr["Status"],
                Deleted = (bool)dr["Deleted"],
                RegTime = (DateTime)dr["RegTime"],
                EditTime = (DateTime)dr["EditTime"],
                UserInfo = new User((int)dr["note"], "")
            };
        }

        /// <summary>
        /// The upd flag picks which timestamp is written: EditTime on update, RegTime on insert.
        /// </summary>
        private static List<DBQueryField> GetDbList(Bank a, bool upd) {
            // Apostrophes are stripped from Name, and a null Name throws. Desc is stored
            // untrimmed, while the other text fields use StringTrim. The editor column always gets
            // User.CurrentUser.ID.
            var l = new List<DBQueryField>{
                new DBQueryField("ID", a.ID, DBDataType.Integer),
                new DBQueryField("Name", a.Name.Replace("'", ""), DBDataType.StringTrim),
                new DBQueryField("FirstAmount", a.FirstAmount, DBDataType.Double),
                new DBQueryField("No", a.No, DBDataType.StringTrim),
                new DBQueryField("Cart", a.Cart, DBDataType.StringTrim),
                new DBQueryField("Shaba", a.Shaba, DBDataType.StringTrim),
                new DBQueryField("[Desc]", a.Desc, DBDataType.String),
                new DBQueryField(upd ? "EditTime" : "RegTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("editor", User.CurrentUser.ID, DBDataType.Integer)};
            // note is written only on insert, so updates never change the value LoadItem reads
            // into UserInfo.
            if (!upd)
                l.Add(new DBQueryField("[note]", 1, DBDataType.Integer));
            return l;
        }

        public static BankDeleteState CanDelete(int id) {
            // The value from ConnStateOpen is passed back to CloseStateOpened at the end, and
            // HasTransfer nests the same pair.
            var old = DBUtils.ConnStateOpen();
            // Every check runs and the flags are OR-ed, so the result holds all reasons at once;
            // the literal 0 stands for no flag. Example: bank 0 with pays and a transfer gives
            // Default | HasPay | HasTransfer.
            var res =
                (id == 0 ? BankDeleteState.Default : 0)
                | (HasPay(id) ? BankDeleteState.HasPay : 0)
                | (HasReceive(id) ? BankDeleteState.HasReceive : 0)
                | (HasCost(id) ? BankDeleteState.HasCost : 0)
                | (HasTransfer(id) ? BankDeleteState.HasTransfer : 0);
            // Income is checked for Charge and both DraneNiaev builds, and Income plus Factor for
            // GameClub. Any other software adds nothing here.
            switch (Spec.Software) {
                case Constants.Softwares.Charge:
                case Constants.Softwares.DraneNiaev01:
                case Constants.Softwares.DraneNiaev02:
                    res |= (HasIncome(id) ? BankDeleteState.HasIncome : 0);
                    break;
                case Constants.Softwares.GameClub:
                    res |= (HasIncome(id) ? BankDeleteState.HasIncome : 0)
                        | (HasFactor(id) ? BankDeleteState.HasFactor : 0);
                    break;
            }
            DBUtils.CloseStateOpened(old);
            return res;
        }

        public static bool HasPay(int id) {
            // Each of these checks asks Utils.Exists about one table and its bank column.
            return Utils.Exists("Pay", "[BankID]", id);
        }

        public static bool HasReceive(int id) {
            return Utils.Exists("Receive", "[BankID]", id);
        }

        public static bool HasCost(int id) {
            return Utils.Exists("CostCharge", "[Bank]", id);
        }

        public static bool HasTransfer(int id) {
            var old = DBUtils.ConnStateOpen();
            // A transfer is any v_BankLog row whose b1id or b2id equals the id, and the count is
            // compared with zero.
            var res = (int)DBUtils.ExExecScalarCmd(
                string.Format("SELECT COUNT(*) FROM {0} WHERE b1id={1} OR b2id={1}", "v_BankLog", id));
            DBUtils.CloseStateOpened(old);
            return 0 < res;
        }

        public static bool HasIncome(int id) {
            return Utils.Exists("Income", "[BankID]", id);
        }

        public static bool HasFactor(int id) {
            return Utils.Exists("Factor", "[BankID]", id);
        }
    }
}
