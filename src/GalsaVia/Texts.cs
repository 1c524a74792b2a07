namespace GalsaVia
{
    /// <summary>
    /// متن های دریافتی ها: نام جدول و ستون ها، پرس و جوها، عنوان های ورود از اکسل و مرتب سازی
    /// </summary>
    public class Texts
    {
        private static Texts instance;

        public static Texts Instance()
        {
            if (instance == null)
                instance = new Texts();
            return instance;
        }

        #region Table

        public string TableName() { return "Receive"; }
        public string IDColumn() { return "ID"; }
        public string NameColumn() { return "Name"; }
        public string PersonIDColumn() { return "PersonID"; }
        public string PersonGroupColumn() { return "PersonGroup"; }
        public string DateColumn() { return "Date"; }
        public string PriceColumn() { return "Price"; }
        public string TypeColumn() { return "Type"; }
        public string BankIDColumn() { return "BankID"; }
        public string DescColumn() { return "Desc"; }
        public string EditTimeColumn() { return "EditTime"; }
        public string UserIDColumn() { return "UserID"; }

        // A receipt with its person, the person's group and the bank, under the names Get reads; conditions follow with AND.
        public string ListQuery()
        {
            return "SELECT Receive.*, PersonGroup.PGName AS PersonGroupName, Person.Code AS PersonCode, Person.PersonFirstName, Person.PersonLastName," +
                " Person.RFID AS PersonGuardian, Person.[Name] AS PersonShN, Person.Sex AS PersonSex, Person.Father AS PersonFather, Person.ShSh AS PersonShSh," +
                " Person.Tel AS PersonTel, Person.Mobile AS PersonMobile, Person.Fax AS PersonFax, Person.Email AS PersonEmail, Person.PostalCode AS PersonPostalCode," +
                " Person.Address AS PersonAddress, Person.[Desc] AS PersonDesc, Bank.[Name] AS BankName" +
                " FROM ((Receive LEFT JOIN Person ON Receive.PersonID = Person.ID) LEFT JOIN PersonGroup ON Receive.PersonGroup = PersonGroup.ID)" +
                " LEFT JOIN Bank ON Receive.BankID = Bank.ID WHERE Receive.ID <> 0";
        }

        public string ListCondition() { return " AND Receive.Deleted = False"; }

        // tables of the club and game club editions that point at a receipt
        public string FactorTable() { return "Factor"; }
        public string FactorReceiveColumn() { return "ReceiveID"; }
        public string ServiceTable() { return "Service"; }
        public string ServiceReceiveColumn() { return "ReceiveID"; }
        public string PersonClassDetailTable() { return "PersonClassDetail"; }
        public string PersonClassDetailReceiveColumn() { return "ReceiveID"; }

        #endregion

        #region SMS

        // {0}: the person's title (Person.GetSexTitleDB), {1}: the receipt's ID
        public string SmsCondition()
        {
            return "SELECT Receive.*, Person.PersonFirstName, Person.PersonLastName, Person.Mobile, {0} AS SexName" +
                " FROM Receive, [Person] WHERE Receive.PersonID = Person.ID AND Receive.ID={1}";
        }

        public string SmsColumn1() { return "SexName"; }
        public string SmsColumn2() { return "PersonFirstName"; }
        public string SmsColumn3() { return "PersonLastName"; }
        public string SmsColumn4() { return "Price"; }
        public string SmsColumn5() { return "Date"; }

        public string PriceTag() { return "[Price]"; }
        public string DateTag() { return "[Date]"; }
        public string SexTitleTag() { return "[Sex]"; }
        public string FirstNameTag() { return "[Firstname]"; }
        public string LastNameTag() { return "[Lastname]"; }

        #endregion

        #region Import

        public string PersonCodeTitle() { return "کد"; }
        public string MemberCodeTitle() { return "کدعضویت"; }
        public string DateTitle() { return "تاریخ"; }
        public string PriceTitle() { return "مبلغ"; }
        public string TypeTitle() { return "نوع"; }
        public string BankTitle() { return "بانک"; }
        public string DescTitle() { return "توضیحات"; }

        public string DateHint() { return "تاریخ شمسی، مانند 1402/01/15"; }
        public string PriceHint() { return "عدد"; }
        public string TypeHint() { return "Cash برای نقد، Check برای چک"; }
        public string BankHint() { return "نام بانک، برای چک"; }

        public string CodeExample1() { return "101"; }
        public string DateExample1() { return "1402/01/15"; }
        public string PriceExample1() { return "250000"; }
        public string TypeExample1() { return "Cash"; }
        public string BankExample1() { return ""; }
        public string CodeExample2() { return "102"; }
        public string DateExample2() { return "1402/02/01"; }
        public string PriceExample2() { return "1000000"; }
        public string TypeExample2() { return "Check"; }
        public string BankExample2() { return "ملت"; }

        public string CashBankName() { return "نقدی"; }
        public string PersonNotFound() { return "عدم وجود فرد"; }
        public string BankNotFound() { return "عدم وجود بانک"; }
        public string InvalidReceiveType() { return "نوع دریافت نا شناخته"; }
        public string TableAccessError() { return "خطای نا شناخته"; }

        #endregion

        #region Sort

        // SortTitle is the sorted column (the SortItem's DBName), SortField its Persian name; in the order of the receipt report's rows.
        public string SortTitle1() { return "Receive.RegTime"; }
        public string SortField1() { return "زمان ثبت"; }
        public string SortTitle2() { return "Receive.ID"; }
        public string SortField2() { return "کد"; }
        public string SortTitle3() { return "Receive.[Date]"; }
        public string SortField3() { return "تاریخ"; }
        public string SortTitle4() { return "PersonGroupName"; }
        public string SortField4() { return "گروه فرد"; }
        public string SortTitle5() { return "PersonCode"; }
        public string SortField5() { return "کد فرد"; }
        public string SortTitle6() { return "Person.[Name]"; }
        public string SortField6() { return "نام فرد"; }
        public string SortTitle7() { return "PersonFather"; }
        public string SortField7() { return "نام پدر"; }
        public string SortTitle8() { return "PersonSex"; }
        public string SortField8() { return "جنسیت"; }
        public string SortTitle9() { return "Person.NationalCode"; }
        public string SortField9() { return "کد ملی"; }
        public string SortTitle10() { return "PersonShSh"; }
        public string SortField10() { return "شماره شناسنامه"; }
        public string SortTitle11() { return "PersonMobile"; }
        public string SortField11() { return "موبایل"; }
        public string SortTitle12() { return "PersonTel"; }
        public string SortField12() { return "تلفن"; }
        public string SortTitle13() { return "PersonFax"; }
        public string SortField13() { return "فکس"; }
        public string SortTitle14() { return "PersonEmail"; }
        public string SortField14() { return "ایمیل"; }
        public string SortTitle15() { return "PersonPostalCode"; }
        public string SortField15() { return "کد پستی"; }
        public string SortTitle16() { return "PersonAddress"; }
        public string SortField16() { return "آدرس"; }
        public string SortTitle17() { return "PersonDesc"; }
        public string SortField17() { return "توضیحات شخص"; }
        public string SortTitle18() { return "Receive.[Type]"; }
        public string SortField18() { return "نوع دریافت"; }
        public string SortTitle19() { return "BankName"; }
        public string SortField19() { return "بانک"; }
        public string SortTitle20() { return "Receive.[Desc]"; }
        public string SortField20() { return "توضیحات"; }
        public string SortTitle21() { return "Receive.Price"; }
        public string SortField21() { return "مبلغ"; }

        public string PersonSumSortTitle1() { return "Person.PersonFirstName"; }
        public string PersonSumSortField1() { return "نام"; }
        public string PersonSumSortTitle2() { return "Person.Code"; }
        public string PersonSumSortField2() { return "کد فرد"; }

        public string BankSumSortTitle1() { return "Bank.[Name]"; }
        public string BankSumSortField1() { return "نام"; }
        public string BankSumSortTitle2() { return "Bank.ID"; }
        public string BankSumSortField2() { return "کد"; }

        #endregion
    }
}
