/*
 * Receive models a payment received from a person, and its static members load, save, delete,
 * import and send SMS for these records through the shared OleDb connection Db.DbSoft. Reads build
 * SQL from Texts fragments plus filter clauses, map each row through the private Get(reader), then
 * close the reader and the connection. Writes turn an item into column fields with GetNameValue
 * and hand them to DBUtils. Group insert and Excel import number new rows themselves from the
 * table's current maximum ID before each InsertPartial. Deletion can first run CanDelete, whose
 * dependent-row checks vary with Spec.Software.
 */
using ValdaLor.Code;
using GalsaVia.Tools;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using System.Threading;
using PersianFormatting;

using GalsaVia.Data;
namespace GalsaVia
{
    public class Receive : IEntity
    {
        #region Properties

        public int ID { get; set; }

        public string Name { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Filled only when loading through Get(reader); GetNameValue writes no group column, so
        /// setting it has no effect on insert or update.
        /// </summary>
        public PersonGroup PersonGroupInfo { get; set; }

        public Person PersonInfo { get; set; }

        public double Price { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// ImportRows stores 1 for the "Cash" type and 2 for the "Check" type.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Get(reader) gives Bank(-1, "") when the BankID column is null, while Excel import of a
        /// cash row stores bank ID 0.
        /// </summary>
        public Bank BankInfo { get; set; }

        /// <summary>
        /// Read from the row in Get(reader); GetNameValue never writes RegTime, and EditTime is
        /// always written as DateTime.Now rather than this property.
        /// </summary>
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public User UserInfo { get; set; }

        /// <summary>
        /// Loaded from the row but not part of the fields GetNameValue writes.
        /// </summary>
        public bool Deleted { get; set; }

        #endregion

        #region Constructors

        public Receive()
        {
        }

        /// <summary>
        /// Get(reader) passes an empty name, so ToString returns "" for every loaded receive.
        /// </summary>
        public Receive(int id, string name)
        {
            ID = id;
            Name = name;
        }

        #endregion

        #region Methods

        //نمایش نام به عنوان ورودی هر جدول ترکیبی
        public override string ToString()
        {
            return Name;
        }

        #region Database

        public static List<Receive> GetList()
        {
            return GetList(new SearchFilter());
        }

        public static List<Receive> GetList(DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter { DateFrom = from, DateTo = to });
        }

        public static List<Receive> GetList(string sort, bool asc)
        {
            return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc });
        }

        public static List<Receive> GetList(string sort, bool asc, DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc, DateFrom = from, DateTo = to });
        }


        /// <summary>
        /// Extra filters are added only when their nullable IDs have values, so an empty
        /// SearchFilter returns every row that ListQuery and ListCondition allow; the date range is
        /// passed separately to Utils.GetDateCmd along with DateColumn.
        /// </summary>
        public static List<Receive> GetList(SearchFilter sf)
        {
            List<Receive> list = new List<Receive>();

            Utils.OpenConnection();
            // Each set ID becomes text like " AND table.column=5", so the ListQuery text must
            // leave an open WHERE clause for these pieces to be valid SQL; the order is person,
            // bank, group, ListCondition, then Utils.GetWhere.
            OleDbDataReader reader = Utils.GetDateCmd(Texts.Instance().ListQuery() + (!sf.PersonID.HasValue ? "" : string.Format(" AND {0}.{1}={2}", Texts.Instance().TableName(), Texts.Instance().PersonIDColumn(), sf.PersonID)) +
                (!sf.BankID.HasValue ? "" : string.Format(" AND {0}.{1}={2}", Texts.Instance().TableName(), Texts.Instance().BankIDColumn(), sf.BankID)) +
                (!sf.PersonGroupID.HasValue ? "" : string.Format(" AND {0}.{1}={2}", Texts.Instance().TableName(), Texts.Instance().PersonGroupColumn(), sf.PersonGroupID)) +
                Texts.Instance().ListCondition() +
                Utils.GetWhere(Texts.Instance().TableName(), false, sf),
                Texts.Instance().DateColumn(), sf.DateFrom, sf.DateTo
              ).ExecuteReader();

            while (reader.Read())
                list.Add(Get(reader));

            // The reader is closed before the connection, because the connection cannot be closed
            // cleanly while a reader still uses it.
            reader.Close();
            Db.DbSoft.Close();

            return list;
        }

        /// <summary>
        /// Returns null when no row has this ID; the query is ListQuery plus an ID condition on the
        /// main table.
        /// </summary>
        public static Receive Get(int id)
        {
            Receive item = null;

            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(Texts.Instance().ListQuery() + " AND " + Texts.Instance().TableName() + ".ID=" + id, Db.DbSoft).ExecuteReader();


            if (reader.Read())
                item = Get(reader);

            reader.Close();
            Db.DbSoft.Close();

            return item;
        }

        /// <summary>
        /// Returns the new row's identity from DBUtils.InsertRowIdentity, unlike InsertPartial,
        /// which returns nothing.
        /// </summary>
        public static int Insert(Receive item)
        {
            return DBUtils.InsertRowIdentity(GetNameValue(item, false), Texts.Instance().TableName());
        }

        /// <summary>
        /// Writes the item's own ID field, so callers such as InsertGroup and ImportRows must
        /// assign a unique ID first.
        /// </summary>
        public static void InsertPartial(Receive item)
        {
            DBUtils.InsertRow(GetNameValue(item, false), Texts.Instance().TableName());
        }

        /// <summary>
        /// The same receive object is reused for every person: its PersonInfo and ID are
        /// overwritten each pass, so afterwards it holds the last person and last ID used.
        /// </summary>
        public static void InsertGroup(List<Person> people, Receive receive)
        {
            List<SMSMessage> list = new List<SMSMessage>();
            // SMS section 2 is the one used for receives throughout this class, in CreateSMS and
            // SendSMS as well.
            SMSSection section = Array.Find(Spec.SMSSectionList, s => s.ID == 2);

            Utils.OpenConnection();


            // If GetMax throws, for example on an empty table, numbering starts at 1; otherwise,
            // with a maximum of 40, the first person gets 41 and the next 42.
            int id = 1;
            try { id = (int)Utils.GetMax(Texts.Instance().TableName()) + 1; }
            catch { }


            foreach (Person p in people)
            {
                receive.PersonInfo = p;
                receive.ID = id;
                id++;

                InsertPartial(receive);


                // The text is built per person because the name and sex-title tags differ for each
                // recipient.
                string text = CreateSMS(receive, section.Text);

                list.Add(new SMSMessage(p.Name, p.Mobile, text));
            }

            Db.DbSoft.Close();

            // The send dialog opens only after the connection is closed, and only when the section
            // is set to AutoSend; otherwise the built messages are dropped.
            if(section.AutoSend)
                new SMSSendingForm(list).ShowDialog();
        }

        /// <summary>
        /// Returns the result of DBUtils.UpdateRowWithKey; UpdatePartial uses the Local variant and
        /// returns nothing.
        /// </summary>
        public static int Update(Receive item)
        {
            return DBUtils.UpdateRowWithKey(GetNameValue(item, true), Texts.Instance().TableName());
        }

        public static void UpdatePartial(Receive item)
        {
            DBUtils.UpdateRowWithKeyLocal(GetNameValue(item, true), Texts.Instance().TableName());
        }

        /// <summary>
        /// Deletes without running CanDelete, so dependent factor, service or class rows are not
        /// checked.
        /// </summary>
        public static void Delete(int id)
        {
            Delete(id, false);
        }

        /// <summary>
        /// With check false the state stays OK and the row is always deleted; with check true any
        /// flag set by CanDelete stops the delete, and the state is returned so the caller can tell
        /// why.
        /// </summary>
        public static ReceiveDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();

            ReceiveDeleteState state = ReceiveDeleteState.OK;
            if (check)
                state = CanDelete(id);

            if (state == ReceiveDeleteState.OK)
                DBUtils.ExExecNonQueryCmd("DELETE FROM " + Texts.Instance().TableName() + " WHERE ID=" + id);

            Db.DbSoft.Close();

            return state;
        }

        /// <summary>
        /// The name is trimmed before the lookup, so names differing only by outer spaces count as
        /// duplicates.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DBUtils.CheckRowExist(Texts.Instance().NameColumn(), "", name.Trim(), Texts.Instance().TableName(), id);
        }

        /// <summary>
        /// The direct casts require exact column types (int, double, bool, DateTime); a different
        /// type or a DBNull in those columns throws InvalidCastException. Only BankID is checked
        /// for null. UserInfo gets only the ID, with an empty name.
        /// </summary>
        private static Receive Get(OleDbDataReader reader)
        {
            return new Receive((int)reader["ID"], "")
            {
                PersonGroupInfo = new PersonGroup((int)reader["PersonGroup"], reader["PersonGroupName"].ToString()),
                PersonInfo = new Person((int)reader["PersonID"], reader["PersonCode"].ToString(), reader["PersonFirstName"].ToString(), reader["PersonLastName"].ToString(), reader["PersonGuardian"].ToString(), reader["PersonShN"].ToString())
                {
                    Sex = reader["PersonSex"].ToString(),
                    Father = reader["PersonFather"].ToString(),
                    ShSh = reader["PersonShSh"].ToString(),
                    Tel = reader["PersonTel"].ToString(),
                    Mobile = reader["PersonMobile"].ToString(),
                    Fax = reader["PersonFax"].ToString(),
                    Email = reader["PersonEmail"].ToString(),
                    PostalCode = reader["PersonPostalCode"].ToString(),
                    Address = reader["PersonAddress"].ToString(),
                    Desc = reader["PersonDesc"].ToString()
                },
                Date = (DateTime)reader["Date"],
                Price = (double)reader["Price"],
                Desc = reader["Desc"].ToString(),
                Type = (int)reader["Type"],
                BankInfo = reader["BankID"] == DBNull.Value ? new Bank(-1, "") : new Bank((int)reader["BankID"], reader["BankName"].ToString()),
                Deleted = (bool)reader["Deleted"],
                RegTime = (DateTime)reader["RegTime"],
                EditTime = (DateTime)reader["EditTime"],
                UserInfo = new User((int)reader["UserID"], "")
            };
        }

        /// <summary>
        /// Field order starts with ID, which UpdateRowWithKey and UpdateRowWithKeyLocal receive
        /// along with the rest; PersonInfo and BankInfo must be non-null, and every write records
        /// DateTime.Now as the edit time and the logged-in User.CurrentUser as the user.
        /// </summary>
        private static List<DBQueryField> GetNameValue(Receive item, bool check)
        {
            return new List<DBQueryField>
            {
                new DBQueryField(Texts.Instance().IDColumn(), item.ID, DBDataType.Integer),    
                new DBQueryField(Texts.Instance().PersonIDColumn(), item.PersonInfo.ID, DBDataType.Integer),
                new DBQueryField(Texts.Instance().DateColumn(), (DateTime)item.Date, DBDataType.Date),  
                new DBQueryField(Texts.Instance().PriceColumn(), (double)item.Price, DBDataType.Double),
                new DBQueryField(Texts.Instance().TypeColumn(), (int)item.Type, DBDataType.Integer),
                new DBQueryField(Texts.Instance().BankIDColumn(), (int)item.BankInfo.ID, DBDataType.Integer),
                new DBQueryField(Texts.Instance().DescColumn(), (string)item.Desc, DBDataType.String),
                new DBQueryField(Texts.Instance().EditTimeColumn(), DateTime.Now, DBDataType.Now),
                new DBQueryField(Texts.Instance().UserIDColumn(), (int)User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        #endregion

        #region Pre-Delete

        /// <summary>
        /// Flags are combined with |=, so for Club and Fitness both HasService and
        /// HasSharingPersonClass can be set at once; any other Spec.Software value returns OK
        /// without checking anything.
        /// </summary>
        public static ReceiveDeleteState CanDelete(int id)
        {
            // The flag from ConnStateOpen is handed back to CloseStateOpened at the end, so this
            // method can also run inside Delete, which has already opened the connection.
            bool b = DBUtils.ConnStateOpen();

            ReceiveDeleteState state = ReceiveDeleteState.OK;
            switch (Spec.Software)
            {
                case Softwares.GameClub:
                    state |= HasFactor(id) ? ReceiveDeleteState.HasFactor : ReceiveDeleteState.OK;
                    break;
                case Softwares.Club:
                case Softwares.Fitness:
                    state |= HasService(id) ? ReceiveDeleteState.HasService : ReceiveDeleteState.OK;
                    state |= HasPersonClassDetail(id) ? ReceiveDeleteState.HasSharingPersonClass : ReceiveDeleteState.OK;
                    break;
            }

            DBUtils.CloseStateOpened(b);

            return state;
        }

        /// <summary>
        /// True when any factor row refers to this receive ID through its receive column.
        /// </summary>
        public static bool HasFactor(int id)
        {
            return Utils.Exists(Texts.Instance().FactorTable(), Texts.Instance().FactorReceiveColumn(), id);
        }

        /// <summary>
        /// True when any service row refers to this receive ID.
        /// </summary>
        public static bool HasService(int id)
        {
            return Utils.Exists(Texts.Instance().ServiceTable(), Texts.Instance().ServiceReceiveColumn(), id);
        }

        /// <summary>
        /// True when any person-class detail row refers to this receive ID.
        /// </summary>
        public static bool HasPersonClassDetail(int id)
        {
            return Utils.Exists(Texts.Instance().PersonClassDetailTable(), Texts.Instance().PersonClassDetailReceiveColumn(), id);
        }

        /// <summary>
        /// SmsCondition is a format string: {0} gets the SQL from Person.GetSexTitleDB and {1} the
        /// receive ID; the five columns give the values for the message. Manual mode goes through
        /// SendSectionSMS, and auto mode through SendAutoSectionSMS, whose output message is
        /// discarded.
        /// </summary>
        public static bool SendSMS(int id, bool auto)
        {
            string[] columns = new string[]{
                Texts.Instance().SmsColumn1(), 
                Texts.Instance().SmsColumn2(), 
                Texts.Instance().SmsColumn3(), 
                Texts.Instance().SmsColumn4(), 
                Texts.Instance().SmsColumn5()
            };

            string on = Texts.Instance().SmsCondition();
            on = string.Format(on,
              Person.GetSexTitleDB(),
              id.ToString());

            if (!auto)
                return SMS.SendSectionSMS(2, on, columns);

            string message;
            return SMS.SendAutoSectionSMS(2, on, columns, out message);
        }

        /// <summary>
        /// Sends ready-made text to one number under section 2; in auto mode the out message is
        /// ignored and only the success flag is returned.
        /// </summary>
        public static bool SendSMS(string mobile, string text, bool auto)
        {
            if (!auto)
                return SMS.SendSectionSMS(2, mobile, text);

            string message;
            return SMS.SendAutoSectionSMS(2, mobile, text, out message);
        }

        /// <summary>
        /// Returns at once, and the send result is lost; the new thread is a foreground thread by
        /// default, so it keeps the process alive until the send finishes.
        /// </summary>
        public static void SendSMSAsync(string mobile, string text, bool auto)
        {
            Thread t = new Thread(()=>SendSMS(mobile, text, auto));
            t.Start();
        }

        /// <summary>
        /// Uses the stored pattern of SMS section 2, the same one InsertGroup uses.
        /// </summary>
        public static string CreateSMS(Receive receive)
        {
            SMSSection section = Array.Find(Spec.SMSSectionList, s => s.ID == 2);

            return CreateSMS(receive, section.Text);
        }
        

        /// <summary>
        /// String.Replace swaps every occurrence of each tag: the price tag gets
        /// Utils.ToNumberString(Price, true) and the date tag the Persian-localized Date. When
        /// PersonInfo is null, the sex-title and name tags stay in the text unchanged.
        /// </summary>
        public static string CreateSMS(Receive receive, string pattern)
        {
            string text = pattern.Replace(Texts.Instance().PriceTag(),
          Utils.ToNumberString(receive.Price, true));
            text = text.Replace(Texts.Instance().DateTag(),
              PersianFormatter.LocalizeDate(receive.Date));


            if (receive.PersonInfo != null)
            {
                text = text.Replace(Texts.Instance().SexTitleTag(),
                    Person.GetSexTitle(receive.PersonInfo.Sex));
                text = text.Replace(Texts.Instance().FirstNameTag(),
                    receive.PersonInfo.FirstName);
                text = text.Replace(Texts.Instance().LastNameTag(),
                    receive.PersonInfo.LastName);
            }

            return text;
        }
        #endregion

        #region Import

        /// <summary>
        /// Club, Fitness and Academy label the first column as a member code, and other software
        /// labels it as a person code. The six fields are in the same order ImportRows reads from
        /// Values: code 0, date 1, price 2, type 3, bank 4, description 5. The sample rows give two
        /// example lines, and the date field defaults to DateTime.Today.
        /// </summary>
        public static void ImportExcel()
        {
            var codeTitle = Texts.Instance().PersonCodeTitle();
            if (Spec.Software == Softwares.Club || Spec.Software == Softwares.Fitness || Spec.Software == Softwares.Academy)
                codeTitle = Texts.Instance().MemberCodeTitle();

            new ExcelImportWizardForm(
                new ExcelData(
                    new string[,]{
                        { codeTitle, Texts.Instance().DateTitle(), Texts.Instance().PriceTitle(), Texts.Instance().TypeTitle(), Texts.Instance().BankTitle(), Texts.Instance().DescTitle() },
                        { Texts.Instance().CodeExample1(), Texts.Instance().DateExample1(), Texts.Instance().PriceExample1(), Texts.Instance().TypeExample1(), Texts.Instance().BankExample1(), ""},

                        { Texts.Instance().CodeExample2(), Texts.Instance().DateExample2(), Texts.Instance().PriceExample2(), Texts.Instance().TypeExample2(), Texts.Instance().BankExample2(), ""}
                    },

                ImportRows)
                {
                    Fields =
              { 
                new ExcelField(codeTitle, false, "", null, ExcelDataType.String, ""),
                new ExcelField(Texts.Instance().DateTitle(), false, Texts.Instance().DateHint(), null, ExcelDataType.Date,  DateTime.Today),
                new ExcelField(Texts.Instance().PriceTitle(), false, Texts.Instance().PriceHint(), null, ExcelDataType.Double, ""),
                new ExcelField(Texts.Instance().TypeTitle(), true, Texts.Instance().TypeHint(), null, ExcelDataType.String, ""),
                new ExcelField(Texts.Instance().BankTitle(), true, Texts.Instance().BankHint(), null, ExcelDataType.String, ""),
                new ExcelField(Texts.Instance().DescTitle(), true, "", null, ExcelDataType.String, "") 
              }
          }, false
         ).ShowDialog();
        }

        /// <summary>
        /// Banks and persons are loaded once up front and matched in memory. Rows that are not
        /// IsValid are skipped without a result. Each failing row gets Fail and a reason, and the
        /// loop moves on. The method returns true even when every row fails.
        /// </summary>
        static bool ImportRows(List<ExcelRow> rows, bool update)
        {
            List<Bank> banks = Bank.GetList();
            List<Person> persons = Person.GetList();
            Utils.OpenConnection();

            // Same numbering as InsertGroup, but id advances only after a successful insert, so
            // rejected rows use up no IDs.
            int id = 1;
            try { id = (int)Utils.GetMax(Texts.Instance().TableName()) + 1; }
            catch { }

            foreach (ExcelRow r in rows.Where(t => t.IsValid))
            {
                try
                {
                    string code = r.Values[0].ToString().Trim();
                    // The person is matched by exact, case-sensitive equality with the trimmed
                    // code; the stored codes are not trimmed.
                    int pindex = persons.FindIndex(p => p.Code == code);

                    if (pindex == -1)
                    {
                        r.AddResult = AddDBResult.Fail;
                        r.Desc = Texts.Instance().PersonNotFound();
                        continue;
                    }

                    int type;
                    int bankid = -1;
                    string bankName = r.Values[4].ToString().Trim();
                    string typeName = r.Values[3].ToString().Trim();

                    // Only the exact strings "Cash" and "Check" are accepted. Cash gives type 1
                    // with bank ID 0 and the CashBankName text, and ignores any bank column. Check
                    // gives type 2 and requires a bank whose name equals the trimmed cell exactly.
                    switch (typeName)
                    {
                        case "Cash":
                            type = 1;
                            bankid = 0;
                            bankName = Texts.Instance().CashBankName();
                            break;
                        case "Check":
                            type = 2;
                            int bindex = banks.FindIndex(b => b.Name == bankName);
                            if (bindex == -1)
                            {
                                r.AddResult = AddDBResult.Fail;
                                r.Desc = Texts.Instance().BankNotFound();
                                continue;
                            }
                            bankid = banks[bindex].ID;
                            break;
                        default:
                            r.AddResult = AddDBResult.Fail;
                            r.Desc = Texts.Instance().InvalidReceiveType();
                            continue;
                    }


                    // The person carries only its ID, which is all GetNameValue reads from it. The
                    // date and price cells are cast directly, so a cell of another type throws and
                    // ends up in the catch below.
                    Receive receive = new Receive(0, "")
                      {
                          PersonInfo = new Person(persons[pindex].ID, ""),
                          Date = (DateTime)r.Values[1],
                          Price = (double)r.Values[2],
                          Desc = r.Values[5].ToString(),
                          Type = type,
                          BankInfo = new Bank(bankid, bankName),
                          ID = id
                      };

                    Receive.InsertPartial(receive);
                    id++;
                    r.AddResult = AddDBResult.Insert;
                }
                catch
                {
                    // Any exception, a bad cast included, is reported as a table access error for
                    // this row, and the import continues with the next row.
                    r.AddResult = AddDBResult.Fail;
                    r.Desc = Texts.Instance().TableAccessError();
                }
            }
            Db.DbSoft.Close();
            return true;
        }
        #endregion

        #endregion
        #region Static
        //روشهای مرتب سازی
        public static SortItem[] SortItems = new SortItem[] 
    {
      new SortItem(Texts.Instance().SortTitle1(), Texts.Instance().SortField1()),
      new SortItem(Texts.Instance().SortTitle2(), Texts.Instance().SortField2()),
      new SortItem(Texts.Instance().SortTitle3(), Texts.Instance().SortField3(), true),
      new SortItem(Texts.Instance().SortTitle4(), Texts.Instance().SortField4(), true),
      new SortItem(Texts.Instance().SortTitle5(), Texts.Instance().SortField5()),
      new SortItem(Texts.Instance().SortTitle6(), Texts.Instance().SortField6(), true),
      new SortItem(Texts.Instance().SortTitle7(), Texts.Instance().SortField7()),
      new SortItem(Texts.Instance().SortTitle8(), Texts.Instance().SortField8()),
      new SortItem(Texts.Instance().SortTitle9(), Texts.Instance().SortField9()),
      new SortItem(Texts.Instance().SortTitle10(), Texts.Instance().SortField10()),
      new SortItem(Texts.Instance().SortTitle11(), Texts.Instance().SortField11()),
      new SortItem(Texts.Instance().SortTitle12(), Texts.Instance().SortField12()),
      new SortItem(Texts.Instance().SortTitle13(), Texts.Instance().SortField13()),
      new SortItem(Texts.Instance().SortTitle14(), Texts.Instance().SortField14()),
      new SortItem(Texts.Instance().SortTitle15(), Texts.Instance().SortField15()),
      new SortItem(Texts.Instance().SortTitle16(), Texts.Instance().SortField16()),
      new SortItem(Texts.Instance().SortTitle17(), Texts.Instance().SortField17()),
      new SortItem(Texts.Instance().SortTitle18(), Texts.Instance().SortField18(), true),
      new SortItem(Texts.Instance().SortTitle19(), Texts.Instance().SortField19(), true),
      new SortItem(Texts.Instance().SortTitle20(), Texts.Instance().SortField20(), true),
      new SortItem(Texts.Instance().SortTitle21(), Texts.Instance().SortField21(), true)
    };

        /// <summary>
        /// Sort choices for per-person totals; both entries pass true as the third SortItem
        /// argument. Like SortItems, these are built from Texts.Instance() when the class is first
        /// used.
        /// </summary>
        public static SortItem[] SortItemsPersonSum = new SortItem[] 
    {
      new SortItem(Texts.Instance().PersonSumSortTitle1(), Texts.Instance().PersonSumSortField1(), true),
      new SortItem(Texts.Instance().PersonSumSortTitle2(), Texts.Instance().PersonSumSortField2(), true)
    };
        /// <summary>
        /// Sort choices for per-bank totals, built the same way as SortItemsPersonSum.
        /// </summary>
        public static SortItem[] SortItemsBankSum = new SortItem[] 
    {
      new SortItem(Texts.Instance().BankSumSortTitle1(), Texts.Instance().BankSumSortField1(), true),
      new SortItem(Texts.Instance().BankSumSortTitle2(), Texts.Instance().BankSumSortField2(), true)
    };
        #endregion
    }
}
