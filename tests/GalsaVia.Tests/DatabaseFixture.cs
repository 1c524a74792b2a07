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

    // What the tests share: people made through the program, and windows driven as a user drives them.
    public static class TestData
    {
        public static Person NewPerson(string last, string type = PersonTypes.Owner, string code = "", int group = 1,
            double preDebt = 0, string mobile = "")
        {
            var p = new Person(0, code, "علی", last, "", "") { Type = type, GroupInfo = new PersonGroup(group, ""),
                Status = true, PreDebt = preDebt, Mobile = mobile };
            Person.Insert(p);
            return p;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) System.Windows.Forms.Application.DoEvents();
        }

        // Runs action and, while it waits on a modal window, hands that window to onDialog.
        public static void WithDialog(Action action, Action<System.Windows.Forms.Form> onDialog)
        {
            var before = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                    .FirstOrDefault(f => !before.Contains(f) && f.Visible && f.Modal);
                if (dialog == null) return;
                timer.Stop();
                onDialog(dialog);
            };
            timer.Start();
            action();
            timer.Stop();
        }

        // A private field of a window or control, declared on its type or a base type.
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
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
            TestData.WithDialog(openImport, wizard =>
            {
                result = ((ValdaLor.Forms.ExcelImportWizardForm)wizard).Import(path, false);
                wizard.Close();
            });
            return result;
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
