/*
 * Maps rows of the Charge table to objects and back through OleDb, and totals unit data from the
 * YekNafareh table for a new charge. Reads go through ToRecord. Inserts go through ToFields and
 * DBUtils, and Update writes a smaller set of columns with positional parameters. ComputeCharge
 * sums occupied and empty units in two queries. The HasChargeComputedForDate overloads reduce a
 * string or a Gregorian date to a Persian year and month and count matching Charge rows. Delete
 * removes dependent rows before the Charge row, then clears the Deleted flag on FixedCost rows in
 * that charge's month. Methods that query directly call Utils.OpenConnection, use the shared
 * Db.DbSoft connection and close it before returning.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;

using ValdaLor.Code;

using GalsaVia.Data;
using PersianFormatting;
namespace GalsaVia
{
  /// <summary>
  /// محاسبه هزینه های تکنفره
  /// </summary>
  public class Charge : ValdaLor.Classes.IEntity
  {
    public int ID { get; set; }
    public string Name { get; set; }
    public int Year { get; set; }
    public int Month { get; set; }
    /// <summary>
    /// Filled only by ToRecord from the YearMonth column. ToFields does not write it, so it never
    /// reaches an insert.
    /// </summary>
    public string YearMonth { get; set; }
    public DateTime Date { get; set; }
    /// <summary>
    /// تاریخ اعلام می خور
    /// </summary>
    public DateTime DeclareDate { get; set; }
    /// <summary>
    /// مهلت پرداخت
    /// </summary>
    public DateTime PaymentDeadline { get; set; }
    public double AllCost { get; set; }
    public double AllIncome { get; set; }
    public double AllCharge { get; set; }
    public double ProfitLoss { get; set; }
    /// <summary>
    /// The eight Full/Empty totals are counts and sums held as doubles. ComputeCharge fills them
    /// from YekNafareh units flagged Parties (Full) or EmptyHome (Empty), and ToFields casts the
    /// counts back to int when saving.
    /// </summary>
    public double FullHomeCount { get; set; }
    public double FullPersonSum { get; set; }
    public double FullParkingSum { get; set; }
    public double FullAreaSum { get; set; }
    public double EmptyHomeCount { get; set; }
    public double EmptyPersonSum { get; set; }
    public double EmptyParkingSum { get; set; }
    public double EmptyAreaSum { get; set; }
    public string Desc { get; set; }
    /// <summary>
    /// Not used on insert: ToFields stores DateTime.Now as RegTime instead of this value.
    /// </summary>
    public DateTime RegTime { get; set; }
    public DateTime EditTime { get; set; }
    /// <summary>
    /// ToRecord fills this with only the UserID and an empty name.
    /// </summary>
    public ValdaLor.Classes.User UserInfo { get; set; }
    public bool Deleted { get; set; }

    /// <summary>
    /// تعداد واحد ها جمع واحدهای مشغول و واحدهای خالی
    /// </summary>
    public double HomeCount { get; set; }
    /// <summary>
    /// تعداد نفرات جمع نفرات واحدهای مشغول و واحدهای خالی
    /// </summary>
    public double PersonSum { get; set; }
    /// <summary>
    /// تعداد پارکینگ جمع پارکینگ واحدهای مشغول و واحدهای خالی
    /// </summary>
    public double ParkingSum { get; set; }
    /// <summary>
    /// تعداد میتراژ جمع میتراژ واحدهای مشغول و واحدهای خالی
    /// </summary>
    public double AreaSum { get; set; }
    public double FixedChargeSum { get; set; }
    public double TenantSum { get; set; }
    public double OwnerSum { get; set; }

    /// <summary>
    /// ایجاد یک نمونه جدید از شارژ
    /// </summary>
    public Charge()
    {
    }

    /// <summary>
    /// ایجاد یک نمونه جدید از شارژ
    /// </summary>
    /// <param name="id"> شماره </param>
    /// <param name="name"> عنوان </param>
    public Charge(int id, string name)
    {
      ID = id;
      Name = name;
    }

    /// <summary>
    /// نام رکورد
    /// </summary>
    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// جستجو در رکورد
    /// </summary>
    /// <param name="text"> متن جستجو </param>
    public bool Search(string text)
    {
      // Matching ignores case because both sides are lowered. The ID is matched as text, so
      // searching "2" finds IDs 12 and 20.
      text = text.ToLower();
      return ((ID.ToString().ToLower().Contains(text)) || Name.ToLower().Contains(text));
    }
    /// <summary>
    /// استخراج لیست همه رکوردها
    /// </summary>
    /// <returns> لیست </returns>
    public static List<Charge> GetList()
    {
      // The default listing sorts by ID in descending order, highest ID first.
      return GetList("ID", false);
    }
    /// <summary>
    /// استخراج لیست همه رکوردها
    /// </summary>
    /// <param name="sort"> عناوین مرتب سازی </param>
    /// <param name="asc"> نوع مرتب سازی </param>
    /// <returns> لیست </returns>
    public static List<Charge> GetList(string sort, bool asc)
    {
      // The sort text is spliced straight into the SQL, so any text that fails IsSafeSort falls
      // back to ID.
      if (!IsSafeSort(sort))
        sort = "ID";
      List<Charge> lst = new List<Charge>();
      Utils.OpenConnection();
      // DESC is appended after the whole sort text. For example, "Year, Month" with asc false
      // gives ORDER BY Year, Month DESC, which is descending only on Month.
      OleDbDataReader rs = new OleDbCommand("SELECT * FROM Charge " +
        "ORDER BY " + sort + (asc ? "" : " DESC"), Db.DbSoft).ExecuteReader();
      while (rs.Read())
      {
        lst.Add(ToRecord(rs));
      }
      rs.Close();
      Db.DbSoft.Close();
      return lst;
    }

    /// <summary>
    /// بررسی مجاز بودن عبارت مرتب سازی
    /// </summary>
    /// <param name="sort"> عناوین مرتب سازی </param>
    /// <returns> آیا مجاز است </returns>
    static bool IsSafeSort(string sort)
    {
      // Null or empty passes the check, and GetList then leaves it unchanged.
      if (string.IsNullOrEmpty(sort))
        return true;
      foreach (char c in sort)
      {
        // Only letters, digits, underscore, comma, space and square brackets are allowed. So
        // "[Year], Month" passes, while "Name'" fails on the quote. char.IsLetterOrDigit also
        // accepts non-Latin letters.
        if (!char.IsLetterOrDigit(c) && c != '_' && c != ',' && c != ' ' && c != '[' && c != ']')
          return false;
      }
      return true;
    }

    /// <summary>
    /// گرفتن یک رکورد
    /// </summary>
    /// <param name="id"> شماره رکورد </param>
    /// <returns> رکورد </returns>
    public static Charge Get(int id)
    {
      // Stays null when no row has the id, and callers receive that null.
      Charge item = null;
      Utils.OpenConnection();
      // The id is an int, so concatenating it puts only digits and a possible minus sign into the
      // SQL.
      OleDbDataReader rs = new OleDbCommand(
        "SELECT * FROM Charge WHERE ID=" + id.ToString(),
        Db.DbSoft).ExecuteReader();
      if (rs.Read())
      {
        item = ToRecord(rs);
      }
      rs.Close();
      Db.DbSoft.Close();
      return item;
    }

    /// <summary>
    /// Builds an unsaved Charge with ID 0 and an empty Name that holds only the unit totals. No
    /// dates, costs, Year or Month are set here, and nothing is written.
    /// </summary>
    public static Charge ComputeCharge()
    {
      Charge item = new Charge(0, "");

      Utils.OpenConnection();
      // COUNT always returns one row, but the SUMs are NULL when no unit matches. The sums are
      // therefore read only when the count is above zero and otherwise stay 0. Example: three
      // Parties units with 2, 4 and 1 persons give FullHomeCount 3 and FullPersonSum 7.
      OleDbDataReader rs = new OleDbCommand("SELECT COUNT(*) AS FullHome, SUM(PersonCount) AS FullPerson, SUM(ParkingCount) AS FullParking, SUM(Area) AS FullArea FROM YekNafareh WHERE Parties", Db.DbSoft).ExecuteReader();
      rs.Read();
      item.FullHomeCount = (int)rs["FullHome"];
      if (item.FullHomeCount > 0)
      {
        item.FullPersonSum = (double)rs["FullPerson"];
        item.FullParkingSum = (double)rs["FullParking"];
        item.FullAreaSum = (double)rs["FullArea"];
      }
      // The first reader is closed before the second command runs on the same connection.
      rs.Close();

      // This is the same query filtered by EmptyHome. Its aliases keep the Full names but fill the
      // Empty totals.
      rs = new OleDbCommand("SELECT COUNT(*) AS FullHome, SUM(PersonCount) AS FullPerson, SUM(ParkingCount) AS FullParking, SUM(Area) AS FullArea FROM YekNafareh WHERE EmptyHome", Db.DbSoft).ExecuteReader();
      rs.Read();
      item.EmptyHomeCount = (int)rs["FullHome"];
      if (item.EmptyHomeCount > 0)
      {
        item.EmptyPersonSum = (double)rs["FullPerson"];
        item.EmptyParkingSum = (double)rs["FullParking"];
        item.EmptyAreaSum = (double)rs["FullArea"];
      }
      rs.Close();

      // Each total adds both groups, e.g. 3 occupied and 2 empty units give HomeCount 5.
      item.HomeCount = item.FullHomeCount + item.EmptyHomeCount;
      item.PersonSum = item.FullPersonSum + item.EmptyPersonSum;
      item.ParkingSum = item.FullParkingSum + item.EmptyParkingSum;
      item.AreaSum = item.FullAreaSum + item.EmptyAreaSum;

      Db.DbSoft.Close();

      return item;
    }

    /// <summary>
    /// Splits on '/' and uses the first two parts as year and month, ignoring any further part.
    /// Fewer than two parts throws IndexOutOfRangeException, and non-numeric parts make int.Parse
    /// throw in the overload it calls.
    /// </summary>
    public static bool HasChargeComputedForDate(string dt)
    {
      string[] p = dt.Split('/');
      return HasChargeComputedForDate(p[0], p[1]);
    }

    public static bool HasChargeComputedForDate(DateTime dt)
    {
      // Converts the Gregorian date to a Persian calendar year and month. The zero padding is
      // dropped again when the strings are parsed back to int.
      System.Globalization.PersianCalendar cal = new System.Globalization.PersianCalendar();
      string year = cal.GetYear(dt).ToString("0000");
      string month = cal.GetMonth(dt).ToString("00");

      return HasChargeComputedForDate(year, month);
    }

    public static bool HasChargeComputedForDate(string year, string month)
    {
      bool r = false;
      Utils.OpenConnection();
      // OleDb binds parameters by position, so Year must be added before Month to match the
      // placeholders. The count does not filter on Deleted, so any matching Charge row makes the
      // result true.
      OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) AS ChargeCount FROM Charge WHERE Year=@Year AND Month=@Month", Db.DbSoft);
      cmd.Parameters.AddWithValue("Year", int.Parse(year));
      cmd.Parameters.AddWithValue("Month", int.Parse(month));
      if ((int)cmd.ExecuteScalar() > 0)
        r = true;
      Db.DbSoft.Close();
      return r;
    }

    /// <summary>
    /// درج رکورد جدید
    /// </summary>
    /// <param name="item"> رکورد </param>
    /// <returns> نتیجه درج </returns>
    public static int Insert(Charge item)
    {
      // Returns whatever DBUtils.InsertRowIdentity reports for the field list built by ToFields.
      // That list includes RegTime and the current user's UserID.
      return DBUtils.InsertRowIdentity(ToFields(item, false), "Charge");
    }
    /// <summary>
    /// ویرایش رکورد
    /// </summary>
    /// <param name="item"> رکورد </param>
    /// <returns> نتیجه ویرایش </returns>
    public static int Update(Charge item)
    {
      Utils.OpenConnection();

      // Only Name, DeclareDate, PaymentDeadline, Desc and Date are rewritten; Year, Month and all
      // totals keep their stored values. Desc and Date are bracketed so they are read as column
      // names rather than the DESC keyword and the Date function.
      OleDbCommand cmd = new OleDbCommand(
        "UPDATE " +
        "Charge SET " +
        "Name=@Name, " +
        "DeclareDate=@DeclareDate, " +
        "PaymentDeadline=@PaymentDeadline, " +
        "[Desc]=@Desc, " +
        "[Date]=@Date " +
        "WHERE ID=@ID", Db.DbSoft);

      // Parameters are bound by position, so this order must match the placeholders, with ID last
      // for the WHERE clause.
      cmd.Parameters.AddWithValue("Name", item.Name);
      cmd.Parameters.AddWithValue("DeclareDate", item.DeclareDate);
      cmd.Parameters.AddWithValue("PaymentDeadline", item.PaymentDeadline);
      cmd.Parameters.AddWithValue("Desc", item.Desc);
      cmd.Parameters.AddWithValue("Date", item.Date);
      cmd.Parameters.AddWithValue("ID", item.ID);

      // This is the number of rows changed, which is 0 when no row has item.ID.
      int result = cmd.ExecuteNonQuery();
      Db.DbSoft.Close();

      return result;
    }

    public static ChargeDeleteState Delete(int id)
    {
      // Deletes with the CanDelete check turned on.
      return Delete(id, true);
    }

    /// <summary>
    /// حذف رکورد
    /// </summary>
    /// <param name="id"> شماره </param>
    /// <param name="check"> بررسی امکان حذف </param>
    /// <returns> نتیجه حذف </returns>
    public static ChargeDeleteState Delete(int id, bool check)
    {
      Utils.OpenConnection();

      ChargeDeleteState result = ChargeDeleteState.OK;
      // CanDelete as shown always returns OK, so passing check does not change the outcome.
      if (check)
        result = CanDelete(id);

      if (result == ChargeDeleteState.OK)
      {
        // The row is read before it is deleted because its Year and Month are needed afterwards to
        // find that month's FixedCost rows.
        OleDbDataReader rs = new OleDbCommand(
          "SELECT * FROM Charge WHERE ID=" + id.ToString(),
          Db.DbSoft).ExecuteReader();
        Charge cg = null;
        if (rs.Read())
        {
          cg = ToRecord(rs);
        }
        rs.Close();

        // Rows in CBSD, CW and ChargeDetails that point to this charge through ChargeID are
        // removed before the Charge row itself.
        DBUtils.ExExecNonQueryCmd("DELETE FROM CBSD WHERE ChargeID=" + id.ToString());
        DBUtils.ExExecNonQueryCmd("DELETE FROM CW WHERE ChargeID=" + id.ToString());
        DBUtils.ExExecNonQueryCmd("DELETE FROM ChargeDetails WHERE ChargeID=" + id.ToString());
        DBUtils.ExExecNonQueryCmd("DELETE FROM Charge WHERE ID=" + id.ToString());
        // The out arguments overwrite both starting values with the date range for the charge's
        // Persian year and month.
        DateTime? fd = DateTime.Today, fed = DateTime.Today;
        PersianFormatter.GetPersianMonthRange(cg.Year, cg.Month, out fd, out fed);
        // Clears the Deleted flag on FixedCost rows with RefreshDate false whose FormulaDate falls
        // in that range. BETWEEN includes both ends, and FromDate is added first to match its
        // position.
        OleDbCommand cmdFn = new OleDbCommand("UPDATE FixedCost SET Deleted=NO WHERE RefreshDate=false AND FormulaDate BETWEEN @FromDate AND @ToDate", Db.DbSoft);
        cmdFn.Parameters.AddWithValue("FromDate", fd);
        cmdFn.Parameters.AddWithValue("ToDate", fed);
        cmdFn.ExecuteNonQuery();
      }
      // The connection is closed on both paths, including when the check refuses the deletion.
      Db.DbSoft.Close();
      return result;
    }

    /// <summary>
    /// بررسی وجود رکورد تکراری
    /// </summary>
    /// <param name="id"> شماره رکورد </param>
    /// <param name="name"> عنوان </param>
    /// <returns> آیا تکراری است </returns>
    public static bool CheckDuplicate(int id, string name)
    {
      // The name is trimmed before the lookup, and id is passed with the ID column to
      // DBUtils.CheckRowExist.
      return DBUtils.CheckRowExist("Charge", "Name", name.Trim(), "ID", id);
    }

    /// <summary>
    /// تبدیل داده های خوانده شده از بانک به شئ
    /// </summary>
    /// <param name="rs"> داده های خوانده شده از بانک </param>
    /// <returns> شئ </returns>
    static Charge ToRecord(OleDbDataReader rs)
    {
      // Counts are read from int columns and widened into the double properties. The combined
      // totals are computed here rather than stored, e.g. FullHomeCount 8 and EmptyHomeCount 2
      // give HomeCount 10. Only Date tolerates NULL, falling back to today; a NULL in any other
      // cast column throws InvalidCastException.
      return new Charge((int)rs["ID"], rs["Name"].ToString())
      {
        Year = (int)rs["Year"],
        Month = (int)rs["Month"],
        YearMonth = rs["YearMonth"].ToString(),
        DeclareDate = (DateTime)rs["DeclareDate"],
        PaymentDeadline = (DateTime)rs["PaymentDeadline"],
        AllCost = (double)rs["AllCost"],
        AllIncome = (double)rs["AllIncome"],
        AllCharge = (double)rs["AllCharge"],
        ProfitLoss = (double)rs["ProfitLoss"],
        FullHomeCount = (int)rs["FullHomeCount"],
        FullPersonSum = (int)rs["FullPersonSum"],
        FullParkingSum = (int)rs["FullParkingSum"],
        FullAreaSum = (double)rs["FullAreaSum"],
        EmptyHomeCount = (int)rs["EmptyHomeCount"],
        EmptyPersonSum = (int)rs["EmptyPersonSum"],
        EmptyParkingSum = (int)rs["EmptyParkingSum"],
        EmptyAreaSum = (double)rs["EmptyAreaSum"],
        HomeCount = (int)rs["FullHomeCount"] + (int)rs["EmptyHomeCount"],
        PersonSum = (int)rs["FullPersonSum"] + (int)rs["EmptyPersonSum"],
        ParkingSum = (int)rs["FullParkingSum"] + (int)rs["EmptyParkingSum"],
        AreaSum = (double)rs["FullAreaSum"] + (double)rs["EmptyAreaSum"],
        Desc = rs["Desc"].ToString(),
        Date = rs["Date"] == DBNull.Value ? DateTime.Today : (DateTime)rs["Date"],
        Deleted = (bool)rs["Deleted"],
        RegTime = (DateTime)rs["RegTime"],
        EditTime = (DateTime)rs["EditTime"],
        UserInfo = new ValdaLor.Classes.User((int)rs["UserID"], "")
      };
    }

    /// <summary>
    /// تبدیل رکورد به مقادیر فیلدهای رکورد
    /// </summary>
    /// <param name="item"> رکورد </param>
    /// <param name="forEdit"> آیا شامل فیلد های مختلف برای ویرایش است </param>
    /// <returns> مقادیر فیلد های رکورد </returns>
    static List<ValdaLor.Code.DBQueryField> ToFields(Charge item, bool forEdit)
    {
      // Counts are cast to int, which truncates, so a FullPersonSum of 7.9 is saved as 7. RegTime
      // is stamped with DateTime.Now on every call, and UserID comes from User.CurrentUser.
      // YearMonth, EditTime and Deleted are not included.
      return new List<ValdaLor.Code.DBQueryField>(){
        new ValdaLor.Code.DBQueryField("ID",item.ID,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("Name",item.Name,ValdaLor.Code.DBDataType.String),
                new ValdaLor.Code.DBQueryField("Year",item.Year,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("Month",item.Month,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("DeclareDate",item.DeclareDate,ValdaLor.Code.DBDataType.Date),
                new ValdaLor.Code.DBQueryField("PaymentDeadline",item.PaymentDeadline,ValdaLor.Code.DBDataType.Date),
                new ValdaLor.Code.DBQueryField("AllCost",item.AllCost,ValdaLor.Code.DBDataType.Double),
                new ValdaLor.Code.DBQueryField("AllIncome",item.AllIncome,ValdaLor.Code.DBDataType.Double),
                new ValdaLor.Code.DBQueryField("AllCharge",item.AllCharge,ValdaLor.Code.DBDataType.Double),
                new ValdaLor.Code.DBQueryField("ProfitLoss",item.ProfitLoss,ValdaLor.Code.DBDataType.Double),
                new ValdaLor.Code.DBQueryField("FullHomeCount",(int)item.FullHomeCount,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("FullPersonSum",(int)item.FullPersonSum,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("FullParkingSum",(int)item.FullParkingSum,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("FullAreaSum",item.FullAreaSum,ValdaLor.Code.DBDataType.Double),
                new ValdaLor.Code.DBQueryField("EmptyHomeCount",(int)item.EmptyHomeCount,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("EmptyPersonSum",(int)item.EmptyPersonSum,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("EmptyParkingSum",(int)item.EmptyParkingSum,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("EmptyAreaSum",item.EmptyAreaSum,ValdaLor.Code.DBDataType.Double),
                new ValdaLor.Code.DBQueryField("Desc",item.Desc,ValdaLor.Code.DBDataType.String),
                new ValdaLor.Code.DBQueryField("Date",item.Date,ValdaLor.Code.DBDataType.Date),
                new ValdaLor.Code.DBQueryField("RegTime",DateTime.Now,ValdaLor.Code.DBDataType.DateTime),
                new ValdaLor.Code.DBQueryField("UserID",ValdaLor.Classes.User.CurrentUser.ID,ValdaLor.Code.DBDataType.Integer)
            };
    }

    /// <summary>
    /// بررسی امکان حذف رکورد
    /// </summary>
    /// <param name="id"> شماره رکورد </param>
    /// <returns> امکان حذف </returns>
    public static ChargeDeleteState CanDelete(int id)
    {
      // Always reports OK, so Delete never stops on this check.
      return ChargeDeleteState.OK;
    }

    /// <summary>
    /// Pairs each sortable column name with its Persian display label. Every name is letters only,
    /// so it passes IsSafeSort when handed to GetList.
    /// </summary>
    public static ValdaLor.Code.SortItem[] SortItems = 
    {
      new ValdaLor.Code.SortItem("PaymentDeadline","مهلت پرداخت",false),
      new ValdaLor.Code.SortItem("ID","شماره",false),
      new ValdaLor.Code.SortItem("Name","عنوان",false),
      new ValdaLor.Code.SortItem("Year","سال",false),
      new ValdaLor.Code.SortItem("Month","ماه",false),
      new ValdaLor.Code.SortItem("DeclareDate","تاریخ اعلام",false),
      new ValdaLor.Code.SortItem("PaymentDeadline","مهلت پرداخت",false),
      new ValdaLor.Code.SortItem("AllCost","هزینه",false),
      new ValdaLor.Code.SortItem("AllIncome","درآمد",false),
      new ValdaLor.Code.SortItem("AllCharge","شارژ",false),
      new ValdaLor.Code.SortItem("ProfitLoss","سود و زیان",false),
      new ValdaLor.Code.SortItem("FullHomeCount","تعداد واحد مشغول",false),
      new ValdaLor.Code.SortItem("FullPersonSum","تعداد نفر در واحد مشغول",false),
      new ValdaLor.Code.SortItem("FullParkingSum","تعداد پارکینگ مشغول",false),
      new ValdaLor.Code.SortItem("FullAreaSum","متراژ واحدهای مشغول",false),
      new ValdaLor.Code.SortItem("EmptyHomeCount","تعداد واحد خالی",false),
      new ValdaLor.Code.SortItem("EmptyPersonSum","تعداد نفر در واحد خالی",false),
      new ValdaLor.Code.SortItem("EmptyParkingSum","تعداد پارکینگ خالی",false),
      new ValdaLor.Code.SortItem("EmptyAreaSum","متراژ واحدهای خالی",false),
      new ValdaLor.Code.SortItem("Desc","توضیحات",false),
      new ValdaLor.Code.SortItem("Date","تاریخ ثبت",false)
    };
  }
}
