using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Data;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace GalsaVia
{
    /// <summary>
    /// شخص (مالک، مستاجر، عضو ...)
    /// </summary>
    public class Person : IEntity
    {
        /// <summary>
        /// عناوین
        /// </summary>
        public static class Strings
        {
            public const string Name = "نام شخص";
            public const string Owner = "مالک";
            public const string Tenant = "مستاجر";
        }

        /// <summary>
        /// نوع شخص
        /// </summary>
        public static class PersonType
        {
            public const string PersonTypeName = "نوع شخص";
            public const string Owner = PersonTypes.Owner;
            public const string Tenant = PersonTypes.Resident;
        }

        //Public Properties
        public int ID { get; set; }
        public string Code { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public string Father { get; set; }
        public string ShSh { get; set; }
        public string NationalCode { get; set; }
        public string Sex { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string PostalCode { get; set; }
        public string Address { get; set; }
        public string Desc { get; set; }
        public PersonGroup GroupInfo { get; set; }
        public string Type { get; set; }
        public bool Status { get; set; }
        public double PreDebt { get; set; }
        public DateTime? Birthday { get; set; }
        public string Marital { get; set; }
        public string FileNo { get; set; }
        public string Insurance { get; set; }
        public string Blood { get; set; }
        public string RFID { get; set; }
        public DateTime? ClubRegDate { get; set; }
        public DateTime? Validate { get; set; }
        public double SumPrice { get; set; }

        public string FullName
        {
            get { return string.IsNullOrEmpty(Name) ? ((FirstName ?? "") + " " + (LastName ?? "")).Trim() : Name; }
        }

        public Person(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public Person(int id, string code, string firstName, string lastName, string cardNo, string title)
        {
            this.ID = id;
            this.Code = code;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.RFID = cardNo;
            this.Name = ((firstName ?? "") + " " + (lastName ?? "")).Trim();
        }

        //Methods
        public override string ToString()
        {
            return this.Name;
        }

        public static List<Person> GetList()
        {
            return GetList(new SearchFilter());
        }

        public static List<Person> GetList(int? groupID)
        {
            return GetList(groupID, "");
        }

        public static List<Person> GetList(string personType)
        {
            return GetList(null, personType);
        }

        public static List<Person> GetList(int? groupID, string personType)
        {
            return GetList(groupID, personType, null);
        }

        public static List<Person> GetList(int? groupID, string personType, bool? status)
        {
            return GetList(new SearchFilter { PersonGroupID = groupID, PersonType = personType, Status = status });
        }

        public static List<Person> GetList(SearchFilter sf)
        {
            List<Person> list = new List<Person>();

            string where = "";
            if (sf.PersonID.HasValue)
                where += string.Format(" AND p.ID={0}", sf.PersonID);
            if (sf.PersonGroupID.HasValue)
                where += string.Format(" AND p.PersonGroupID={0}", sf.PersonGroupID);
            if (sf.Status.HasValue)
                where += " AND p.Status=" + (sf.Status.Value ? "True" : "False");
            string typeFilter = GetTypeFilter(sf.PersonType, "p.");
            if (typeFilter != "")
                where += " AND " + typeFilter;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(
                "SELECT p.*, g.PGName FROM [Person] p LEFT JOIN [PersonGroup] g ON p.PersonGroupID=g.ID WHERE 1=1" + where +
                sf.GetAdOrderCommand("p.PersonLastName, p.PersonFirstName", true), Db.DbSoft).ExecuteReader();
            while (dr.Read())
                list.Add(LoadItem(dr));
            dr.Close();
            Db.DbSoft.Close();

            return list;
        }

        public static List<Person> GetPaySumList(SearchFilter sf)
        {
            return GetSumList(sf, "Pay", "Person", "CPrice", "QDate");
        }

        public static List<Person> GetReceiveSumList(SearchFilter sf)
        {
            return GetSumList(sf, "Receive", "PersonID", "Price", "Date");
        }

        public static List<Person> GetDebtorSumList(SearchFilter sf)
        {
            return GetSumList(sf, "Debtors", "PersonID", "Price", "Date");
        }

        public static List<Person> GetCreditorSumList(SearchFilter sf)
        {
            return GetSumList(sf, "Creditors", "PersonID", "Price", "Date");
        }

        private static List<Person> GetSumList(SearchFilter sf, string table, string personColumn, string priceColumn, string dateColumn)
        {
            List<Person> list = new List<Person>();

            Utils.OpenConnection();
            OleDbDataReader dr = Utils.GetDateCmd(string.Format(
                "SELECT p.ID, p.PersonFirstName, p.PersonLastName, SUM(t.[{2}]) AS SumPrice " +
                "FROM [{0}] t INNER JOIN [Person] p ON t.[{1}]=p.ID " +
                "WHERE (t.Deleted=False OR t.Deleted IS NULL) {{0}}", table, personColumn, priceColumn) +
                (sf.PersonID.HasValue ? string.Format(" AND p.ID={0}", sf.PersonID) : "") +
                (sf.PersonGroupID.HasValue ? string.Format(" AND p.PersonGroupID={0}", sf.PersonGroupID) : "") +
                " GROUP BY p.ID, p.PersonFirstName, p.PersonLastName" +
                " ORDER BY p.PersonLastName, p.PersonFirstName",
                "t.[" + dateColumn + "]", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (dr.Read())
            {
                list.Add(new Person(ReadInt(dr, "ID"),
                    (ReadString(dr, "PersonFirstName") + " " + ReadString(dr, "PersonLastName")).Trim())
                {
                    FirstName = ReadString(dr, "PersonFirstName"),
                    LastName = ReadString(dr, "PersonLastName"),
                    SumPrice = ReadDouble(dr, "SumPrice")
                });
            }
            dr.Close();
            Db.DbSoft.Close();

            return list;
        }

        public static List<Person> GetTenants()
        {
            return GetList(null, PersonType.Tenant, true);
        }

        public static List<Person> GetOwners()
        {
            return GetList(null, PersonType.Owner, true);
        }

        public static Person Get(int id)
        {
            Person item = null;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(
                "SELECT p.*, g.PGName FROM [Person] p LEFT JOIN [PersonGroup] g ON p.PersonGroupID=g.ID WHERE p.ID=" + id,
                Db.DbSoft).ExecuteReader();
            if (dr.Read())
                item = LoadItem(dr);
            dr.Close();
            Db.DbSoft.Close();

            return item;
        }

        public static int Insert(Person item)
        {
            item.ID = DBUtils.InsertRowIdentity(GenerateParameter(item, false), "Person");
            return item.ID;
        }

        public static int Update(Person item)
        {
            return DBUtils.UpdateRowWithKey(GenerateParameter(item, true), "Person");
        }

        public static void Delete(int id)
        {
            Delete(id, false);
        }

        public static PersonDeleteState Delete(int id, bool check)
        {
            PersonDeleteState state = PersonDeleteState.OK;
            if (check)
                state = CanDelete(id);

            if (state == PersonDeleteState.OK)
            {
                Utils.OpenConnection();
                Db.Execute("DELETE FROM [Person] WHERE ID=" + id);
                Db.DbSoft.Close();
            }
            return state;
        }

        public static PersonDeleteState CanDelete(int id)
        {
            PersonDeleteState state = PersonDeleteState.OK;
            if (Exists("SELECT COUNT(*) FROM [Pay] WHERE Person=" + id))
                state |= PersonDeleteState.PayError;
            if (Exists("SELECT COUNT(*) FROM [Receive] WHERE PersonID=" + id))
                state |= PersonDeleteState.ReceiveError;
            if (HasHome(id))
                state |= PersonDeleteState.HomeError;
            if (Exists("SELECT COUNT(*) FROM [ChargeDetails] WHERE TenantID=" + id + " OR OwnerID=" + id))
                state |= PersonDeleteState.ChargeError;
            if (Exists("SELECT COUNT(*) FROM [Reminders] WHERE PersonID=" + id))
                state |= PersonDeleteState.ReminderError;
            return state;
        }

        public static bool HasHome(int id)
        {
            return Exists("SELECT COUNT(*) FROM [houses] WHERE TenantID=" + id + " OR OwnerID=" + id);
        }

        public static void ChangeStatus(int id)
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(
                "UPDATE [Person] SET Status=NOT Status, EditTime=?, UserID=? WHERE ID=?", Db.DbSoft);
            cmd.Parameters.AddWithValue("@EditTime", DateTime.Now);
            cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@ID", id);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        public static bool CheckDuplicate(int id, string firstName, string lastName)
        {
            return DBUtils.CheckRowExist("[Person]", "PersonFirstName", (firstName ?? "").Trim(), "PersonLastName", (lastName ?? "").Trim(), "ID", id);
        }

        public static bool CheckDuplicateMobile(int id, string firstName, string lastName, string mobile)
        {
            if (string.IsNullOrEmpty(mobile))
                return false;
            return Exists("SELECT COUNT(*) FROM [Person] WHERE Mobile=? AND NOT (PersonFirstName=? AND PersonLastName=?) AND ID<>?",
                mobile.Trim(), (firstName ?? "").Trim(), (lastName ?? "").Trim(), id);
        }

        public static bool CheckDuplicateNational(int id, string nationalCode)
        {
            return DBUtils.CheckRowExist("[Person]", "NationalCode", (nationalCode ?? "").Trim(), "ID", id);
        }

        public static bool CheckDuplicateCode(int id, string code)
        {
            return DBUtils.CheckRowExist("[Person]", "Code", (code ?? "").Trim(), "ID", id);
        }

        public static bool CheckDuplicateRFID(int id, string rfid)
        {
            return DBUtils.CheckRowExist("[Person]", "RFID", (rfid ?? "").Trim(), "ID", id);
        }

        /// <summary>
        /// کد پیشنهادی برای شخص جدید: بزرگترین کد عددی همه اشخاص + ۱ (کد در میان همه اشخاص یکتاست، هر نوعی که باشند)
        /// </summary>
        public static string GetCodePattern(string personType)
        {
            int max = 0;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT Code FROM [Person]", Db.DbSoft).ExecuteReader();
            while (dr.Read())
            {
                int n;
                if (int.TryParse(dr["Code"].ToString().Trim(), out n) && n > max)
                    max = n;
            }
            dr.Close();
            Db.DbSoft.Close();
            return (max + 1).ToString();
        }

        public static string GetSexTitle(string sex)
        {
            if (sex == SexTypes.Female)
                return "خانم";
            if (sex == SexTypes.Male)
                return "آقای";
            return "";
        }

        /// <summary>
        /// عبارت SQL عنوان جنسیت (خانم / آقای) روی ستون Person.Sex
        /// </summary>
        public static string GetSexTitleDB()
        {
            return string.Format("IIF([Person].Sex='{0}', '{1}', IIF([Person].Sex='{2}', '{3}', ''))",
                SexTypes.Female, GetSexTitle(SexTypes.Female), SexTypes.Male, GetSexTitle(SexTypes.Male));
        }

        /// <summary>
        /// شرط SQL نوع شخص روی ستون PersonType (بدون AND)
        /// </summary>
        public static string GetPersonTypeQueryFilter(string personType)
        {
            return GetTypeFilter(personType, "", "PersonType");
        }

        public static bool SendMemberRegisterSMS(int id, bool auto)
        {
            return SendRegisterSMS(SmsSectionMemberRegister, id, auto);
        }

        public static bool SendCoachRegisterSMS(int id, bool auto)
        {
            return SendRegisterSMS(SmsSectionCoachRegister, id, auto);
        }

        /// <summary>
        /// ورود اشخاص از فایل اکسل: کد، نام، نام خانوادگی، نام پدر، کد ملی، جنسیت، تلفن، موبایل، ایمیل، کد پستی، آدرس، توضیحات
        /// </summary>
        public static void ImportExcel(string personType)
        {
            new ExcelImportWizardForm(new ExcelData(new string[,]
            {
                { "کد", "نام", "نام خانوادگی", "نام پدر", "کد ملی", "جنسیت", "تلفن", "موبایل", "ایمیل", "کد پستی", "آدرس", "توضیحات" },
                { "1001", "علی", "رضایی", "محمد", "0012345678", "مرد", "02100000000", "09120000000", "", "", "", "" }
            }, (rows, updateExisting) =>
            {
                List<Person> people = GetList();
                foreach (ExcelRow row in rows.Where(r => r.IsValid))
                {
                    string code = (string)row.Values[0];
                    Person old = code == "" ? null : people.Find(p => p.Code == code);
                    if (old != null && !updateExisting)
                    {
                        row.AddResult = AddDBResult.Ignored;
                        continue;
                    }
                    Person item = old ?? new Person(0, "") { GroupInfo = new PersonGroup(1, ""), Type = personType ?? "", Status = true };
                    item.Code = code == "" ? GetCodePattern(personType) : code;
                    item.FirstName = (string)row.Values[1];
                    item.LastName = (string)row.Values[2];
                    item.Father = (string)row.Values[3];
                    item.NationalCode = (string)row.Values[4];
                    item.Sex = (string)row.Values[5];
                    item.Tel = (string)row.Values[6];
                    item.Mobile = (string)row.Values[7];
                    item.Email = (string)row.Values[8];
                    item.PostalCode = (string)row.Values[9];
                    item.Address = (string)row.Values[10];
                    item.Desc = (string)row.Values[11];
                    if (old == null)
                    {
                        Insert(item);
                        people.Add(item);
                        row.AddResult = AddDBResult.Insert;
                    }
                    else
                    {
                        Update(item);
                        row.AddResult = AddDBResult.Update;
                    }
                }
                return true;
            })
            {
                Fields =
                {
                    new ExcelField("کد", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("نام", false),
                    new ExcelField("نام خانوادگی", false),
                    new ExcelField("نام پدر", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("کد ملی", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("جنسیت", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("تلفن", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("موبایل", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("ایمیل", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("کد پستی", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("آدرس", true, "", null, ExcelDataType.String, ""),
                    new ExcelField("توضیحات", true, "", null, ExcelDataType.String, "")
                }
            }).ShowDialog();
        }

        //StaticMethods
        private const int SmsSectionMemberRegister = 4;
        private const int SmsSectionCoachRegister = 5;

        private static bool SendRegisterSMS(int section, int id, bool auto)
        {
            string[] cols = { "FullName", "Mobile", "Birthday", "RegTime", "NationalCode" };
            string query = string.Format(
                "SELECT [Person].*, ([Person].PersonFirstName & ' ' & [Person].PersonLastName) AS FullName, " +
                "{0} AS SexName FROM [Person] WHERE [Person].ID={1}", GetSexTitleDB(), id);
            if (!auto)
                return SMS.SendSectionSMS(section, query, cols);
            string message;
            return SMS.SendAutoSectionSMS(section, query, cols, out message);
        }

        private static string GetTypeFilter(string personType, string prefix)
        {
            return GetTypeFilter(personType, prefix, "Type");
        }

        private static string GetTypeFilter(string personType, string prefix, string column)
        {
            if (string.IsNullOrEmpty(personType))
                return "";
            string c = prefix + "[" + column + "]";
            switch (personType)
            {
                case "All":
                case "همه":
                case PersonTypes.All:
                    return "";
                case "Tenants":
                case Strings.Tenant:
                case "UsageType='T'":
                case PersonTypes.Resident:
                    return string.Format("({0}='{1}' OR {0}='{2}')", c, PersonTypes.Resident, PersonTypes.ResidentOwner);
                case "Owners":
                case "UsageType<>'T'":
                case PersonTypes.Owner:
                    return string.Format("({0}='{1}' OR {0}='{2}')", c, PersonTypes.Owner, PersonTypes.ResidentOwner);
                case PersonTypes.ResidentOrOwner:
                    return string.Format("({0}='{1}' OR {0}='{2}' OR {0}='{3}')", c,
                        PersonTypes.Resident, PersonTypes.Owner, PersonTypes.ResidentOwner);
                case PersonTypes.WithoutCoach:
                    return string.Format("{0}<>'{1}'", c, PersonTypes.Coach);
                default:
                    return string.Format("{0}='{1}'", c, personType.Replace("'", "''"));
            }
        }

        private static bool Exists(string sql, params object[] values)
        {
            Utils.OpenConnection();
            bool r = false;
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, Db.DbSoft);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                object o = cmd.ExecuteScalar();
                r = o != null && o != DBNull.Value && Convert.ToInt32(o) > 0;
            }
            catch { }
            Db.DbSoft.Close();
            return r;
        }

        private static Person LoadItem(OleDbDataReader dr)
        {
            Person item = new Person(ReadInt(dr, "ID"), ReadString(dr, "Code"),
                ReadString(dr, "PersonFirstName"), ReadString(dr, "PersonLastName"),
                ReadString(dr, "RFID"), "")
            {
                NationalCode = ReadString(dr, "NationalCode"),
                Mobile = ReadString(dr, "Mobile"),
                Father = ReadString(dr, "Father"),
                ShSh = ReadString(dr, "ShSh"),
                Sex = ReadString(dr, "Sex"),
                Tel = ReadString(dr, "Tel"),
                Fax = ReadString(dr, "Fax"),
                Email = ReadString(dr, "Email"),
                PostalCode = ReadString(dr, "PostalCode"),
                Address = ReadString(dr, "Address"),
                Desc = ReadString(dr, "Desc"),
                GroupInfo = new PersonGroup(ReadInt(dr, "PersonGroupID"), ReadString(dr, "PGName")),
                Type = ReadString(dr, "Type"),
                Status = ReadBool(dr, "Status"),
                PreDebt = ReadDouble(dr, "PreDebt"),
                Birthday = ReadDate(dr, "Birthday"),
                Marital = ReadString(dr, "Marital"),
                FileNo = ReadString(dr, "FileNo"),
                Insurance = ReadString(dr, "Insurance"),
                Blood = ReadString(dr, "Blood"),
                ClubRegDate = ReadDate(dr, "ClubRegDate"),
                Validate = ReadDate(dr, "Validate")
            };
            return item;
        }

        private static List<DBQueryField> GenerateParameter(Person item, bool forEdit)
        {
            List<DBQueryField> param = new List<DBQueryField>();
            param.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            param.Add(new DBQueryField("Code", item.Code ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("PersonFirstName", item.FirstName ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("PersonLastName", item.LastName ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Father", item.Father ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("ShSh", item.ShSh ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("NationalCode", item.NationalCode ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Sex", item.Sex ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Tel", item.Tel ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Mobile", item.Mobile ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Fax", item.Fax ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Email", item.Email ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("PostalCode", item.PostalCode ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Address", item.Address ?? "", DBDataType.String));
            param.Add(new DBQueryField("Desc", item.Desc ?? "", DBDataType.String));
            param.Add(new DBQueryField("PersonGroupID", item.GroupInfo == null ? 1 : item.GroupInfo.ID, DBDataType.Integer));
            param.Add(new DBQueryField("Type", item.Type ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Status", item.Status, DBDataType.Boolean));
            param.Add(new DBQueryField("PreDebt", item.PreDebt, DBDataType.Double));
            param.Add(new DBQueryField("Birthday", (object)item.Birthday ?? DBNull.Value, DBDataType.Date));
            param.Add(new DBQueryField("Marital", item.Marital ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("FileNo", item.FileNo ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Insurance", item.Insurance ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("Blood", item.Blood ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("RFID", item.RFID ?? "", DBDataType.StringTrim));
            param.Add(new DBQueryField("ClubRegDate", (object)item.ClubRegDate ?? DBNull.Value, DBDataType.Date));
            param.Add(new DBQueryField("Validate", (object)item.Validate ?? DBNull.Value, DBDataType.Date));
            if (!forEdit)
                param.Add(new DBQueryField("RegTime", DateTime.Now, DBDataType.Now));
            param.Add(new DBQueryField("EditTime", DateTime.Now, DBDataType.Now));
            param.Add(new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer));
            return param;
        }

        private static string ReadString(OleDbDataReader dr, string name)
        {
            object o = dr[name];
            return o == DBNull.Value ? "" : o.ToString();
        }

        private static int ReadInt(OleDbDataReader dr, string name)
        {
            object o = dr[name];
            return o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        private static double ReadDouble(OleDbDataReader dr, string name)
        {
            object o = dr[name];
            return o == DBNull.Value ? 0d : Convert.ToDouble(o);
        }

        private static bool ReadBool(OleDbDataReader dr, string name)
        {
            object o = dr[name];
            return o != DBNull.Value && Convert.ToBoolean(o);
        }

        private static DateTime? ReadDate(OleDbDataReader dr, string name)
        {
            object o = dr[name];
            return o == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(o);
        }
    }
}
