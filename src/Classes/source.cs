namespace ValdaLor.Classes
{
    // The SQL and names the User class works with: the Users table and the menu access of each user (UserAccess).
    internal static class source
    {
        public const string UsersTable = "Users";
        public const string UsersIDField = "ID";
        public const string NameField = "UserName";
        public const string PasswordField = "Password";
        public const string FirstNameField = "FirstName";
        public const string LastNameField = "LastName";
        public const string UserDefaultField = "Default";
        public const string SaveUserNameField = "SaveName";
        public const string SaveUserPasswordField = "SavePass";
        public const string RegTime = "RegTime";
        public const string Access = "MenuTag";

        public const string SelectUsers = "SELECT * FROM Users ORDER BY ID";
        public const string UserSelectByID = "SELECT * FROM {0} WHERE {1}={2}";
        public const string ResetUserDefault = "UPDATE Users SET [Default]=0";
        public const string SetUserDefault = "UPDATE Users SET [Default]=1 WHERE ID=";
        public const string DeleteUser = "DELETE FROM Users WHERE ID={0}";

        public const string UserAccessTable = "SELECT MenuTag FROM UserAccess WHERE UserID={0}";
        public const string GetUserAccessLastRecSeq = "SELECT MAX(ID) FROM UserAccess";
        public const string InsertUserAccess = "INSERT INTO UserAccess (ID, UserID, MenuTag) VALUES (@Seq, @UserID, @MenuTag)";
        public const string SeqParameter = "@Seq";
        public const string UserIDParameter = "@UserID";
        public const string AccessParameter = "@MenuTag";
        public const string DeleteUserAccess = "DELETE FROM UserAccess WHERE UserID={2}";
        public const string DeleteUserAccessList = "DELETE FROM UserAccess WHERE UserID={0}";

        public const char Split = ',';
        public const string OtherUserTables = "Pay,Receive";
        public const string OtherUserIDFields = "پرداخت,دریافت";
        public const string CheckExistsRecord = "SELECT COUNT(*) FROM {0} WHERE UserID={1}";
        public const string CanNotDelete = "این کاربر در بخش {0} اطلاعات ثبت کرده است و قابل حذف نیست";
        public const string ValueIsNotCorrect = "کاربر اصلی برنامه قابل حذف نیست";
    }
}
