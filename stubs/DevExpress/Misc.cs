// Stand-in for DevExpress WinForms controls (not served by any registry): only the members this project uses, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { False }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    // A list that tells its owner when it changes, so the owner can redraw.
    public class ItemCollection<T> : Collection<T>
    {
        internal Action Changed = delegate { };
        public void AddRange(T[] items) { foreach (var i in items) Items.Add(i); Changed(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }
}

namespace DevExpress.LookAndFeel
{
    // The chosen skin is only remembered; it does not change how the controls are drawn.
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "DevExpress Style";
        public void SetSkinStyle(string skinName) => SkinName = skinName;
    }
}
