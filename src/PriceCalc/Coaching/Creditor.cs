/*
 * Reads, writes and soft-deletes creditor records, which are priced entries in the Creditors table
 * tied to a person and, through that person, to a person group. Reads build one SQL text from
 * SELECT_SQL plus a WHERE clause, run it on the shared Db.DbSoft connection, and turn each row
 * into a Creditor with ReadRow, which relies on SELECT_SQL's exact column order. Writes pass the
 * field list from MakeQueryParams to DBUtils. Bulk inserts (InsertGroup and the Excel import)
 * assign IDs themselves, counting up from MAX(ID) + 1. Each method that opens the connection
 * closes Db.DbSoft before it returns.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using System.Linq;
using System.Data.OleDb;
using ValdaLor.Forms;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// Summary description for Creditor
    /// </summary>
    public class Creditor : ValdaLor.Classes.IEntity
    {
        #region Entities

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public PersonGroup PersonGroupInfo { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public Person PersonInfo { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public double Price { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public DateTime RegTime { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public DateTime EditTime { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public ValdaLor.Classes.User UserInfo { get; set; }

        /// <summary>
        /// مربوط به جدول Creditors فیلد
        /// </summary>
        public bool Deleted { get; set; }
        #endregion

        #region Expansions

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Creditor()
        {
        }

        /// <summary>
        /// ReadRow and the Excel import call this with an empty name, so records built there carry
        /// Name = "".
        /// </summary>
        public Creditor(int id, string name)
        {
            ID = id;
            Name = name;
        }

        /// <summary>
        /// The display text is Name, which is empty for any Creditor loaded through ReadRow.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// گرفتن لیست
        /// </summary>
        public static List<Creditor> GetList()
        {
            return GetList(new SearchFilter());
        }

        /// <summary>
        /// گرفتن لیست
        /// </summary>
        public static List<Creditor> GetList(string sort, bool asc)
        {
            // The sort text goes into the filter as given, so it should be an expression valid
            // against SELECT_SQL, such as the keys in SortItems.
            return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc });
        }

        /// <summary>
        /// گرفتن لیست
        /// </summary>
        public static List<Creditor> GetList(DateTime? from, DateTime? to)
        {
            // Either bound may be null. The filter overload passes both to GetDateCmd against
            // Creditor.[Date].
            return GetList(new SearchFilter { DateFrom = from, DateTo = to });
        }

        /// <summary>
        /// گرفتن لیست براساس پارامترهای جستجو
        /// </summary>
        /// <param name="sf">پارامترهای جستجو</param>
        public static List<Creditor> GetList(SearchFilter sf)
        {
            // The WHERE clause always drops ID 0 and rows with Deleted set. It adds a person or
            // group condition only when that filter value is non-null: PersonID = 12 appends " AND
            // [Creditor].[PersonID] = 12". Utils.GetWhere then appends whatever it derives from
            // sf.
            List<Creditor> list = new List<Creditor>();

            // The connection must be open before the command from GetDateCmd executes. It is
            // closed below, after the reader.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader = ValdaLor.Code.Utils.GetDateCmd(
                SELECT_SQL +
                " WHERE Creditor.ID <> 0 AND Creditor.Deleted = False" +
                (sf.PersonID == null ? "" : string.Format(" AND [Creditor].[PersonID] = {0}", sf.PersonID)) +
                (sf.PersonGroupID == null ? "" : string.Format(" AND [PersonGroupID] = {0}", sf.PersonGroupID)) +
                ValdaLor.Code.Utils.GetWhere("Creditor", false, sf), "Creditor.[Date]", sf.DateFrom, sf.DateTo).ExecuteReader();

            while (reader.Read())
            {
                // Each row is mapped by position, so SELECT_SQL and ReadRow have to change
                // together.
                list.Add(ReadRow(reader));
            }
            reader.Close();

            Db.DbSoft.Close();

            return list;
        }

        /// <summary>
        /// گرفتن یک سطر
        /// </summary>
        public static Creditor Get(int id)
        {
            // Returns null when no row has this id. Unlike GetList, there is no Deleted condition
            // here, so a soft-deleted row is still returned.
            Creditor item = null;

            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader = new OleDbCommand(string.Format(
                SELECT_SQL +
                " WHERE Creditor.ID <> 0 AND Creditor.ID = {2}", "Creditors", "People", id), Db.DbSoft).ExecuteReader();

            if (reader.Read())
            {
                item = ReadRow(reader);
            }
            reader.Close();

            Db.DbSoft.Close();

            return item;
        }
        
        /// <summary>
        /// درج
        /// </summary>
        /// <param name="item">سطر مورد نظر</param>
        /// <returns>کلید اصلی سطری که درج شده است</returns>
        public static int Insert(Creditor item)
        {
            // Returns the key reported by InsertRowIdentity. InsertPartial below writes the same
            // fields but returns nothing.
            return DBUtils.InsertRowIdentity(MakeQueryParams(item, false), "Creditors");
        }

        public static void InsertPartial(Creditor item)
        {
            DBUtils.InsertRow(MakeQueryParams(item, false), "Creditors");
        }

        /// <summary>
        /// The same Creditor instance is reused for every person. After the loop the caller's
        /// object holds the last person and the last assigned ID.
        /// </summary>
        public static void InsertGroup(List<Person> people, Creditor Creditor)
        {
            Utils.OpenConnection();

            int id = 1;
            try
            {
                // If the current maximum is 41, the people get IDs 42, 43 and so on. If this query
                // or cast throws, the empty catch leaves the first ID at 1.
                id = (int)DBUtils.ExExecScalarCmd("SELECT MAX(ID) FROM [Creditors]") + 1;
            }
            catch { ;}

            foreach (Person p in people)
            {
                Creditor.PersonInfo = p;
                // IDs are taken in list order, one per person, with no gaps.
                Creditor.ID = id++;
                Creditor.InsertPartial(Creditor);
            }

            Db.DbSoft.Close();
        }

        /// <summary>
        /// ویرایش
        /// </summary>
        /// <param name="item">سطر مورد نظر</param>
        public static int Update(Creditor item)
        {
            // The int result comes straight from DBUtils.UpdateRowWithKey. The row to update is
            // chosen by the ID field in the parameter list.
            return DBUtils.UpdateRowWithKey(MakeQueryParams(item, true), "Creditors");
        }

        public static void UpdatePartial(Creditor item)
        {
            DBUtils.UpdateRowWithKeyLocal(MakeQueryParams(item, true), "Creditors");
        }

        /// <summary>
        /// حذف
        /// </summary>
        /// <param name="id">کلید اصلی سطر مورد نظر</param>
        public static void Delete(int id)
        {
            Delete(id, false);
        }

        /// <summary>
        /// حذف
        /// </summary>
        /// <param name="id">کلید اصلی سطر مورد نظر</param>
        public static ValdaLor.Classes.DeleteStates Delete(int id, bool check)
        {
            // The row is soft-deleted, with the Deleted flag set rather than the row removed. With
            // check set, CanDelete decides first. Since CanDelete returns OK for every id, both
            // overloads end up running the update.
            ValdaLor.Code.Utils.OpenConnection();

            ValdaLor.Classes.DeleteStates state = ValdaLor.Classes.DeleteStates.OK;

            if (check)
            {
                state = CanDelete(id);
            }

            if (state == ValdaLor.Classes.DeleteStates.OK)
            {
                // The row stays in the table. GetList hides it through its Deleted = False
                // condition, but Get by id still finds it.
                DBUtils.ExExecNonQueryCmd(string.Format(
                "UPDATE [{0}] SET [Deleted] = 1 WHERE [{1}] = {2}",
                "Creditors", "ID", id));
            }

            Db.DbSoft.Close();

            return state;
        }

        /// <summary>
        /// چک میکند که مشخصات وارد شده قبلا در سیستم درج شده است یا خیر
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            // Name is trimmed before the lookup, so a null name throws here.
            return DBUtils.CheckRowExist("Creditors", "", name.Trim(), "Deleted", id);
        }

        // The creditor with its person and group, in the column order ReadRow reads: the person's fields
        // from 4 to 25, then the Creditors row from 32 (ID, PersonID, Date, Price, Desc, Deleted, RegTime, EditTime, UserID).
        private const string SELECT_SQL = "SELECT Creditor.ID, Creditor.PersonID, Person.[Type], Person.Status," +
            " Person.PersonGroupID, Person.ID, Person.NationalCode, Person.Marital, Person.Birthday, PersonGroup.PGName AS PersonGroupTitle," +
            " Person.Code, Person.PersonLastName, Person.PersonFirstName, Person.RFID, Person.[Name] AS PersonTitle, Person.FileNo," +
            " Person.Sex, Person.Father, Person.ShSh, Person.Tel, Person.Mobile, Person.Fax, Person.Email, Person.PostalCode, Person.Address, Person.[Desc]," +
            " Person.Insurance, Person.Blood, Person.ClubRegDate, Person.Validate, Person.PreDebt, Person.RegTime, Creditor.*" +
            " FROM ([Creditors] AS Creditor INNER JOIN [Person] AS Person ON Creditor.PersonID = Person.ID)" +
            " LEFT JOIN [PersonGroup] AS PersonGroup ON Person.PersonGroupID = PersonGroup.ID";

        /// <summary>
        /// Reading uses unboxing casts, which need exact column types: a DBNull, or a Price that is
        /// not a double, throws InvalidCastException. Index 4 is Person.PersonGroupID from the
        /// Person table, so the group ID comes from the person even when the LEFT JOIN finds no
        /// group name at index 9.
        /// </summary>
        private static Creditor ReadRow(OleDbDataReader r)
        {
            Creditor Creditor = new Creditor((int)r[0], "");
            Creditor.PersonGroupInfo = new PersonGroup((int)r[4], r[9].ToString());

            // Positions 10 to 14 are Code, LastName, FirstName, RFID and PersonTitle. They are
            // passed in the order 10, 12, 11, 13, 14, so FirstName goes before LastName.
            Creditor.PersonInfo = new Person((int)r[5], r[10].ToString(), r[12].ToString(), r[11].ToString(), r[13].ToString(),
                r[14].ToString())
            {
                Sex = r[16].ToString(),
                Father = r[17].ToString(),
                ShSh = r[18].ToString(),
                Tel = r[19].ToString(),
                Mobile = r[20].ToString(),
                Fax = r[21].ToString(),
                Email = r[22].ToString(),
                PostalCode = r[23].ToString(),
                Address = r[24].ToString(),
                Desc = r[25].ToString()
            };
            // Creditor.* starts at 32, so ID is at 32 and PersonID at 33, and the fields used
            // begin at 34. The creditor ID itself was already read from r[0].
            Creditor.Date = (DateTime)r[34];
            Creditor.Price = (double)r[35];
            Creditor.Desc = r[36].ToString();
            Creditor.Deleted = (bool)r[37];
            Creditor.RegTime = (DateTime)r[38];
            Creditor.EditTime = (DateTime)r[39];
            // Only the user's ID is loaded; the name is left empty.
            Creditor.UserInfo = new ValdaLor.Classes.User((int)r[40], "");

            return Creditor;
        }

        /// <summary>
        /// ساختن پارامتر های کوئری درج یا ویرایش
        /// </summary>
        /// <param name="isUpdate">این عمل ویرایش است یا درج</param>
        /// <returns>لیست پارامتر های کوئری</returns>
        private static List<DBQueryField> MakeQueryParams(Creditor item, bool isUpdate)
        {
            // PersonInfo must be non-null, and User.CurrentUser must be set. EditTime is always
            // the current time. RegTime, Deleted and Name are not among the fields written.
            return new List<DBQueryField>
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("PersonID", item.PersonInfo.ID, DBDataType.Integer),
                new DBQueryField("Date", item.Date, DBDataType.Date),
                new DBQueryField("Price", item.Price, DBDataType.Double),
                new DBQueryField("Desc", item.Desc, DBDataType.String),
                new DBQueryField("EditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        /// <summary>
        /// چک کردن شرایط حذف سطر
        /// </summary>
        /// <param name="id">کلید اصلی سطر مورد نظر</param>
        public static ValdaLor.Classes.DeleteStates CanDelete(int id)
        {
            // Returns OK for any id, so no check ever blocks a delete.
            return ValdaLor.Classes.DeleteStates.OK;
        }

        public static void ImportExcel()
        {
            string phone = "تلفن";
            // The header text of the first column depends on Spec.Software: Club, Fitness and
            // Academy get the longer phone header. ExcelRow_AddDB reads that column by position,
            // so the header text does not affect matching.
            if (ValdaLor.Code.Spec.Software == ValdaLor.Classes.Constants.Softwares.Club ||
                ValdaLor.Code.Spec.Software == ValdaLor.Classes.Constants.Softwares.Fitness ||
                ValdaLor.Code.Spec.Software == ValdaLor.Classes.Constants.Softwares.Academy)
            {
                phone = "تلفن ثابت";
            }

            // ExcelRow_AddDB is passed in as the callback that stores the rows. The four Fields
            // map to Values[0] to [3] in that callback, and the date defaults to DateTime.Today.
            new ExcelImportWizardForm(new ExcelData(new string[,] {
                { phone, "شماره تماس ثابت شخص", "متن", "" },
                { "تاریخ", "", "تاریخ", "" },
                { "مبلغ", "", "عدد", "" }
            }, ExcelRow_AddDB)
            {
                Fields =
                {
                    new ExcelField(phone, false, "", null, ExcelDataType.String, ""),
                    new ExcelField("تاریخ", false, "", null, ExcelDataType.Date, DateTime.Today),
                    new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""),
                    new ExcelField("توضیحات", true, "", null, ExcelDataType.String, "")
                }
            }, false).ShowDialog();
        }

        /// <summary>
        /// Always returns true. Success or failure is reported per row through AddResult and Desc.
        /// </summary>
        private static bool ExcelRow_AddDB(List<ExcelRow> slr, bool demo)
        {
            // The people list is loaded once up front, and all rows are matched against this
            // in-memory list.
            List<Person> people = Person.GetList();

            ValdaLor.Code.Utils.OpenConnection();

            int id = 1;
            try
            {
                // This works as in InsertGroup: MAX(ID) + 1, or 1 if the query or cast throws.
                id = (int)DBUtils.ExExecScalarCmd("SELECT MAX(ID) FROM [Creditors]") + 1;
            }
            catch { ;}

            // Rows whose IsValid is false are skipped and get no AddResult here.
            foreach (ExcelRow r in slr.Where(t => t.IsValid))
            {
                try
                {
                    string phone = r.Values[0].ToString().Trim();
                    // Matching is an exact comparison with Person.Tel against the trimmed cell;
                    // the stored Tel is not trimmed. When several people share the number,
                    // FindIndex takes the first.
                    int index1 = people.FindIndex(p => p.Tel == phone);

                    if (index1 == -1)
                    {
                        r.AddResult = AddDBResult.Fail;
                        r.Desc = "مشخصات شخص در سیستم وجود ندارد";
                        // A row with no matching person consumes no ID.
                        continue;
                    }

                    // The casts require the cell values to be boxed as DateTime and double
                    // already. Any mismatch, or a null description, throws and falls into the
                    // catch, which marks that row as failed.
                    Creditor.InsertPartial(new Creditor(0, "")
                    {
                        PersonInfo = new Person(people[index1].ID, ""),
                        Date = (DateTime)r.Values[1],
                        Price = (double)r.Values[2],
                        Desc = r.Values[3].ToString(),
                        ID = id
                    });

                    // The ID is only incremented after a successful insert. With a maximum of 10
                    // and rows matched, unmatched and matched, the inserted rows get 11 and 12.
                    id++;

                    r.AddResult = AddDBResult.Insert;
                }
                catch
                {
                    r.AddResult = AddDBResult.Fail;
                    r.Desc = "افزودن به پایگاه داده با خطا مواجه شد";
                }
            }

            Db.DbSoft.Close();

            return true;
        }

        #endregion Expansions

        /// <summary>
        /// آیتم های مرتب سازی
        /// </summary>
        public new static SortItem[] SortItems =  new SortItem[]
        {
            new SortItem("Creditor.RegTime", "تاریخ ثبت", false),
            new SortItem("Creditor.ID", "شماره", false),
            new SortItem("Creditor.[Date]", "تاریخ", true),
            new SortItem("PersonGroupTitle", "گروه", false),
            new SortItem("Person.Code", "کد شخص", false),
            new SortItem("PersonTitle", "نام شخص", true),
            new SortItem("Person.Father", "نام پدر", false),
            new SortItem("Person.Sex", "جنسیت", false),
            new SortItem("Person.NationalCode", "کد ملی", false),
            new SortItem("Person.ShSh", "شماره شناسنامه", false),
            new SortItem("Person.Mobile", "موبایل", false),
            new SortItem("Person.Tel", "تلفن", false),
            new SortItem("Person.Fax", "فکس", false),
            new SortItem("Person.Email", "ایمیل", false),
            new SortItem("Person.PostalCode", "کد پستی", false),
            new SortItem("Person.Address", "آدرس", false),
            new SortItem("Person.[Desc]", "توضیحات شخص", false),
            new SortItem("Creditor.[Desc]", "شرح", true),
            new SortItem("Creditor.Price", "مبلغ", true),
        };

        /// <summary>
        /// The keys Code and Title are unqualified, and Title is not among SELECT_SQL's aliases.
        /// These items therefore do not fit GetList's query.
        /// </summary>
        public static SortItem[] SortItemsPersonSum = new SortItem[]
        {
            new SortItem("Code", "کد شخصی", true),
            new SortItem("Title", "نام", true)
        };
    }
}
