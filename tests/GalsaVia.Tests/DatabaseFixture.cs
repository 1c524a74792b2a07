using System;
using System.IO;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace GalsaVia.Tests
{
    // Starts the program as Program does behind its licence check: Spec.SetData(), a new database
    // (in a folder of its own), the admin user logged in, Utils.InitValues().
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            Spec.SetData();
            Spec.CurrentDirectory = Path.Combine(Path.GetTempPath(), "GalsaVia.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Spec.CurrentDirectory);
            User.CurrentUser = User.Get(1);
            Utils.InitValues();
        }
    }

    // Closes the connection a failed test may leave open, so the next test's Utils.OpenConnection() does not stop on it.
    public abstract class DatabaseTest : IDisposable
    {
        public void Dispose()
        {
            if (Db.DbSoft.State == System.Data.ConnectionState.Open)
                Db.DbSoft.Close();
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
