// Stand-in for WeifenLuo.WinFormsUI.Docking (DockPanelSuite cannot show a document here): only the members this project uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public enum DockState { Unknown, Float, Document, DockTop, DockLeft, DockBottom, DockRight, Hidden }

    public enum DocumentStyle { DockingMdi, DockingWindow, DockingSdi, SystemMdi }

    public interface IDockContent
    {
        DockContentHandler DockHandler { get; }
    }

    public class DockContentHandler
    {
        internal DockContentHandler(Form form) { Form = form; }
        public Form Form { get; private set; }
    }

    public class DockContentEventArgs : EventArgs
    {
        public DockContentEventArgs(IDockContent content) { Content = content; }
        public IDockContent Content { get; private set; }
    }

    // Skin settings the designer fills; the tabs are drawn by the plain TabControl.
    public class DockPanelGradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class TabGradient : DockPanelGradient
    {
        public Color TextColor { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
    }

    public class AutoHideStripSkin
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient TabGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPaneStripGradient
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient ActiveTabGradient { get; set; }
        public TabGradient InactiveTabGradient { get; set; }
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public TabGradient ActiveCaptionGradient { get; set; }
        public TabGradient InactiveCaptionGradient { get; set; }
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripGradient DocumentGradient { get; set; }
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPanelSkin
    {
        public AutoHideStripSkin AutoHideStripSkin { get; set; }
        public DockPaneStripSkin DockPaneStripSkin { get; set; }
    }

    // Shows each DockContent as a tab; the button at the top right closes the front one.
    public class DockPanel : Control
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Visible = false };
        readonly Button closeButton = new Button
        {
            Text = "x", Font = new Font(FontFamily.GenericSansSerif, 7f), Size = new Size(20, 20), Visible = false
        };

        public DockPanel()
        {
            closeButton.Click += delegate
            {
                DockContent front = tabs.SelectedTab == null ? null : tabs.SelectedTab.Tag as DockContent;
                if (front != null) front.Close();
            };
            Controls.Add(closeButton);
            Controls.Add(tabs);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            closeButton.Location = new Point(Width - closeButton.Width, 0);
            base.OnLayout(e);
        }

        /// <summary>
        /// DocumentStyle is only stored here, and every document becomes a tab whatever it holds;
        /// in DockPanelSuite it picks how documents are laid out, for example SystemMdi makes them
        /// MDI children.
        /// </summary>
        public DocumentStyle DocumentStyle { get; set; }
        public DockPanelSkin Skin { get; set; }
        public event EventHandler<DockContentEventArgs> ContentRemoved;

        internal void AddPage(TabPage page)
        {
            tabs.TabPages.Add(page);
            tabs.Visible = closeButton.Visible = true;
        }

        internal void SelectPage(TabPage page)
        {
            tabs.SelectedTab = page;
        }

        internal void RemovePage(TabPage page, DockContent content)
        {
            if (!page.IsDisposed && !page.Disposing)
            {
                tabs.TabPages.Remove(page);
                page.Dispose();
            }
            tabs.Visible = closeButton.Visible = tabs.TabCount > 0;
            EventHandler<DockContentEventArgs> handler = ContentRemoved;
            if (handler != null) handler(this, new DockContentEventArgs(content));
        }
    }

    public class DockContent : Form, IDockContent
    {
        DockPanel panel;
        TabPage page;
        bool removed, shown;

        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
        }

        public DockContentHandler DockHandler { get; private set; }

        // Every state docks as a tab (the project only uses Document). Load and Shown are raised
        // by making the form visible; a form closed in its Load handler just ends up removed.
        public void Show(DockPanel dockPanel, DockState dockState)
        {
            if (IsDisposed) throw new ObjectDisposedException(GetType().Name);
            if (panel == null)
            {
                panel = dockPanel;
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
                Dock = DockStyle.Fill;
                page = new TabPage(Text) { Tag = this };
                page.Controls.Add(this);
                panel.AddPage(page);
            }
            panel.SelectPage(page);
            try
            {
                Visible = true;
            }
            catch (ObjectDisposedException)
            {
                if (!IsDisposed) throw;
            }
            if (!shown && !IsDisposed) OnShown(EventArgs.Empty);
        }

        public new void Activate()
        {
            if (panel != null && !removed) panel.SelectPage(page);
        }

        protected override void OnShown(EventArgs e)
        {
            if (shown || IsDisposed) return;
            shown = true;
            base.OnShown(e);
        }

        // Close ends in Dispose too, so this is the one place the tab goes and ContentRemoved is
        // raised; it runs after the form is disposed, so a Close from a handler does nothing.
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && panel != null && !removed)
            {
                removed = true;
                panel.RemovePage(page, this);
            }
        }
    }
}
