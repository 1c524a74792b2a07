/*
 * Each ChargeReport instance holds one row of a charge report: the month, the location fields, the
 * subscriber's name and type, and a price. The GetList overloads all lead into the SearchFilter
 * version. That version opens a connection through Utils, builds a SELECT on ViewChargeReport3
 * from the filter's optional fields, and turns each row into an object through GetFromReader. It
 * then closes the reader and Db.DbSoft. SortItems pairs column keys with captions for the same
 * columns that the query aliases.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace GalsaVia
{
    public class ChargeReport : IEntity
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _YearMonth;
        public string YearMonth
        {
            get { return _YearMonth; }
            set { _YearMonth = value; }
        }

        private string _HomeName;
        public string HomeName
        {
            get { return _HomeName; }
            set { _HomeName = value; }
        }

        private string _HomeBlock;
        public string HomeBlock
        {
            get { return _HomeBlock; }
            set { _HomeBlock = value; }
        }

        private string _HomeFloor;

        public string HomeFloor
        {
            get { return _HomeFloor; }
            set { _HomeFloor = value; }
        }

        private string _HomeNo;
        public string HomeNo
        {
            get { return _HomeNo; }
            set { _HomeNo = value; }
        }


        private string _HomeState;
        public string HomeState
        {
            get { return _HomeState; }
            set { _HomeState = value; }
        }

        private string _PersonName;
        public string PersonName
        {
            get { return _PersonName; }
            set { _PersonName = value; }
        }

        private string _PersonType;
        public string PersonType
        {
            get { return _PersonType; }
            set { _PersonType = value; }
        }

        private double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public ChargeReport()
        { }

        /// <summary>
        /// Only GetFromReader calls this with arguments, and it passes 0 and the home name, so
        /// report rows have no real ID.
        /// </summary>
        public ChargeReport(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        /// <summary>
        /// Because Name is set to HomeName for report rows, a row displays as its home name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// احضار قائمة
        /// </summary>
        public static List<ChargeReport> GetList()
        {
            return GetList("HomeName", false);
        }

        /// <summary>
        /// Only the first sort slot of a fresh SearchFilter is set, so no person, home, state,
        /// block or date filter is given.
        /// </summary>
        public static List<ChargeReport> GetList(string sort, bool asc)
        {
            return GetList(new SearchFilter() { Sort1 = sort, SortAsc1 = asc });
        }

        /// <summary>
        /// احضار قائمة
        /// </summary>
        public static List<ChargeReport> GetList(SearchFilter sf)
        {
            // The connection is opened before the command is built and is closed only after the
            // reader has been drained, so the reader is never used on a closed connection.
            List<ChargeReport> list = new List<ChargeReport>();

            Utils.OpenConnection();

            // Starting the WHERE clause with 1 lets every optional clause begin with AND. Numeric
            // IDs are formatted in directly, so PersonID 5 adds " AND PersonID = 5". Text values
            // have their quotes doubled, so the block A'1 becomes 'A''1'. HomeState is skipped
            // only when it is null, so an empty string still adds HomeState = ''. The trailing {0}
            // is left in the text for Utils.GetDateCmd, which also receives the date range.
            System.Data.OleDb.OleDbDataReader reader = Utils.GetDateCmd("SELECT Check1 AS [YearMonth], "
                + "HomeName, HomeBlock, HomeFloor, HomeNo, HomeState, PersonName, TypeName AS [PersonType], DPrice AS [Price] "
                + "FROM ViewChargeReport3 WHERE 1" +
                      (!sf.PersonID.HasValue ? "" : String.Format(" AND PersonID = {0}", sf.PersonID))
                    + (String.IsNullOrEmpty(sf.PersonType) ? "" : " AND PersonType = '" + sf.PersonType.Replace("'", "''") + "'")
                    + (!sf.HomeID.HasValue ? "" : String.Format(" AND HomeID = {0}", sf.HomeID))
                    + (sf.HomeState == null ? "" : " AND HomeState = '" + sf.HomeState.Replace("'", "''") + "'")
                    + (String.IsNullOrEmpty(sf.HomeBlock) ? "" : " AND HomeBlock = '" + sf.HomeBlock.Replace("'", "''") + "'") + " {0}"
                + " ORDER BY " + Utils.GetOrderBy("Check1", false, sf),
                Utils.KEY_PARM_DATE_FROM, sf.DateFrom, sf.DateTo).ExecuteReader();
            while (reader.Read())
            {
                list.Add(GetFromReader(reader));
            }
            // If Read or GetFromReader throws, these two Close calls are skipped.
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// ملء حقول التقرير من سطر في قاعدة البيانات
        /// </summary>
        private static ChargeReport GetFromReader(System.Data.OleDb.OleDbDataReader reader)
        {
            // HomeName is read twice, once for Name and once for its own property. ToString turns
            // a DBNull text column into an empty string. The Price cast, however, needs the column
            // to hold a double, and a DBNull or any other numeric type throws here.
            return new ChargeReport(0, reader["HomeName"].ToString())
            {
                YearMonth = reader["YearMonth"].ToString(),
                HomeName = reader["HomeName"].ToString(),
                HomeBlock = reader["HomeBlock"].ToString(),
                HomeFloor = reader["HomeFloor"].ToString(),
                HomeNo = reader["HomeNo"].ToString(),
                HomeState = reader["HomeState"].ToString(),
                PersonName = reader["PersonName"].ToString(),
                PersonType = reader["PersonType"].ToString(),
                Price = (double)reader["Price"]
            };
        }

        // The charge report's columns, in the order of its rows.
        public static SortItem[] SortItems = new SortItem[]{
            new SortItem("","عنوان", false),
            new SortItem("YearMonth","عن شهر", true),
            new SortItem("HomeName","اسم الموقع", true), 
            new SortItem("HomeBlock","المجمع", true),
            new SortItem("HomeFloor","الطابق", true),
            new SortItem("HomeNo","رقم الشقة/المحل", true),
            new SortItem("HomeState","الحالة", true),
            new SortItem("PersonName","اسم المشترك", true),
            new SortItem("PersonType","النوع", true),
            new SortItem("Price","قيمة الدفعة", true)
        };
    }
}
