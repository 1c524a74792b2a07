using System.IO;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class StartTests : DatabaseTest
    {
        [Fact]
        public void NewDatabaseIsMadeFromTheSchemaAndSeededOnStart()
        {
            Assert.True(File.Exists(Path.Combine(Spec.CurrentDirectory, "GalsaVia.mdb")));
            Assert.Equal("admin", User.CurrentUser.Name);
            Utils.OpenConnection();
            Assert.Equal(1, (int)Db.SelectCount("SELECT COUNT(*) FROM tblSpecs"));
            Assert.Equal(1, (int)Db.SelectCount("SELECT COUNT(*) FROM tblConnectionStrings"));
            Db.DbSoft.Close();
            Assert.Equal(1, Utils.DisplayData.Name);
            Assert.Equal(64, Spec.AboutLogo.Width);
        }
    }
}
