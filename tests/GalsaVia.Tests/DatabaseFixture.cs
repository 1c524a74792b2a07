using System;
using System.IO;
using System.Linq;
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

    // An import as the user makes it: the sheet written to an .xlsx, the program's own import opened,
    // and the file read in through its wizard.
    public static class ExcelSheet
    {
        public static System.Collections.Generic.List<ExcelRow> Import(string name, object[][] rows, Action openImport)
        {
            string path = Path.Combine(Spec.CurrentDirectory, name + ".xlsx");
            using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add(name);
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cells[r + 1, c + 1].Value = rows[r][c];
                package.Save();
            }
            System.Collections.Generic.List<ExcelRow> result = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var wizard = System.Windows.Forms.Application.OpenForms.OfType<ValdaLor.Forms.ExcelImportWizardForm>().Single();
                result = wizard.Import(path, false);
                wizard.Close();
            };
            timer.Start();
            openImport();
            return result;
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
