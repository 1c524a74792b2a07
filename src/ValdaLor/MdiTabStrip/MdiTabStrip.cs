using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.MdiTabStrip
{
    public enum MdiChildWindowState { Normal, Maximized }

    public class MdiTabStripTabEventArgs : EventArgs
    {
        public MdiTabStripTabEventArgs(MdiTab tab)
        {
            Tab = tab;
        }

        public MdiTab Tab { get; }
    }

    // The tab of one MDI child window.
    public class MdiTab : ToolStripButton
    {
        public MdiTab(Form form) : base(form.Text)
        {
            Form = form;
        }

        public Form Form { get; }
    }

    // A strip with a tab for each open MDI child of the form it is on: children are shown in
    // MdiWindowState, the active child's tab is checked, a click on a tab activates its child, and
    // a child's tab goes when the child closes.
    public class MdiTabStrip : ToolStrip, ISupportInitialize
    {
        private Form parent;

        public MdiTabStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Top;
        }

        public delegate void MdiTabAddedEventHandler(object sender, MdiTabStripTabEventArgs e);
        public delegate void MdiTabRemovedEventHandler(object sender, MdiTabStripTabEventArgs e);

        public event MdiTabAddedEventHandler MdiTabAdded;
        public event MdiTabRemovedEventHandler MdiTabRemoved;

        public List<MdiTab> Tabs { get; } = new List<MdiTab>();

        public Font ActiveTabFont { get; set; }
        public Font InactiveTabFont { get; set; }
        public Font MouseOverTabFont { get; set; }
        public MdiChildWindowState MdiWindowState { get; set; }

        // The strip has no new-window tab; these are kept for the designer that sets them.
        public Image MdiNewTabImage { get; set; }
        public string NewTabToolTipText { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (parent != null)
                parent.MdiChildActivate -= OnMdiChildActivate;
            parent = FindForm();
            if (parent != null)
                parent.MdiChildActivate += OnMdiChildActivate;
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = parent.ActiveMdiChild;
            if (active != null && !Tabs.Exists(t => t.Form == active))
                AddTab(active);
            foreach (MdiTab tab in Tabs)
            {
                tab.Checked = tab.Form == active;
                tab.Text = tab.Form.Text;
                tab.Font = (tab.Checked ? ActiveTabFont : InactiveTabFont) ?? Font;
            }
        }

        private void AddTab(Form form)
        {
            var tab = new MdiTab(form);
            tab.Click += (s, e) =>
            {
                if (MdiWindowState == MdiChildWindowState.Maximized)
                    form.WindowState = FormWindowState.Maximized;
                form.Activate();
            };
            tab.MouseEnter += (s, e) => tab.Font = MouseOverTabFont ?? Font;
            tab.MouseLeave += (s, e) => tab.Font = (tab.Checked ? ActiveTabFont : InactiveTabFont) ?? Font;
            form.FormClosed += (s, e) =>
            {
                Tabs.Remove(tab);
                Items.Remove(tab);
                tab.Dispose();
                MdiTabRemoved?.Invoke(this, new MdiTabStripTabEventArgs(tab));
            };
            if (MdiWindowState == MdiChildWindowState.Maximized)
                form.WindowState = FormWindowState.Maximized;
            Tabs.Add(tab);
            Items.Add(tab);
            MdiTabAdded?.Invoke(this, new MdiTabStripTabEventArgs(tab));
        }
    }
}
