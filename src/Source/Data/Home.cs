/*
 * Moves housing units between the houses table of an OLE DB database and Home objects, and runs a
 * wizard that imports units from a spreadsheet. Each static method opens the shared Db.DbSoft
 * connection, either through Utils.OpenConnection or DBUtils.ConnStateOpen, runs its SQL and
 * closes it again before returning. Helpers that take the flag from DBUtils.ConnStateOpen hand it
 * back to DBUtils.CloseStateOpened, so they can run inside a caller that already holds the
 * connection. Reads go through DataToHome and writes through HomeToData. Delete asks CanDelete
 * first, and ImportExcel feeds spreadsheet rows to a callback that inserts or updates units.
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

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// One housing unit with its tenant, owner, dates and charge figures, plus the static queries
    /// that read and write the houses table.
    /// </summary>
    public class Home : IEntity
    {
        // A unit's state as its State column keeps it: occupied or empty (the Excel import's two values).
        public static class StateName
        {
            /// <summary>
            /// Full value from GalsaVia.HomeStates, the same one StateConverter returns for any
            /// non-empty input.
            /// </summary>
            public const string Busy = GalsaVia.HomeStates.Full;
            public const string Free = GalsaVia.HomeStates.Empty;
        }

        /// <summary>
        /// Captions for unit columns; Name, State and Blocks hold the same texts as the first,
        /// eighth and second ImportExcel field names.
        /// </summary>
        public static class Strings
        {
            public const string Name = "نام واحد";
            public const string State = "وضعیت";
            public const string Blocks = "بلوک";
        }

        /// <summary>
        /// P and N carry as descriptions the same two GalsaVia.HomeStates values that StateName
        /// uses.
        /// </summary>
        public enum HomeStates
        {
            [System.ComponentModel.Description(GalsaVia.HomeStates.Full)] P,
            [System.ComponentModel.Description(GalsaVia.HomeStates.Empty)] N
        }

        public int ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// DataToHome fills only the ID and name; HomeToData reads TenantInfo.ID, so this must be
        /// set before Insert or Update.
        /// </summary>
        public Person TenantInfo { get; set; }

        /// <summary>
        /// Same as TenantInfo: only ID and name are loaded, and HomeToData needs it non-null when
        /// saving.
        /// </summary>
        public Person OwnerInfo { get; set; }

        public string Block { get; set; }

        public string Floor { get; set; }

        public string No { get; set; }

        public double Area { get; set; }

        public double FixedCharge { get; set; }

        public string State { get; set; }

        /// <summary>
        /// Stored in and read from the ParkingsID column; the import fills it from its parking
        /// count column.
        /// </summary>
        public int Parkings { get; set; }

        public DateTime? RentDate { get; set; }

        public int PersonCount { get; set; }

        public double TenantChargeSum;

        public double OwnerChargeSum;

        public string Tel { get; set; }

        public string Desc { get; set; }

        public DateTime? OwnDate { get; set; }

        public DateTime? DischargeDate { get; set; }

        public string ParkingNo { get; set; }

        public string StoreroomNo { get; set; }

        /// <summary>
        /// Mirrors the DeletedMark column; GetList's Status filter tests that column and
        /// ChangeStatus flips it.
        /// </summary>
        public bool Status { get; set; }

        public DateTime RegTime { get; set; }

        public DateTime EditTime { get; set; }

        public User UserInfo { get; set; }

        /// <summary>
        /// Loaded from the Deleted column but not written back by HomeToData.
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Cap on units ImportExcel may hold; 0 or below turns the check off. With 20 units
        /// present, every new row in an import fails.
        /// </summary>
        public static int MaxHomes = 20;

        #region Сортировка
        /// <summary>
        /// Each entry gives a sort key, its caption and a flag; GetList hands the chosen key from
        /// the SearchFilter to Utils.GetOrderBy.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[]
        {
            new SortItem( "RegTime", "تاریخ ثبت", false ),
            new SortItem( "ID", "کد واحد", false ),
            new SortItem( "Name", "نام واحد", true ),
            new SortItem( "Block", "بلوک", true ),
            new SortItem( "Floor", "طبقه", true ),
            new SortItem( "No", "شماره واحد", true ),
            new SortItem( "State", "وضعیت", true ),
            new SortItem( "Tel", "تلفن", false ),
            new SortItem( "TenantFullName", "مستاجر", true ),
            new SortItem( "RentDate", "تاریخ اجاره", false ),
            new SortItem( "DischargeDate", "تاریخ تخلیه", false ),
            new SortItem( "OwnerFullName", "مالک", true ),
            new SortItem( "OwnDate", "تاریخ تحویل", false ),
            new SortItem( "StoreroomNo", "شماره انباری", false ),
            new SortItem( "ParkingNo", "شماره پارکینگ", false ),
            new SortItem( "Description", "توضیحات", false ),
            new SortItem( "PersonCount", "تعداد افراد", false ),
            new SortItem( "Area", "مساحت", false ),
            new SortItem( "Parkings", "تعداد پارکینگ", false ),
            new SortItem( "FixedCharge", "مبلغ شارژ ثابت", false )
        };
        #endregion

        #region CRUD
        /// <summary>
        /// A default unit has ID 0 and a null Name, so ToString returns null for it.
        /// </summary>
        public Home() : this( 0, null ) { }

        public Home( int id, string name )
        {
            ID   = id;
            Name = name;
        }

        /// <summary>
        /// Lets lists and combo boxes bound to Home show the unit name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Uses a fresh SearchFilter, so only the conditions its defaults set apply.
        /// </summary>
        public static List<Home> GetList()
        {
            return GetList( new SearchFilter() );
        }

        public static List<Home> GetList( string sort, bool asc )
        {
            // Status = true keeps only rows whose DeletedMark column equals True.
            return GetList( new SearchFilter { Sort1 = sort, SortAsc1 = asc, Status = true } );
        }

        /// <summary>
        /// Builds the WHERE clause from optional filters, each ending in AND, and closes it with
        /// 1=1 so the SQL stays valid when none is set. With TenantID 5 and block A the clause
        /// becomes "WHERE houses.TenantID=5 AND houses.Block='A' AND 1=1". Quotes in state and
        /// block are doubled. A null HomeState is skipped, but an empty one filters on State=''.
        /// Utils.GetDateCmd also receives the RegTime column and the date range.
        /// </summary>
        public static List<Home> GetList( SearchFilter sf )
        {
            var list = new List<Home>();
            Utils.OpenConnection();
            var reader = Utils.GetDateCmd( @"SELECT houses.*, t.Name AS TenantName, o.Name AS OwnName FROM (houses LEFT JOIN Person t ON houses.TenantID=t.ID) LEFT JOIN Person o ON houses.OwnerID=o.ID WHERE" +
                    ( !sf.TenantID.HasValue ? "" : string.Format( " houses.TenantID={0} AND", sf.TenantID ) ) +
                    ( !sf.OwnerID.HasValue ? "" : string.Format( " houses.OwnerID={0} AND", sf.OwnerID ) ) +
                    ( sf.HomeState == null ? "" : " houses.State='" + sf.HomeState.Replace( "'", "''" ) + "' AND" ) +
                    ( string.IsNullOrEmpty( sf.HomeBlock ) ? "" : " houses.Block='" + sf.HomeBlock.Replace( "'", "''" ) + "' AND" ) +
                    ( !sf.Status.HasValue ? "" : string.Format( " houses.DeletedMark={0} AND", sf.Status ) ) +
                    @" 1=1" +
                    " ORDER BY " + Utils.GetOrderBy( "ID", true, sf ),
                    "houses.RegTime", sf.DateFrom, sf.DateTo
                ).ExecuteReader();
            // DataToHome needs the TenantName and OwnName aliases the two joins supply.
            while ( reader.Read() )
                list.Add( DataToHome( reader ) );
            reader.Close();

            // Closes the shared connection directly, even if it was open before the call.
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// Returns the distinct block names in sorted order. NULL and '' are dropped by the SQL;
        /// the Trim check also drops names made only of spaces, though kept names are added
        /// untrimmed.
        /// </summary>
        public static List<string> GetBlocks()
        {
            var list = new List<string>();
            Utils.OpenConnection();
            var reader = new OleDbCommand( @"SELECT DISTINCT houses.Block FROM houses WHERE houses.Block<>'' ORDER BY houses.Block", Db.DbSoft ).ExecuteReader();
            while ( reader.Read() )
            {
                if( reader["Block"].ToString().Trim() != "" )
                    list.Add( reader["Block"].ToString() );
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// Returns the distinct person counts of units in one block, ascending. A null block is
        /// sent as "" and so matches units with an empty block.
        /// </summary>
        public static List<int> GetBlockPeople( string block )
        {
            var list = new List<int>();
            Utils.OpenConnection();
            // OLE DB binds ? placeholders by position, so the single parameter fills BLOCK.
            var cmd = new OleDbCommand( "SELECT DISTINCT PERSONCOUNT FROM HOUSES WHERE BLOCK=? ORDER BY PERSONCOUNT", Db.DbSoft );
            cmd.Parameters.AddWithValue( "block", block ?? "" );
            var reader = cmd.ExecuteReader();
            while ( reader.Read() )
            {
                // DBNull.ToString() gives "", so a null count is skipped here instead of failing
                // the int cast below.
                if( reader["PERSONCOUNT"].ToString().Trim() != "" )
                    list.Add( (int)reader["PERSONCOUNT"] );
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// Writes a, b, c, d into Area1 to Area4 on every unit matching the given state and block,
        /// and returns the number of rows changed. Both empty updates every row.
        /// </summary>
        public static int SetFixedCharge( string state, string block, double a, double b, double c, double d )
        {
            Utils.OpenConnection();
            string sql = string.Format( "UPDATE HOUSES SET Area1={0}, Area2={1},Area3={2},Area4={3}", new object[] { a, b, c, d } );
            sql += ( string.IsNullOrEmpty( state ) && string.IsNullOrEmpty( block ) ) ? "" : " WHERE ";
            // With only a state the text ends "STATE = ? AND" and the trailing AND is cut below;
            // with both it becomes "STATE = ? AND BLOCK = ?".
            sql += string.IsNullOrEmpty( state ) ? "" :  " STATE = ? AND";
            sql += string.IsNullOrEmpty( block ) ? "" : " BLOCK = ?";
            if( sql.EndsWith( "AND" ) )
                sql = sql.Substring( 0, sql.Length - 3 );
            var cmd = new OleDbCommand( sql, Db.DbSoft );
            // Parameters are added in the same order as the placeholders, since OLE DB matches
            // them by position.
            if( !string.IsNullOrEmpty( state ) )
                cmd.Parameters.AddWithValue( "state", state );
            if( !string.IsNullOrEmpty( block ) )
                cmd.Parameters.AddWithValue( "block", block );
            var r = cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
            return r;
        }

        /// <summary>
        /// Returns null when no unit has this ID. The extra Parkings join adds a ParkingsName
        /// column that DataToHome does not read.
        /// </summary>
        public static Home Get( int id )
        {
            Home d = null;
            Utils.OpenConnection();
            var reader = new OleDbCommand( @"select a.*, b.Name ParkingsName, t.Name AS TenantName, o.Name AS OwnName from ((houses a left join Parkings b on a.ParkingsID=b.ID) left join Person t on a.TenantID=t.ID) left join Person o on a.OwnerID=o.ID where a.ID = " + id, Db.DbSoft ).ExecuteReader();
            if( reader.Read() )
                d = DataToHome( reader );
            reader.Close();
            Db.DbSoft.Close();
            return d;
        }

        /// <summary>
        /// Toggles DeletedMark, which flips the unit's Status seen by GetList's filter.
        /// </summary>
        public static void ChangeStatus( int id )
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd( @"UPDATE Houses SET DeletedMark=not DeletedMark where houses.ID = " + id );
            Db.DbSoft.Close();
        }

        /// <summary>
        /// HomeToData without isEdit stores DeletedMark as true; the return value comes from
        /// DBUtils.InsertRowIdentity.
        /// </summary>
        public static int Insert( Home item )
        {
            return DBUtils.InsertRowIdentity( HomeToData( item ), "houses" );
        }

        /// <summary>
        /// Used by the import, which picks the ID itself and keeps the connection open across rows.
        /// </summary>
        public static void InsertPartial( Home item )
        {
            DBUtils.InsertRow( HomeToData( item ), "houses" );
        }

        /// <summary>
        /// isEdit makes HomeToData mark DeletedMark as Ignore, so an update leaves that column as
        /// it was.
        /// </summary>
        public static int Update( Home item )
        {
            return DBUtils.UpdateRowWithKey( HomeToData( item, true ), "houses" );
        }

        /// <summary>
        /// Import's update path, called while the import holds the connection open.
        /// </summary>
        public static void UpdatePartial( Home item )
        {
            DBUtils.UpdateRowWithKeyLocal( HomeToData( item, true ), "houses" );
        }

        public static HomeDeleteState Delete( int id )
        {
            return Delete( id, true );
        }

        /// <summary>
        /// With check false the row is deleted without looking at charges or special-unit rows. A
        /// nonzero result from CanDelete leaves the row in place and is returned to the caller.
        /// </summary>
        public static HomeDeleteState Delete( int id, bool check )
        {
            Utils.OpenConnection();
            var result = HomeDeleteState.OK;
            if( check )
                result = CanDelete( id );
            if( result == HomeDeleteState.OK )
                DBUtils.ExExecNonQueryCmd( @"DELETE FROM Houses WHERE ID=" + id );
            Db.DbSoft.Close();
            return result;
        }

        /// <summary>
        /// The name is trimmed first, so a null name throws; the unit's own ID is passed along with
        /// it.
        /// </summary>
        public static bool CheckDuplicate( int id, string name )
        {
            return DBUtils.CheckRowExist( @"houses", "Name", name.Trim(), "ID", id );
        }

        /// <summary>
        /// Counts units whose DeletedMark is false and whose name equals the trimmed name. Any
        /// exception, including a null name, makes it return 0.
        /// </summary>
        public static int DuplicateCount( string homeName )
        {
            bool iso = DBUtils.ConnStateOpen();
            int count = 0;
            try
            {
                var cmd = new OleDbCommand( "select count(*) from houses where DeletedMark=false and Name=@p0", Db.DbSoft );
                cmd.Parameters.AddWithValue( "p0", homeName.Trim() );
                count = (int)cmd.ExecuteScalar();
            }
            catch { }
            DBUtils.CloseStateOpened( iso );
            return count;
        }
        #endregion

        /// <summary>
        /// Turns one reader row into a Home. Nullable dates become null on DBNull; the other typed
        /// columns are cast directly, so a DBNull there throws InvalidCastException. Person and
        /// User objects get only IDs, plus the joined names for the persons.
        /// </summary>
        private static Home DataToHome( OleDbDataReader reader )
        {
            var home = new Home( ( int )reader["ID"], reader["Name"].ToString() )
            {
                TenantInfo = new Person( (int)reader["TenantID"], reader["TenantName"].ToString() ),
                OwnerInfo = new Person( (int)reader["OwnerID"], reader["OwnName"].ToString() ),
                Block = reader["Block"].ToString(),
                Floor = reader["Floor"].ToString(),
                No = reader["No"].ToString(),
                Area = ( double )reader["Area"],
                FixedCharge = ( double )reader["FixedCharge"],
                State = reader["State"].ToString(),
                Parkings = ( int )reader["ParkingsID"],
                RentDate = ( reader["RentDate"] != DBNull.Value ? ( DateTime? ) reader["RentDate"] : null ),
                PersonCount = ( int )reader["PersonCount"],
                Tel = reader["Tel"].ToString(),
                OwnDate = ( reader["OwnDate"] != DBNull.Value ? ( DateTime? ) reader["OwnDate"] : null ),
                Desc = reader["Description"].ToString(),
                DischargeDate = ( reader["DischargeDate"] != DBNull.Value ? ( DateTime? ) reader["DischargeDate"] : null ),
                ParkingNo = reader["ParkingNo"].ToString(),
                StoreroomNo = reader["StoreroomNo"].ToString(),
                Status = ( bool )reader["DeletedMark"],
                Deleted = ( bool )reader["Deleted"],
                RegTime = ( DateTime )reader["RegTime"],
                EditTime = ( DateTime )reader["EditTime"],
                UserInfo = new User( ( int )reader["UserID"], "" )
            };
            return home;
        }

        /// <summary>
        /// Lists the columns to save with their types. RegTime is not included, EditTime is sent as
        /// DBDataType.Now, and UserID comes from User.CurrentUser, which must be set.
        /// </summary>
        private static List<DBQueryField> HomeToData( Home item, bool isEdit = false )
        {
            var dt = new List<DBQueryField>
            {
                new DBQueryField( "ID", item.ID, DBDataType.Integer ),
                new DBQueryField( "Name", item.Name, DBDataType.String ),
                new DBQueryField( "Block", item.Block, DBDataType.String ),
                new DBQueryField( "Floor", item.Floor, DBDataType.String ),
                new DBQueryField( "No", item.No, DBDataType.String ),
                new DBQueryField( "Area", item.Area, DBDataType.Double ),
                new DBQueryField( "FixedCharge", item.FixedCharge, DBDataType.Double ),
                new DBQueryField( "State", item.State, DBDataType.String ),
                new DBQueryField( "ParkingsID", item.Parkings, DBDataType.Integer ),
                new DBQueryField( "TenantID", item.TenantInfo.ID, DBDataType.Integer ),
                new DBQueryField( "RentDate", item.RentDate, DBDataType.Date ),
                new DBQueryField( "PersonCount", item.PersonCount, DBDataType.Integer ),
                new DBQueryField( "Tel", item.Tel, DBDataType.String ),
                new DBQueryField( "OwnerID", item.OwnerInfo.ID, DBDataType.Integer ),
                new DBQueryField( "OwnDate", item.OwnDate, DBDataType.Date ),
                new DBQueryField( "Description", item.Desc, DBDataType.String ),
                new DBQueryField( "DischargeDate", item.DischargeDate, DBDataType.Date ),
                new DBQueryField( "ParkingNo", item.ParkingNo, DBDataType.String ),
                new DBQueryField( "StoreroomNo", item.StoreroomNo, DBDataType.String ),
                new DBQueryField( "DeletedMark", true, isEdit ? DBDataType.Ignore : DBDataType.Boolean ),
                new DBQueryField( "EditTime", DateTime.Now, DBDataType.Now ),
                new DBQueryField( "UserID", User.CurrentUser.ID, DBDataType.Integer )
            };
            return dt;
        }

        /// <summary>
        /// Combines error flags with |=: a unit with charges and a special-unit row returns both
        /// ChargeError and SpecHomeError, and only a unit with neither keeps OK.
        /// </summary>
        public static HomeDeleteState CanDelete( int id )
        {
            bool iso = DBUtils.ConnStateOpen();
            var result = HomeDeleteState.OK;
            if( HasCharge( id ) )
                result |= HomeDeleteState.ChargeError;
            if( HasSpecHome( id ) )
                result |= HomeDeleteState.SpecHomeError;
            DBUtils.CloseStateOpened( iso );
            return result;
        }

        /// <summary>
        /// True when any ChargeDetails row refers to this unit.
        /// </summary>
        public static bool HasCharge( int id )
        {
            bool iso = DBUtils.ConnStateOpen();
            int count = (int)DBUtils.ExExecScalarCmd( @"select count(*) from ChargeDetails where ChargeDetails.HomeID=" + id );
            DBUtils.CloseStateOpened( iso );
            return count > 0;
        }

        /// <summary>
        /// True when any tbSpecHome row holds this unit's ID in the column named here.
        /// </summary>
        public static bool HasSpecHome( int id )
        {
            bool iso = DBUtils.ConnStateOpen();
            int count = (int)DBUtils.ExExecScalarCmd( @"select count(*) from tbSpecHome where tbSpecHome.房屋ID=" + id );
            DBUtils.CloseStateOpened( iso );
            return count > 0;
        }
        #region Excel
        /// <summary>
        /// Opens the import wizard. The grid gives a header and two sample rows; the callback
        /// handles each valid row; Fields set column names, types, converters and defaults. The
        /// three date fields default to DateTime.Today.
        /// </summary>
        public static void ImportExcel()
        {
            // Column order here matches Fields and the Values indexes the callback reads.
            var data = new string[,]
            {
                { "نام واحد", "بلوک", "طبقه", "شماره واحد", "کد مستاجر", "تاریخ اجاره", "کد مالک", "وضعیت", "تعداد افراد", "مساحت", "تعداد پارکینگ", "شارژ ثابت", "شماره تماس", "شماره انباری", "شماره پارکینگ", "تاریخ تخلیه", "تاریخ تحویل", "توضیحات" },
                { "واحد 101", "A", "1", "101", "1001", "1400/01/01", "2001", "مالک", "3", "120", "1", "500000", "09000000000", "", "", "1400/06/01", "1399/01/01", "" },
                { "واحد 102", "A", "1", "102", "1002", "1400/02/01", "2002", "مشغول", "2", "72.55", "1", "400000", "", "", "", "1400/08/01", "1399/02/01", "" }
            };
            new ExcelImportWizardForm(new ExcelData(data, ( items, updateExisting ) =>
            #region ExcelData testdb
            {
                // Units, tenants and owners are loaded once, so every lookup in the loop runs in
                // memory.
                var homes = Home.GetList();
                var persons = Person.GetTenants();
                var owners = Person.GetOwners();
                // Next new ID is the largest existing one plus 1, e.g. IDs 3 and 7 give 8, or 1
                // for an empty table; it rises after each insert, so new rows get consecutive IDs.
                var id = homes.Count == 0 ? 1 : homes.Max(h => h.ID) + 1;
                // One connection serves the whole loop and is closed after it.
                Utils.OpenConnection();
                foreach( var ExcelRow in items.Where( t => t.IsValid ) )
                {
                    try
                    {
                        string homeName     = ( (string)ExcelRow.Values[0] ).Trim();
                        // More than one stored unit with this name rejects the row; with exactly
                        // one the row goes on to the update path.
                        int duplicateCount  = DuplicateCount( homeName );
                        if( duplicateCount > 1 )
                        {
                            ExcelRow.AddResult = AddDBResult.Fail;
                            ExcelRow.Desc      = "نام واحد تکراری است";
                            continue;
                        }
                        int nameId = 0;
                        // Find returns null when no unit has this name, so reading .ID throws and
                        // the catch sets 0, which means a new unit.
                        try
                        {
                            nameId = homes.Find( h => h.Name == homeName ).ID;
                        }
                        catch
                        {
                            nameId = 0;
                        }
                        // Column 4 is matched against the Code of loaded tenants; an unknown code
                        // fails the row.
                        string tenantCode = ExcelRow.Values[4].ToString().Trim();
                        var tenant = persons.Find( p => p.Code == tenantCode );
                        if ( tenant == null )
                        {
                            ExcelRow.AddResult = AddDBResult.Fail;
                            ExcelRow.Desc = "مستاجر یافت نشد";
                            continue;
                        }
                        // Column 6 is checked the same way against the owners.
                        string ownerCode = ExcelRow.Values[6].ToString().Trim();
                        var owner = owners.Find( p => p.Code == ownerCode );
                        if( owner == null )
                        {
                            ExcelRow.AddResult = AddDBResult.Fail;
                            ExcelRow.Desc = "مالک یافت نشد";
                            continue;
                        }
                        // The casts expect values already converted to each field's ExcelDataType;
                        // a failed cast reaches the outer catch and marks the row Fail.
                        var home = new Home( 0, homeName )
                        {
                            Block       = ( string )ExcelRow.Values[1],
                            Floor       = ( string )ExcelRow.Values[2],
                            No          = ( string )ExcelRow.Values[3],
                            TenantInfo  = new Person( tenant.ID, tenant.FullName ),
                            RentDate    = ( DateTime )ExcelRow.Values[5],
                            OwnerInfo   = new Person( owner.ID,  owner.FullName),
                            State       = ( string )ExcelRow.Values[7],
                            PersonCount = ( int )ExcelRow.Values[8],
                            Area        = ( double )ExcelRow.Values[9],
                            Parkings    = ( int )ExcelRow.Values[10],
                            FixedCharge = ( double )ExcelRow.Values[11],
                            Tel         = ( string )ExcelRow.Values[12],
                            StoreroomNo = ( string )ExcelRow.Values[13],
                            ParkingNo   = ( string )ExcelRow.Values[14],
                            DischargeDate = ( DateTime )ExcelRow.Values[15],
                            OwnDate     = ( DateTime )ExcelRow.Values[16],
                            Desc        = ( string )ExcelRow.Values[17],
                        };
                        // Empty dates arrive as the DateTime.Today default, so today's date is
                        // read as empty; a real date equal to today is cleared too.
                        if( home.RentDate == DateTime.Today )
                            home.RentDate = null;
                        if( home.DischargeDate == DateTime.Today )
                            home.DischargeDate = null;
                        if( home.OwnDate == DateTime.Today )
                            home.OwnDate = null;

                        // homes.Count grows with each insert, so with MaxHomes 20 and 19 units,
                        // the first new row goes in and the second fails.
                        if ( nameId == 0 )
                        {
                            if( MaxHomes > 0 && homes.Count >= MaxHomes )
                            {
                                ExcelRow.AddResult = AddDBResult.Fail;
                                ExcelRow.Desc = "خطا در افزودن واحد، تعداد واحد ها به بیشترین مقدار رسیده است.";
                                continue;
                            }
                            home.ID = id;
                            InsertPartial( home );
                            homes.Add( home );
                            id++;
                            ExcelRow.AddResult = AddDBResult.Insert;
                        }
                        else if ( updateExisting )
                        {
                            home.ID = nameId;
                            UpdatePartial( home );
                            ExcelRow.AddResult = AddDBResult.Update;
                        }
                        else
                            ExcelRow.AddResult = AddDBResult.Ignored;
                    }
                    catch( Exception )
                    {
                        // Any other failure marks the row and the loop goes on to the next one.
                        ExcelRow.AddResult = AddDBResult.Fail;
                        ExcelRow.Desc = "خطا در افزودن واحد";
                        continue;
                    }
                }
                Db.DbSoft.Close();
                // Always returns true; each row's outcome is held in its AddResult and Desc.
                return true;

            }
            #endregion
            )
            {Fields =
             {
                new ExcelField( "نام واحد", false, "", null, ExcelDataType.String, "" ),
                new ExcelField( "بلوک", true, "", null, ExcelDataType.String, "" ),
                new ExcelField( "طبقه", true, "", null, ExcelDataType.String, "" ),
                new ExcelField( "شماره واحد", true, "", null, ExcelDataType.String, "" ),
                new ExcelField( "کد مستاجر", false, "", null, ExcelDataType.String, "" ),
                new ExcelField( "تاریخ اجاره", true, "تاریخ شمسی", null, ExcelDataType.Date, DateTime.Today ),
                new ExcelField( "کد مالک", false, "", null, ExcelDataType.String, "" ),
                new ExcelField( "وضعیت", true, "خالی یا مشغول", StateConverter, ExcelDataType.String, "" ),
                new ExcelField( "تعداد افراد", true, "تعداد نفرات", null, ExcelDataType.Integer, "" ),
                new ExcelField( "مساحت", true, "", null, ExcelDataType.Double, "" ),
                new ExcelField( "تعداد پارکینگ", true, "", null, ExcelDataType.Integer, "" ),
                new ExcelField( "شارژ ثابت", true, "", null, ExcelDataType.Double, 0 ),
                new ExcelField( "شماره تماس", true, "", null, ExcelDataType.String, "" ),
                new ExcelField( "شماره انباری", true, "", null, ExcelDataType.String, "" ),
                new ExcelField( "شماره پارکینگ", true, "", null, ExcelDataType.String, "" ),
                new ExcelField( "تاریخ تخلیه", true, "تاریخ شمسی", null, ExcelDataType.Date, DateTime.Today ),
                new ExcelField( "تاریخ تحویل", true, "تاریخ شمسی", null, ExcelDataType.Date, DateTime.Today ),
                new ExcelField( "توضیحات", true, "", null, ExcelDataType.String, "" )
            } }
            ).ShowDialog();
        }

        /// <summary>
        /// Returns GalsaVia.HomeStates.Full for any input except the exact literal it compares
        /// against, which comes back as that literal. The test has no trimming, so padded text or
        /// null gives Full.
        /// </summary>
        private static object StateConverter( string value )
        {
            if( value != "خالی" )
                return GalsaVia.HomeStates.Full;
            return "خالی";
        }
        #endregion
    }
}
