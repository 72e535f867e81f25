// Stand-in for DevExpress WinForms controls (not served by any registry): only the members this project uses, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top }

    public enum BarItemPaintStyle { CaptionGlyph }

    public enum BarItemCaptionAlignment { Bottom, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    // A command shown by toolbars, menus, ribbons and status bars; every view follows Caption, Glyph and Enabled.
    public class BarItem
    {
        string caption;
        Image glyph;
        bool enabled = true;
        internal event Action Changed;
        internal void Refresh() => Changed?.Invoke();
        public string Caption { get => caption; set { caption = value; Refresh(); } }
        public Image Glyph { get => glyph; set { glyph = value; Refresh(); } }
        /// <summary>
        /// Setting LargeGlyph raises no Changed in this stub, so buttons built earlier keep their
        /// old image, while Caption, Glyph and Enabled refresh every view at once.
        /// </summary>
        public Image LargeGlyph { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public event ItemClickEventHandler ItemClick;

        // Clicks the item as the user would: nothing happens while it is disabled.
        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem Bind(ToolStripItem v)
        {
            Action update = () => { v.Text = Caption; v.Image = Glyph; v.Enabled = Enabled; };
            update();
            Changed += update;
            v.Click += (s, e) => PerformClick();
            return v;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem { }

    /// <summary>
    /// Checked is only stored here: a click does not toggle it and no view shows it, unlike
    /// DevExpress, where clicking a check item flips Checked.
    /// </summary>
    public class BarCheckItem : BarItem { public bool Checked { get; set; } }

    public class BarEditItem : BarItem { public RepositoryItem Edit { get; set; } }

    public class BarSubItem : BarItem { }

    public class SkinBarSubItem : BarSubItem { }

    public class BarHeaderItem : BarItem { }

    public class BarToolbarsListItem : BarItem { }

    public class BarStaticItem : BarItem { public StringAlignment TextAlignment { get; set; } }

    // The bars are drawn by the manager's ToolStrips, so the dock areas stay hidden.
    public class BarDockControl : Control { public BarDockControl() { Visible = false; } }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item, bool beginGroup = false) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }

        internal static void Fill(ToolStrip strip, IEnumerable<LinkPersistInfo> links)
        {
            strip.Items.Clear();
            foreach (var l in links)
            {
                if (l.BeginGroup) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(l.Item.Bind(strip is ContextMenuStrip ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton()));
            }
        }
    }

    public class Bar
    {
        internal readonly ToolStrip Strip = new ToolStrip();
        public Bar() { LinksPersistInfo.Changed = () => LinkPersistInfo.Fill(Strip, LinksPersistInfo); }
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Form form;
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public int MaxItemId { get; set; }

        // Each bar becomes a ToolStrip docked at the top of the form. It is kept last in the form's
        // Controls, so it docks first and the form's own docked controls fill the space below it.
        public Form Form
        {
            get => form;
            set
            {
                form = value;
                form.ControlAdded += (s, e) => Bars.ForEach(b => b.Strip.SendToBack());
                // Only bars already in Bars when Form is set get their ToolStrip added to the
                // form, so a bar added afterwards is not shown in this stub.
                Bars.ForEach(b => form.Controls.Add(b.Strip));
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public PopupMenu(IContainer container)
        {
            container.Add(this);
            LinksPersistInfo.Changed = () => LinkPersistInfo.Fill(menu, LinksPersistInfo);
        }
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void ShowPopup(Point screenPoint) => menu.Show(screenPoint);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { SkinsTabPageText }

    // SkinsTabPageText holds the caption of the skin gallery's group between bars: "|caption|".
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();
        /// <summary>
        /// Every id gives this same fixed text in this stub, while the DevExpress localizer returns
        /// the text for the id that is asked for.
        /// </summary>
        public virtual string GetLocalizedString(BarString id) => "|DevExpress Style|";
    }
}
