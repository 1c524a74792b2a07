/*
 * Stores and loads charge debts, each an amount owed by a person on a date, in the Debtors table
 * over an OleDb connection. Reads join each debtor row to its Person and, where present, its
 * PersonGroup, then map the columns through GetFromReader. Writes build a field list in GetParams
 * and hand it to DBUtils helpers. The bulk paths, InsertGroup and the Excel import, open the
 * shared connection once, take the current maximum Id plus one, and give each inserted row the
 * next number before closing Db.DbSoft.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// افرادی که باید شارژ بپردازند
    /// </summary>
    public class Debtor : IEntity
    {
	    #region Get Set
        private int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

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

        private DateTime regTime;
        public DateTime RegTime
        {
            get { return regTime; }
            set { regTime = value; }
        }

        private DateTime editTime;
        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }

        private User userInfo;
        public User UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }

        /// <summary>
        /// Read from the table by GetFromReader but not written by GetParams, and Delete removes
        /// rows outright rather than setting this flag.
        /// </summary>
        private bool deleted;
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
        #endregion
		
        #region Ctor
        public Debtor() { }
        public Debtor(int id, string name)
        {
            ID = id;
            Name = name;
        }
        #endregion

        /// <summary>
        /// GetFromReader builds items with an empty Name, so debtors loaded from the database
        /// return an empty string here.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public static List<Debtor> GetList()
        {
            // A default SearchFilter leaves PersonID and PersonGroupID null, so no person or group
            // condition is added to the join.
            return GetList(new SearchFilter());
        }

        public static List<Debtor> GetList(string sort, bool asc)
        {
            return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc });
        }

        public static List<Debtor> GetList(DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter { DateFrom = from, DateTo = to });
        }

        /// <summary>
        /// Opens the shared connection, reads every matching row into a list and closes both the
        /// reader and Db.DbSoft before returning; an empty result gives an empty list, not null.
        /// </summary>
        public static List<Debtor> GetList(SearchFilter sf)
        {
            var items = new List<Debtor>();

            Utils.OpenConnection();
            // The person and group conditions are appended to the Inner Join's On clause, so they
            // drop debtors of other people just as a Where would. The Left Join keeps debtors
            // whose person has no group, and "Where 1=1" lets Utils.GetWhere append clauses that
            // begin with And. The "Date" column and the filter's range are passed to GetDateCmd
            // along with the text.
            var reader = Utils.GetDateCmd(@"Select D.*, P.*, G.PGName From [Debtors] D
                                    Inner Join [Person] P On [D].[PersonId] = [P].[Id]" +
                                    (!sf.PersonID.HasValue ? "" : String.Format(" And [P].[Id]={0}", sf.PersonID)) +
                                    (!sf.PersonGroupID.HasValue ? "" : String.Format(" And [P].[PersonGroupId]={0}", sf.PersonGroupID)) +
                                    " Left Join [PersonGroup] G On [P].[PersonGroupId] = [G].[Id] Where 1=1" +
                                    Utils.GetWhere("D", false, sf), "Date", sf.DateFrom, sf.DateTo).ExecuteReader();

            while (reader.Read())
            {
                items.Add(GetFromReader(reader));
            }
            reader.Close();
            Db.DbSoft.Close();
            return items;
        }

        /// <summary>
        /// Returns null when no row has the given Id; only the first row read is mapped.
        /// </summary>
        public static Debtor Get(int id)
        {
            Debtor item = null;

            Utils.OpenConnection();
            // Only placeholder {2} appears in the format string, so the id is the only value
            // placed into the query.
            var reader = new System.Data.OleDb.OleDbCommand(
                    String.Format(
                    @"Select D.*, P.*, G.PGName From [Debtors] D
                    Inner Join [Person] P On [D].[PersonId] = [P].[Id] Left Join [PersonGroup] G On [P].[PersonGroupId] = [G].[Id] Where [D].[Id] = {2}",
                    Constants.DebtorFields, Constants.PersonFields, id), Db.DbSoft).ExecuteReader();

            if (reader.Read())
            {
                item = GetFromReader(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// Returns the int produced by DBUtils.InsertRowIdentity. The Partial variant below is the
        /// one InsertGroup and the import call while they hold the connection open themselves.
        /// </summary>
        public static int Insert(Debtor item)
        {
            return DBUtils.InsertRowIdentity(GetParams(item, false), Constants.TableDebtors);
        }
        
        public static void InsertPartial(Debtor item)
        {
            DBUtils.InsertRow(GetParams(item, false), Constants.TableDebtors);
        }

        /// <summary>
        /// Inserts one copy of the same charge for each person in the list, all sharing the
        /// debtor's Date, Price and Desc.
        /// </summary>
        public static void InsertGroup(List<Person> people, Debtor debtor)
        {
            Utils.OpenConnection();

            // Stays 1 if the Max query or the cast to int throws.
            int id = 1;
            try
            {
                // Example: if the largest Id is 41, id becomes 42, and three people receive 42, 43
                // and 44.
                id = (int)(DBUtils.ExExecScalarCmd("Select Max([Id]) From [Debtors]")) + 1;
            }
            catch { }

            foreach (var person in people)
            {
                // The one Debtor object is reused and its PersonInfo and ID are overwritten on
                // each pass, so afterwards the caller's debtor holds the last person and the last
                // assigned Id.
                debtor.PersonInfo = person;
                debtor.ID = id++;
                InsertPartial(debtor);
            }

            Db.DbSoft.Close();
        }

        public static int Update(Debtor item)
        {
            return DBUtils.UpdateRowWithKey(GetParams(item, true), Constants.TableDebtors);
        }

        public static void UpdatePartial(Debtor item)
        {
            DBUtils.UpdateRowWithKeyLocal(GetParams(item, true), Constants.TableDebtors);
        }

        public static void Delete(int id)
        {
            Delete(id, false);
        }

        /// <summary>
        /// With check false, CanDelete is skipped; with check true, the row is deleted only when
        /// CanDelete returns OK, and the state is returned either way.
        /// </summary>
        public static DeleteStates Delete(int id, bool check)
        {
            Utils.OpenConnection();

            var state = DeleteStates.OK;
            if (check)
                state = CanDelete(id);

            if (state == DeleteStates.OK)
                DBUtils.ExExecNonQueryCmd(String.Format("Delete From [{0}] Where [{1}]={2}",
                Constants.TableDebtors, Constants.FieldId, id));

            Db.DbSoft.Close();
            return state;
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed before the comparison, so a null name throws here.
            return DBUtils.CheckRowExist(Constants.TableDebtors, "", name.Trim(), Constants.FieldName, id);
        }

        /// <summary>
        /// The Inner Join guarantees the person columns exist. A missing group name arrives as
        /// DBNull, and its ToString gives an empty string. UserInfo carries only the user's Id.
        /// </summary>
        private static Debtor GetFromReader(System.Data.OleDb.OleDbDataReader reader)
        {
            Debtor item = new Debtor((int)reader[Constants.FieldId], "")
            {
                PersonGroupInfo = new PersonGroup((int)reader[Constants.FieldPersonGroupId], reader[Constants.FieldPersonGroupName].ToString()),
                PersonInfo = new Person((int)reader[Constants.FieldPersonId], reader[Constants.FieldPersonCode].ToString(),
                                        reader[Constants.FieldPersonName].ToString(), reader[Constants.FieldPersonFamily].ToString(),
                                        reader[Constants.FieldPersonCardno].ToString(), reader[Constants.FieldPersonTitle].ToString())
                {
                    Sex = reader[Constants.FieldPersonSex].ToString(),
                    Father = reader[Constants.FieldPersonFather].ToString(),
                    ShSh = reader[Constants.FieldPersonShSh].ToString(),
                    Tel = reader[Constants.FieldPersonTel].ToString(),
                    Mobile = reader[Constants.FieldPersonMobile].ToString(),
                    Fax = reader[Constants.FieldPersonFax].ToString(),
                    Email = reader[Constants.FieldPersonEmail].ToString(),
                    PostalCode = reader[Constants.FieldPersonPostalCode].ToString(),
                    Address = reader[Constants.FieldPersonAddress].ToString(),
                    Desc = reader[Constants.FieldPersonDesc].ToString()
                },
                Date = (DateTime)reader[Constants.FieldDate],
                Price = (double)reader[Constants.FieldPrice],                
                Desc = reader[Constants.FieldDesc].ToString(),
                Deleted = (bool)reader[Constants.FieldDeleted],
                RegTime = (DateTime)reader[Constants.FieldRegTime],
                EditTime = (DateTime)reader[Constants.FieldEditTime],
                UserInfo = new User((int)reader[Constants.FieldUserId], "")
            };
            return item;
        }

        /// <summary>
        /// Both inserts and updates send the same seven fields. EditTime is always stamped with the
        /// current time, and UserId comes from User.CurrentUser rather than item.UserInfo, so a
        /// logged-in user and a non-null PersonInfo are required. RegTime and Deleted are not
        /// included.
        /// </summary>
        private static List<DBQueryField> GetParams(Debtor item, bool isUpdate)
        {
            return new List<DBQueryField> {                 
			    new DBQueryField(Constants.FieldId, item.ID, DBDataType.Integer),
			    new DBQueryField(Constants.FieldPersonId, item.PersonInfo.ID, DBDataType.Integer),
			    new DBQueryField(Constants.FieldDate, item.Date, DBDataType.Date),
			    new DBQueryField(Constants.FieldPrice, item.Price, DBDataType.Double),
			    new DBQueryField(Constants.FieldDesc, item.Desc, DBDataType.String),		
				new DBQueryField(Constants.FieldEditTime, DateTime.Now, DBDataType.Now),
				new DBQueryField(Constants.FieldUserId, User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        /// <summary>
        /// Always returns OK, so Delete with check true removes the row just as it does without the
        /// check.
        /// </summary>
        public static DeleteStates CanDelete(int id)
        {
            return DeleteStates.OK;
        }

        public static void ImportExcel()
        {
            string field = Constants.FieldPersonCode;
            // For these three software kinds, the first Excel column is bound to the card number
            // field instead of the person code.
            if (Spec.Software == Constants.Softwares.Club || Spec.Software == Constants.Softwares.Fitness || Spec.Software == Constants.Softwares.Academy)
                field = Constants.FieldPersonCardno;

            // Each row of this table describes one import column: the field, its caption, its help
            // text and a fourth value, which only the first row fills.
            new ExcelImportWizardForm(new ExcelData(new string[,]{
                { field, "کد شخصی", "کد سربرگ شخص در کاردکس افراد و اشخاص. ", Constants.FieldPersonCode },
                { Constants.FieldDate, "تاریخ", "تاریخ شارژ", "" },
                { Constants.FieldPrice, "مبلغ", "مبلغ شارژ", "" }
                }, delegate(List<ExcelRow> list, bool checkImport)
                {
                    // Loaded before the shared connection is opened, so each row's person lookup
                    // runs against this in-memory list rather than the database.
                    var people = Person.GetList();

                    Utils.OpenConnection();

                    int id = 1;
                    try
                    {
                        id = (int)(DBUtils.ExExecScalarCmd("Select Max([Id]) From [Debtors]")) + 1;   
                    }
                    catch { }

                    // Rows that are not valid are skipped without any AddResult being set.
                    foreach (var row in list.Where(t => t.IsValid))
                    {
                        try
                        {
                            string code = row.Values[0].ToString().Trim();
                            
                            // Matches on the person's Code property, comparing it with the trimmed
                            // text of the first column.
                            int index = people.FindIndex(p => p.Code == code);
                            if (index == -1)
                            {
                                row.AddResult = AddDBResult.Fail;
                                row.Desc = "کد شخص در کاردکس اشخاص و افراد وجود ندارد.";
                                continue;
                            }

                            // Values are indexed in the order of the Fields list below: 0 for the
                            // person key, 1 for date, 2 for price and 3 for the description. A
                            // value whose type does not fit its cast throws, and the catch below
                            // marks that row as failed.
                            var item = new Debtor(0, "")
                            {
                                PersonInfo = new Person(people[index].ID, ""),
                                Date = (DateTime)row.Values[1],
                                Price = (double)row.Values[2],
                                Desc = row.Values[3].ToString(),
                                ID = id
                            };

                            // id is advanced only after a successful insert, so a failed row does
                            // not use up a number. With a maximum of 10 and rows that pass, fail,
                            // then pass, the inserted Ids are 11 and 12.
                            InsertPartial(item);
                            id++;
                            row.AddResult = AddDBResult.Insert;
                        }
                        catch
                        {
                            // Any exception in the row, whether from a cast or from the insert, is
                            // recorded on that row and the loop carries on with the next one.
                            row.AddResult = AddDBResult.Fail;
                            row.Desc = "امکان ثبت سند مورد نظر وجود ندارد.";
                        }
                    }
                    Db.DbSoft.Close();

                    // Returns true whatever the per-row outcomes; those are reported only through
                    // each row's AddResult and Desc.
                    return true;
                })
            { Fields = { 
                new ExcelField(field, false, "", null, ExcelDataType.String, ""),
                new ExcelField(Constants.FieldDate, false, "تاریخ", null, ExcelDataType.Date, DateTime.Today),
                new ExcelField(Constants.FieldPrice, false, "مبلغ", null, ExcelDataType.Double, ""),
                new ExcelField(Constants.FieldDesc, true, "", null, ExcelDataType.String, "") 
            } }, false).ShowDialog();
        }

        // The debtor report's columns, in the order of its rows.
        public static SortItem[] SortItems = new SortItem[]{ 
            new SortItem("D.RegTime", "تاریخ ثبت", false),
            new SortItem("D.ID", "شماره", false),
            new SortItem("D.[Date]", "تاریخ", true),
            new SortItem("G.PGName", "گروه", false),
            new SortItem("P.Code", "کد شخص", false),
            new SortItem("P.[Name]", "نام شخص", true),
            new SortItem("P.Father", "نام پدر", false),
            new SortItem("P.Sex", "جنسیت", false),
            new SortItem("P.NationalCode", "کد ملی", false),
            new SortItem("P.ShSh", "شماره شناسنامه", false),
            new SortItem("P.Mobile", "موبایل", false),
            new SortItem("P.Tel", "تلفن", false),
            new SortItem("P.Fax", "فکس", false),
            new SortItem("P.Email", "ایمیل", false),
            new SortItem("P.PostalCode", "کد پستی", false),
            new SortItem("P.Address", "آدرس", false),
            new SortItem("P.[Desc]", "توضیحات شخص", false),
            new SortItem("D.[Desc]", "شرح", true),
            new SortItem("D.Price", "مبلغ", true),
            };
        /// <summary>
        /// A separate, shorter list of two sort entries, on the Date and Sums columns, for a
        /// per-person charge summary.
        /// </summary>
        public static SortItem[] SortItemsPersonSum = new SortItem[]{ 
            new SortItem("Date", "تاریخ", true),
            new SortItem("Sums", "--خلاصه شارژ--", true),
        };
    }
}
