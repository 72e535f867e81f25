// Stand-in for DevExpress WinForms controls (not served by any registry): only the members this project uses, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    // A click on a gallery item checks it alone, makes it the skin and raises GalleryItemClick.
    public class RibbonGalleryBarItem : BarItem
    {
        public Gallery Gallery { get; } = new Gallery();
        public event GalleryItemClickEventHandler GalleryItemClick;
        public void PerformItemClick(GalleryItem item)
        {
            foreach (var i in Gallery.Groups.SelectMany(g => g.Items)) i.Checked = i == item;
            UserLookAndFeel.Default.SetSkinStyle(item.Caption);
            Refresh();
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool customize)
        {
            // The gallery always gets these four fixed skin names and the customize argument is
            // ignored, while the DevExpress helper lists the skins registered in the application.
            var group = new GalleryItemGroup { Caption = BarLocalizer.Active.GetLocalizedString(BarString.SkinsTabPageText).Trim('|') };
            foreach (var s in new[] { "DevExpress Style", "Office 2007 Blue", "Black", "Caramel" })
                group.Items.Add(new GalleryItem { Caption = s, Checked = s == UserLookAndFeel.Default.SkinName });
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(group);
            galleryItem.Refresh();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, MacOffice, Office2013, TabletOffice, OfficeUniversal }

    public enum ShowPageHeadersMode { Show }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class Gallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();
    }

    /// <summary>
    /// Ribbon, StatusBar, AllowFormGlass and Appearance are only stored in this stub, so the form
    /// draws as a plain Form and does not merge the ribbon into its title bar as a DevExpress
    /// RibbonForm does.
    /// </summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }

    // Each page is a tab; each of its groups is a captioned box of large buttons.
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 148;
            Controls.Add(tabs);
            Pages.Changed = () =>
            {
                tabs.TabPages.Clear();
                foreach (var p in Pages) tabs.TabPages.Add(p.Tab);
            };
        }
        public ItemCollection<RibbonPage> Pages { get; } = new ItemCollection<RibbonPage>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonStatusBar StatusBar { get; set; }
        public Image ApplicationIcon { get; set; }
        /// <summary>
        /// Minimized, RibbonStyle, ShowPageHeadersMode, ApplicationIcon and the quick access
        /// Toolbar are only stored and change nothing on screen here, while DevExpress collapses,
        /// restyles and draws the ribbon from them.
        /// </summary>
        public bool Minimized { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        // The ribbon keeps the height that shows its groups, whatever size the designer gives it.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            => base.SetBoundsCore(x, y, width, 148, specified);
    }

    public class RibbonPage
    {
        internal readonly TabPage Tab = new TabPage();
        public RibbonPage()
        {
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            Tab.Controls.Add(flow);
            Groups.Changed = () =>
            {
                flow.Controls.Clear();
                foreach (var g in Groups) flow.Controls.Add(g.Box);
            };
        }
        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();
        public string Text { get => Tab.Text; set => Tab.Text = value; }
        public string Name { get; set; }
        public Image Image { get; set; }
    }

    public class RibbonPageGroup
    {
        internal readonly GroupBox Box = new GroupBox { Height = 96 };
        public RibbonPageGroup()
        {
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            Box.Controls.Add(flow);
            ItemLinks.Changed = () =>
            {
                flow.Controls.Clear();
                foreach (var it in ItemLinks) flow.Controls.Add(View(it));
                Box.Width = Math.Max(flow.Controls.Cast<Control>().Sum(c => c.Width + c.Margin.Horizontal), TextRenderer.MeasureText(Text, Box.Font).Width) + 12;
            };
        }
        public ItemCollection<BarItem> ItemLinks { get; } = new ItemCollection<BarItem>();
        public string Text { get => Box.Text; set => Box.Text = value; }
        public string Name { get; set; }

        // A gallery shows its items as toggle buttons; any other item is a large button with its caption under the glyph.
        static Control View(BarItem item)
        {
            Control view;
            Action update;
            if (item is RibbonGalleryBarItem gallery)
            {
                var p = new FlowLayoutPanel { Size = new Size(240, 66) };
                update = () =>
                {
                    p.Controls.Clear();
                    foreach (var gi in gallery.Gallery.Groups.SelectMany(g => g.Items))
                    {
                        var c = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Text = gi.Caption, Checked = gi.Checked };
                        c.Click += (s, e) => gallery.PerformItemClick(gi);
                        p.Controls.Add(c);
                    }
                };
                view = p;
            }
            else
            {
                var b = new Button { TextImageRelation = TextImageRelation.ImageAboveText, Height = 66 };
                update = () =>
                {
                    b.Text = item.Caption;
                    b.Image = item.LargeGlyph ?? item.Glyph;
                    b.Enabled = item.Enabled;
                    b.Width = Math.Max(56, TextRenderer.MeasureText(item.Caption ?? "", b.Font).Width + 12);
                };
                b.Click += (s, e) => item.PerformClick();
                view = b;
            }
            update();
            item.Changed += update;
            return view;
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            // Items wrap onto more lines rather than being cut off at the window's edge.
            LayoutStyle = ToolStripLayoutStyle.Flow;
            Font = DefaultFont;
            ItemLinks.Changed = () =>
            {
                Items.Clear();
                foreach (var i in ItemLinks) Items.Add(i.Bind(new ToolStripStatusLabel()));
            };
        }
        public ItemCollection<BarItem> ItemLinks { get; } = new ItemCollection<BarItem>();
        public RibbonControl Ribbon { get; set; }
    }
}
