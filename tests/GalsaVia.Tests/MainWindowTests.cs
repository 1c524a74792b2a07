using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Classes;
using Xunit;
using Xunit.Abstractions;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The main window as the program opens it behind the licence: a user logged in, Utils.InitValues(), new MainForm().
    [Collection("Database")]
    public class MainWindowTests : DatabaseTest
    {
        private readonly ITestOutputHelper output;

        public MainWindowTests(ITestOutputHelper output)
        {
            this.output = output;
            // The window's check of this machine's activation (SystemHash, started as it loads) waits while a task
            // runs; without an activation it would close the program, as it does when the program is not activated.
            ValdaLor.Code.SystemHash.RunningTask = true;
        }

        // Items that act on the window itself rather than open one (tool bar, clock, close-all, restart, exit), open
        // the vendor's web site in the system's browser, or restart the program (the licence extension does, on a
        // program that is not activated).
        private static readonly string[] WindowHandlers = { "Menu_Open_Click", "toolStripButtonTime_Click",
            "Menu_CloseInternalforms_Click", "Menu_Restart_Click", "_MenuExit_Click", "tsmiWebSite_Click", "tsmiOrder_Click",
            "tsmiUpDatabase_Click" };

        private static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>().Where(i => i.Available && i.Enabled))
            {
                if (item.DropDownItems.Count == 0)
                    yield return item;
                foreach (ToolStripMenuItem leaf in Leaves(item.DropDownItems))
                    yield return leaf;
            }
        }

        private static string Path(ToolStripItem item)
        {
            string path = string.IsNullOrEmpty(item.Text) ? item.ToolTipText : item.Text;
            for (ToolStripItem owner = item.OwnerItem; owner != null; owner = owner.OwnerItem)
                path = owner.Text + " > " + path;
            return path;
        }

        // The main window's handler a click on the item runs.
        private static string Handler(ToolStripItem item)
        {
            return ClickHandlers(item).Where(m => m.DeclaringType == typeof(MainForm)).Select(m => m.Name).FirstOrDefault();
        }

        private static IEnumerable<MethodInfo> ClickHandlers(ToolStripItem item)
        {
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            object key = typeof(ToolStripItem).GetFields(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(f => f.Name.IndexOf("Click", StringComparison.OrdinalIgnoreCase) >= 0 && f.Name.IndexOf("Double", StringComparison.OrdinalIgnoreCase) < 0)
                .Select(f => f.GetValue(null)).First(k => k != null);
            Delegate d = events[key];
            return d == null ? Enumerable.Empty<MethodInfo>() : d.GetInvocationList().Select(x => x.Method);
        }

        // Runs action and closes each modal window it opens (a window may open a message of its own as it loads).
        private static List<Form> CloseDialogs(Action action)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            var dialogs = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible && f.Modal).ToArray())
                {
                    if (!dialogs.Contains(f)) dialogs.Add(f);
                    f.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return dialogs;
        }

        [Fact]
        public void EachMenuItemOpensTheWindowOfItsJob()
        {
            using (var main = new MainForm())
            {
                main.Show();
                Pump();
                foreach (Form opened in main.MdiChildren)  // the reminders due, shown at the start
                    opened.Close();
                Pump();
                MenuStrip menu = Field<MenuStrip>(main, "menuStrip1");
                var items = Leaves(menu.Items).Concat(Leaves(Field<ContextMenuStrip>(main, "contextMenuStrip_MdiTab").Items))
                    .Cast<ToolStripItem>().Concat(Field<ToolStrip>(main, "toolStrip1").Items.Cast<ToolStripItem>().Where(i => i.Available)).ToList();
                var failures = new List<string>();
                foreach (ToolStripItem item in items)
                {
                    string handler = Handler(item);
                    if (handler == null) { failures.Add(Path(item) + ": no handler"); continue; }
                    if (WindowHandlers.Contains(handler)) { output.WriteLine(Path(item) + " -> " + handler); continue; }
                    Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                    string opened = null;
                    try
                    {
                        Form dialog = CloseDialogs(item.PerformClick).FirstOrDefault();
                        if (dialog != null)
                            opened = dialog.GetType().Name + " (" + dialog.Text + ")";
                        Pump();
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
                        {
                            opened = opened ?? f.GetType().Name;
                            f.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        opened = null;
                        failures.Add(Path(item) + ": " + (e.InnerException ?? e));
                    }
                    Pump();
                    output.WriteLine(Path(item) + " -> " + handler + " -> " + (opened ?? "NOTHING"));
                    if (opened == null) failures.Add(Path(item) + " (" + handler + ") opened nothing");
                }
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                Assert.True(items.Count > 60);
                // every window closed: the tab strip hides and the work area has its menu again
                Assert.False(Field<ValdaLor.MdiTabStrip.MdiTabStrip>(main, "mdiTabStrip1").Visible);
                Assert.Same(Field<ContextMenuStrip>(main, "contextMenuStrip_MdiTab"), main.Controls.OfType<MdiClient>().First().ContextMenuStrip);
            }
        }

        [Fact]
        public void AUserWithoutAccessToAnItemDoesNotSeeItAndIsRefusedItsJob()
        {
            string tag;
            using (var main = new MainForm())
            {
                main.Show();
                Pump();
                tag = (string)Field<ToolStripMenuItem>(main, "toolStripMenuItem4").Tag;
            }
            int id = User.Insert(new User(0, "منشی") { Password = "1", FirstName = "زهرا", LastName = "منشی", AccessList = new List<string> { tag } });
            try
            {
                User.CurrentUser = User.Get(id);
                using (var main = new MainForm())
                {
                    main.Show();
                    Pump();
                    Assert.False(Field<ToolStripMenuItem>(main, "toolStripMenuItem4").Available);
                    Assert.True(Field<ToolStripMenuItem>(main, "toolStripMenuItem6").Available);
                    Assert.False(Field<ToolStripMenuItem>(main, "logToolStripMenuItem").Available);

                    MethodInfo check = typeof(MainForm).GetMethod("CheckPermission", BindingFlags.Instance | BindingFlags.NonPublic);
                    string refusal = null;
                    bool allowed = true;
                    WithDialog(() => allowed = (bool)check.Invoke(main, new object[] { "Person" }),
                        dialog => { refusal = dialog.Text; dialog.Close(); });
                    Assert.False(allowed);
                    Assert.Equal("دسترسی محدود", refusal);
                    Assert.True((bool)check.Invoke(main, new object[] { "Home" }));
                }
            }
            finally
            {
                User.CurrentUser = User.Get(1);
            }
        }
    }
}
