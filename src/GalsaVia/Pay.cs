/*
 * Represents a payment record linked to a person, a person group, a bank and a user, and moves it
 * between objects and the Pay table of an OLE DB database. Reads go through GetList or Get, which
 * join Pay with Bank, Users, PersonGroup and Person and turn each row into a Pay with ParseData.
 * Writes go through GetDBFields, which flattens a Pay into column values for the DBUtils insert
 * and update helpers. Each database method opens the shared connection with Utils.OpenConnection
 * and closes Db.DbSoft when done. Payments can also be added in bulk for a list of people or from
 * an Excel sheet, with IDs numbered on from the current maximum, and SMS texts are built from the
 * pattern of SMS section 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using GalsaVia;
using PersianFormatting;

using GalsaVia.Data;
namespace GalsaVia
{
    public class Pay : IEntity
    {
        private int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Not a column of Pay: ParseData always sets it to an empty string, so ToString returns ""
        /// for loaded payments.
        /// </summary>
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Stored in and read from the QDate column, which is also the column that GetList's date
        /// range filters on.
        /// </summary>
        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private PersonGroup personGroupInfo;
        public PersonGroup PersonGroupInfo
        {
            get { return personGroupInfo; }
            set { personGroupInfo = value; }
        }

        private Person personInfo;
        public Person PersonInfo
        {
            get { return personInfo; }
            set { personInfo = value; }
        }

        /// <summary>
        /// Stored in the CPrice column as a double.
        /// </summary>
        private double price;
        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private string desc;
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        /// <summary>
        /// Stored in TypeP; the Excel import writes 1 for cash and 2 for cheque.
        /// </summary>
        private int type;
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public Pay()
        {
        }

        public Pay(int id, string name)
        {
            ID = id;
            Name = name;
        }

        /// <summary>
        /// Never null after ParseData: a NULL BankID becomes a Bank with ID -1. The Excel import
        /// uses ID 0 for cash payments.
        /// </summary>
        private Bank bankInfo;
        public Bank BankInfo
        {
            get { return bankInfo; }
            set { bankInfo = value; }
        }

        /// <summary>
        /// Read from the row but not included in GetDBFields, so inserts and updates never write
        /// it.
        /// </summary>
        private DateTime regTime;
        public DateTime RegTime
        {
            get { return regTime; }
            set { regTime = value; }
        }

        /// <summary>
        /// Overwritten with DateTime.Now by GetDBFields on every insert and update, whatever value
        /// the object holds.
        /// </summary>
        private DateTime editTime;
        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }

        /// <summary>
        /// Loaded with only its ID and an empty name. On save, the current user's ID is written
        /// rather than this object's.
        /// </summary>
        private User userInfo;
        public User UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }

        /// <summary>
        /// Set in the database by Delete, which flags the row instead of removing it.
        /// </summary>
        private bool deleted;
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public override string ToString()
        {
            return Name;
        }

        public static List<Pay> GetList()
        {
            return GetList(new SearchFilter());
        }
        public static List<Pay> GetList(string sort, bool asc)
        {
            return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc });
        }
        public static List<Pay> GetList(DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter { DateFrom = from, DateTo = to });
        }
        /// <summary>
        /// Builds one query from the filter: each non-null PersonID, BankID or PersonGroupID adds
        /// an equality clause, and Utils.GetFilterSQL appends the rest using the listed columns.
        /// Utils.GetDateCmd then applies the DateFrom/DateTo range to QDate. Rows with Deleted true
        /// are left out, while NULL Deleted counts as not deleted.
        /// </summary>
        public static List<Pay> GetList(SearchFilter sf)
        {
            List<Pay> result = new List<Pay>();

            Utils.OpenConnection();

            OleDbDataReader reader =
                Utils.GetDateCmd(@"Select Pay.*, PersonGroup.PGName, Person.*, Bank.Name As BankName, (Person.PersonFirstName & SPACE(1) & " +
                @"Person.PersonLastName) As PersonName From (([Pay] Left Join Bank On Pay.BankID=Bank.ID) Left Join Users On Pay.UserID=Users.ID),PersonGroup,[Person] " +
                @"Where [Pay].PersonGroup = [PersonGroup].ID And (Pay.Deleted=False OR Pay.Deleted IS NULL) And " +
                @"[Pay].Person = [Person].ID " +
                (sf.PersonID == null ? "" : string.Format(" And [Person].ID={0} ", sf.PersonID)) +
                (sf.BankID == null ? "" : string.Format(" And Pay.BankID={0} ", sf.BankID)) +
                (sf.PersonGroupID == null ? "" : string.Format(" And PersonGroup.ID={0} ", sf.PersonGroupID)) +
                Utils.GetFilterSQL("Pay.QDate,Pay.ID,[Person].PersonFirstName,[Person].PersonLastName,PersonGroup.PGName", false, sf),
                "QDate", sf.DateFrom, sf.DateTo).ExecuteReader();

            while (reader.Read())
            {
                result.Add(ParseData(reader));
            }
            // The reader is closed before the shared connection, and only after every row has been
            // parsed into a Pay.
            reader.Close();
            Db.DbSoft.Close();
            return result;
        }

        /// <summary>
        /// Returns null when no row matches. Unlike GetList, this query does not exclude rows
        /// flagged as deleted.
        /// </summary>
        public static Pay Get(int id)
        {
            Pay result = null;

            Utils.OpenConnection();

            // Only the third format argument, id, is substituted into the query text, at {2}.
            OleDbDataReader reader = new OleDbCommand(
                string.Format(@"Select Pay.*, PersonGroup.PGName, Person.*, Bank.Name As BankName, (Person.PersonFirstName & SPACE(1) & " +
                @"Person.PersonLastName) As PersonName From (([Pay] Left Join Bank On Pay.BankID=Bank.ID) Left Join Users On Pay.UserID=Users.ID),PersonGroup,[Person] " +
                @"Where [Pay].PersonGroup = [PersonGroup].ID And Pay.ID={2} And " +
                @"[Pay].Person = [Person].ID ORDER BY [Pay].QDate,Pay.ID,[Person].PersonFirstName,[Person].PersonLastName,PersonGroup.PGName",
                "QDate", "ID", id), Db.DbSoft).ExecuteReader();

            if (reader.Read())
            {
                result = ParseData(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return result;
        }

        /// <summary>
        /// Returns the result of DBUtils.InsertRowIdentity. The ID column is sent like every other
        /// field from GetDBFields.
        /// </summary>
        public static int Insert(Pay item)
        {
            return DBUtils.InsertRowIdentity(GetDBFields(item, false), "Pay");
        }

        /// <summary>
        /// Used for rows whose ID has been assigned by the caller, as in InsertGroup and the Excel
        /// import.
        /// </summary>
        public static void InsertPartial(Pay item)
        {
            DBUtils.InsertRow(GetDBFields(item, false), "Pay");
        }

        /// <summary>
        /// Creates one payment per person by reusing the same Pay instance, changing PersonInfo and
        /// ID before each insert. If another caller holds that object, it is left with the last
        /// person's values and ID. Each person also gets an SMS built from section 1's pattern.
        /// Those messages are sent through a dialog only after all inserts are done, and only when
        /// the section's AutoSend is set.
        /// </summary>
        public static void InsertGroup(List<Person> people, Pay pay)
        {
            List<SMSMessage> msgs = new List<SMSMessage>();
            // Array.Find returns null when no section has ID 1, and section.Text would then throw
            // inside the loop.
            SMSSection section = (Array.Find(Spec.SMSSectionList, s => s.ID == 1));

            Utils.OpenConnection();

            int id = 1;
            // Numbers new rows from the current maximum: with MAX(ID) = 41, the first person gets
            // 42, the next 43. If the scalar read or cast throws, numbering starts at 1.
            try { id = (int)DBUtils.ExExecScalarCmd(@"SELECT MAX(Pay.ID) FROM Pay") + 1; }
            catch { }

            foreach (Person p in people)
            {
                pay.PersonInfo = p;
                pay.ID = id; id++;
                InsertPartial(pay);

                string msg = CreateSMS(pay, section.Text);
                msgs.Add(new SMSMessage(p.Name, p.Mobile, msg));
            }
            Db.DbSoft.Close();

            if (section.AutoSend)
            {
                new Tools.SMSSendingForm(msgs).ShowDialog();
            }
        }

        public static int Update(Pay item)
        {
            return DBUtils.UpdateRowWithKey(GetDBFields(item, true), "Pay");
        }

        public static void UpdatePartial(Pay item)
        {
            DBUtils.UpdateRowWithKeyLocal(GetDBFields(item, true), "Pay");
        }

        public static void Delete(int id)
        {
            Delete(id, false);
        }
        /// <summary>
        /// With check false, CanDelete is skipped and the row is flagged at once. The returned
        /// state is OK unless CanDelete says otherwise.
        /// </summary>
        public static DeleteStates Delete(int id, bool check)
        {
            Utils.OpenConnection();

            DeleteStates result = DeleteStates.OK;
            if (check)
                result = CanDelete(id);
            if (result == DeleteStates.OK)
            {
                // Sets Deleted=true instead of removing the row, so GetList stops listing it while
                // Get can still load it.
                DBUtils.ExExecNonQueryCmd(String.Format(@"Update [{0}] Set Deleted=true where {1}={2}",
                    "Pay", "ID", id));
            }

            Db.DbSoft.Close();
            return result;
        }
        /// <summary>
        /// Passes the trimmed name to DBUtils.CheckRowExist against the Person table's Code column,
        /// with id as the ID value. A null name throws on Trim.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DBUtils.CheckRowExist("Person", "Code", name.Trim(), "ID", id);
        }

        /// <summary>
        /// Every non-Bank column is read with a direct cast, so a DBNull in QDate, CPrice, TypeP,
        /// Deleted, RegTime, EditTime, UserID, Person or PersonGroup throws InvalidCastException.
        /// Only BankID is checked for NULL.
        /// </summary>
        private static Pay ParseData(OleDbDataReader reader)
        {
            return new Pay((int)reader["ID"], "")
            {
                PersonGroupInfo = new PersonGroup((int)reader["PersonGroup"], reader["PGName"].ToString()),
                PersonInfo = new Person((int)reader["Person"], reader["Code"].ToString(), reader["PersonFirstName"].ToString(), reader["PersonLastName"].ToString(), reader["Sex"].ToString(), reader["Father"].ToString())
                {
                    Sex = reader["Sex"].ToString(),
                    Father = reader["Father"].ToString(),
                    ShSh = reader["ShSh"].ToString(),
                    Tel = reader["Tel"].ToString(),
                    Mobile = reader["Mobile"].ToString(),
                    Fax = reader["Fax"].ToString(),
                    Email = reader["Email"].ToString(),
                    PostalCode = reader["PostalCode"].ToString(),
                    Address = reader["Address"].ToString(),
                    Desc = reader["Desc"].ToString()
                },
                Date = (DateTime)reader["QDate"],
                Price = (double)reader["CPrice"],
                Desc = reader["Desc"].ToString(),
                Type = (int)reader["TypeP"],
                BankInfo = reader["BankID"] == DBNull.Value ? new Bank(-1, "") : new Bank((int)reader["BankID"], reader["BankName"].ToString()),
                Deleted = (bool)reader["Deleted"],
                RegTime = (DateTime)reader["RegTime"],
                EditTime = (DateTime)reader["EditTime"],
                UserInfo = new User((int)reader["UserID"], "")
            };
        }

        /// <summary>
        /// PersonInfo and BankInfo must be non-null, since their IDs are read directly. Name,
        /// PersonGroup, RegTime and Deleted are not in the list, so they are not written.
        /// </summary>
        private static List<DBQueryField> GetDBFields(Pay item, bool inUpdate)
        {
            return new List<DBQueryField> {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("Person", item.PersonInfo.ID, DBDataType.Integer),
                new DBQueryField("QDate", item.Date, DBDataType.Date),
                new DBQueryField("CPrice", item.Price, DBDataType.Double),
                new DBQueryField("TypeP", item.Type, DBDataType.Integer),
                new DBQueryField("BankID", item.BankInfo.ID, DBDataType.Integer),
                new DBQueryField("Desc", item.Desc, DBDataType.String),
                new DBQueryField("EditTime", DateTime.Now, DBDataType.Now), 
                new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer), 
            };
        }

        /// <summary>
        /// As written, every payment can be deleted.
        /// </summary>
        public static DeleteStates CanDelete(int id)
        {
            return DeleteStates.OK;
        }

        /// <summary>
        /// The query joins Bank with an inner condition, so a payment whose BankID has no matching
        /// Bank row yields no data to send. Person.GetSexTitleDB supplies the SQL expression
        /// aliased as SexName. Both branches send through SMS section 1, and the auto branch
        /// discards the result text returned through its out parameter.
        /// </summary>
        public static bool SendSMS(int id, bool auto)
        {
            string[] cols =
            {
                @"Person.*", "ID=@ps", "Mobile", "CPrice", "QDate"
            };
            string ps = string.Format(@"SELECT Pay.*, PersonGroup.PGName, Bank.Name As BankName, Person.Mobile, " +
                @"(Person.PersonFirstName & SPACE(1) & Person.PersonLastName) As PersonName, " +
                @"{0} As SexName FROM Pay, PersonGroup, [Person], Bank " +
                @"WHERE Pay.PersonGroup = PersonGroup.ID And " +
                @"Pay.Person = Person.ID And Pay.BankID=Bank.ID AND Pay.ID={1}",
                Person.GetSexTitleDB(), id);

            if (!auto)
                return SMS.SendSectionSMS(1, ps, cols);
            else
            {
                string result;
                return SMS.SendAutoSectionSMS(1, ps, cols, out result);
            }
        }

        /// <summary>
        /// Same as the id overload, but the caller supplies the number and the finished text
        /// directly.
        /// </summary>
        public static bool SendSMS(string mobile, string text, bool auto)
        {
            if (!auto)
                return SMS.SendSectionSMS(1, mobile, text);
            else
            {
                string result;
                return SMS.SendAutoSectionSMS(1, mobile, text, out result);
            }
        }

        /// <summary>
        /// Starts a foreground thread and returns at once, so the caller never sees the send
        /// result. The process stays alive until that thread finishes.
        /// </summary>
        public static void SendSMSAsync(string mobile, string text, bool auto)
        {
            System.Threading.ThreadStart thr = new System.Threading.ThreadStart(
                delegate { SendSMS (mobile, text, auto); });
            System.Threading.Thread t = new System.Threading.Thread(thr);
            t.Start();
        }
        
        public static string CreateSMS(Pay pay)
        {
            SMSSection section = (Array.Find(Spec.SMSSectionList, s => s.ID == 1));

            return CreateSMS(pay, section.Text);
        }
        /// <summary>
        /// Placeholder matching is exact and case-sensitive, so "[price]" is left as it is. Price
        /// goes through Utils.ToNumberString and Date through PersianFormatter.ToPersianDate. When
        /// PersonInfo is null, the [Sex], [Firstname] and [Lastname] tokens remain in the text
        /// unchanged.
        /// </summary>
        public static string CreateSMS(Pay pay, string pattern)
        {
            string str = pattern.Replace("[Price]", Utils.ToNumberString(pay.Price, true));
            str = str.Replace("[Date]", PersianFormatter.ToPersianDate(pay.Date));

            if (pay.PersonInfo != null)
            {
                str = str.Replace("[Sex]", Person.GetSexTitle(pay.PersonInfo.Sex));
                str = str.Replace("[Firstname]", pay.PersonInfo.FirstName);
                str = str.Replace("[Lastname]", pay.PersonInfo.LastName);
            }

            return str;
        }

        /// <summary>
        /// The person-code column is titled "membership code" instead of "code" for the Club,
        /// Fitness and Academy editions. The grid's first row is the header, and the next two
        /// describe each column's format and allowed values. Field order must match the column
        /// indexes that ProcessImportRows reads: 0 code, 1 date, 2 amount, 3 type, 4 bank, 5
        /// description.
        /// </summary>
        public static void ImportExcel()
        {
            string cod = "کد";
            if (Spec.Software == Constants.Softwares.Club || Spec.Software == Constants.Softwares.Fitness || Spec.Software == Constants.Softwares.Academy)
                cod = "کدعضویت";
            ExcelData ed = new ExcelData(new string[,]
            {
                { cod, "تاریخ", "مقدار", "نوع", "بانک", "توضیحات" },
                { "شماره", "تاریخ (PD)", "-", "-", "-", "-" },
                { "عدد", "-", "-", "انواع: نقد، چک", "لیست بانک ها", "-" },
            }, new Func<List<ExcelRow>, bool, bool>(ProcessImportRows))
            {
                Fields =
            {
                new ExcelField (cod, false, "", null, ExcelDataType.String, ""),
                new ExcelField ("تاریخ", false, "", null, ExcelDataType.Date, DateTime.Today),
                new ExcelField ("مقدار", false, "", null, ExcelDataType.Double, ""),
                new ExcelField ("نوع", true, "-", null, ExcelDataType.String, ""),
                new ExcelField ("بانک", true, "-", null, ExcelDataType.String, ""),
                new ExcelField ("توضیحات", true, "", null, ExcelDataType.String, ""),
            }
            };

            new ExcelImportWizardForm(ed, false).ShowDialog();
        }

        /// <summary>
        /// Loads all banks and people once, then handles only rows marked IsValid. Each row either
        /// gets inserted with the next free ID or is marked Fail with a reason in Desc. Any
        /// exception in a row, such as a value that does not cast to DateTime or double, marks only
        /// that row as failed. The method always returns true.
        /// </summary>
        private static bool ProcessImportRows(List<ExcelRow> rows, bool test)
        {
            List<Bank> banks = Bank.GetList();
            List<Person> people = Person.GetList();

            Utils.OpenConnection();

            int id = 1;
            try { id = (int)DBUtils.ExExecScalarCmd(@"SELECT MAX(Pay.ID) FROM Pay") + 1; }
            catch { }

            foreach (ExcelRow row in rows.Where(t => t.IsValid))
            {
                try
                {
                    string pc = row.Values[0].ToString().Trim();

                    // A person matches when their Code equals the trimmed first cell exactly. The
                    // first match wins.
                    int indPerson = people.FindIndex(p => p.Code == pc);
                    if (indPerson == -1)
                    {
                        row.AddResult = AddDBResult.Fail;
                        row.Desc = "عدم وجود فرد";
                        continue;
                    }

                    int type = 1;
                    int bankID = -1;
                    string b = row.Values[4].ToString().Trim();
                    string t = row.Values[3].ToString().Trim();
                    // The cash label gives type 1, bank ID 0 and bank name "-", ignoring the bank
                    // cell. The cheque label gives type 2 and needs an exact bank-name match. Any
                    // other value fails the row.
                    switch (t)
                    {
                        case "نقد":
                            type = 1;
                            bankID = 0;
                            b = "-";
                            break;
                        case "چک":
                            type = 2;
                            int indBank = banks.FindIndex(b2 => b2.Name == b);
                            if (indBank == -1)
                            {
                                row.AddResult = AddDBResult.Fail;
                                row.Desc = "عدم وجود بانک";
                                continue;
                            }
                            bankID = banks[indBank].ID;
                            break;
                        default:
                            row.AddResult = AddDBResult.Fail;
                            row.Desc = "نوع پرداخت نا شناخته";
                            continue;
                    }

                    // The initializer runs after the constructor, so the ID of 0 is replaced by
                    // the running id. Person carries only the ID, because GetDBFields reads
                    // nothing else from it.
                    InsertPartial(new Pay(0, "")
                    {
                        PersonInfo = new Person(people[indPerson].ID, ""),
                        Date = (DateTime)row.Values[1],
                        Price = (double)row.Values[2],
                        Desc = row.Values[5].ToString(),
                        Type = type,
                        BankInfo = new Bank(bankID, b),
                        ID = id,
                    });
                    // Incremented only after a successful insert, so failed rows do not use up
                    // IDs.
                    id++;
                    row.AddResult = AddDBResult.Insert;
                }
                catch
                {
                    row.AddResult = AddDBResult.Fail;
                    row.Desc = "خطای نا شناخته";
                }
            }

            Db.DbSoft.Close();

            return true;
        }

        // The pay report's columns, in the order of its rows.
        public static SortItem[] SortItems = new SortItem[]
        {
            new SortItem("Pay.RegTime","زمان ثبت",false),
            new SortItem("Pay.ID","کد",false),
            new SortItem("Pay.QDate","تاریخ",true),
            new SortItem("PersonGroup.PGName","گروه فرد",true),
            new SortItem("Person.Code","کد فرد",false),
            new SortItem("PersonName","نام فرد",true),
            new SortItem("Person.Father","نام پدر",false),
            new SortItem("Person.Sex","جنسیت",false),
            new SortItem("Person.NationalCode","کد ملی",false),
            new SortItem("Person.ShSh","شماره شناسنامه",false),
            new SortItem("Person.Mobile","موبایل",false),
            new SortItem("Person.Tel","تلفن",false),
            new SortItem("Person.Fax","فکس",false),
            new SortItem("Person.Email","ایمیل",false),
            new SortItem("Person.PostalCode","کد پستی",false),
            new SortItem("Person.Address","آدرس",false),
            new SortItem("Person.[Desc]","توضیحات شخص",false),
            new SortItem("Pay.TypeP","نوع پرداخت",true),
            new SortItem("Bank.Name","بانک",true),
            new SortItem("Pay.[Desc]","توضیحات",true),
            new SortItem("Pay.CPrice","مبلغ",true)
        };
        /// <summary>
        /// Each entry pairs an SQL column expression with its Persian caption and a flag, for
        /// per-person sums. Being public static and not readonly, any caller can replace the array.
        /// </summary>
        public static SortItem[] SortItemsPersonSum = new SortItem[]
        {
            new SortItem("Person.PersonFirstName", "نام", true),
            new SortItem("[Driver_Codes].Driver_Code", "کد فرد", true)

        };
        /// <summary>
        /// The same kind of list for per-bank sums, using the bank's name and ID columns.
        /// </summary>
        public static SortItem[] SortItemsBankSum = new SortItem[]
        {
            new SortItem("Bank.Name", "نام", true),
            new SortItem("Bank.ID", "کد", true)

        };
    }
}
