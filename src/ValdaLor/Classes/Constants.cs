namespace ValdaLor.Classes
{
    public static class Constants
    {
        public enum Softwares
        {
            Charge, Apartment, Building, Club, Fitness, Academy, GameClub, Queue, AS, Factor, Coin, Password,
            Accounting, AccountingPlus, Inventory, Guard, Shift, Taxpayer, Rollcall, Order, DraneNiaev01, DraneNiaev02
        }

        public enum SoftwareGroups
        {
            Charge, Club, Exchange, Salary
        }

        public enum FactorPatterns
        {
            Charge = 12
        }

        public const string TableDebtors = "Debtors";
        public const string DebtorFields = "D.*";
        public const string PersonFields = "P.*";

        public const string FieldId = "Id";
        public const string FieldName = "Name";
        public const string FieldDate = "Date";
        public const string FieldPrice = "Price";
        public const string FieldDesc = "Desc";
        public const string FieldDeleted = "Deleted";
        public const string FieldRegTime = "RegTime";
        public const string FieldEditTime = "EditTime";
        public const string FieldUserId = "UserId";
        public const string FieldPersonId = "PersonId";
        public const string FieldPersonCode = "Code";
        public const string FieldPersonCardno = "RFID";
        public const string FieldPersonName = "PersonFirstName";
        public const string FieldPersonFamily = "PersonLastName";
        public const string FieldPersonTitle = "Name";
        public const string FieldPersonSex = "Sex";
        public const string FieldPersonFather = "Father";
        public const string FieldPersonShSh = "ShSh";
        public const string FieldPersonTel = "Tel";
        public const string FieldPersonMobile = "Mobile";
        public const string FieldPersonFax = "Fax";
        public const string FieldPersonEmail = "Email";
        public const string FieldPersonPostalCode = "PostalCode";
        public const string FieldPersonAddress = "Address";
        public const string FieldPersonDesc = "Desc";
        public const string FieldPersonGroupId = "PersonGroupId";
        public const string FieldPersonGroupName = "PGName";
    }
}
