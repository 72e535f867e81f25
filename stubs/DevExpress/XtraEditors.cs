// Stand-in for DevExpress WinForms controls (not served by any registry): only the members this project uses, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// XtraForm adds nothing to Form in this stub, so no skin is painted on it as DevExpress does.
    /// </summary>
    public class XtraForm : Form { }

    public class LabelControl : Label { public LabelControl() { AutoSize = true; } }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    // An editor keeps EditValue and shows it in the inner control C; Sync() redraws C from EditValue and Properties.
    public class BaseEdit : Panel
    {
        static readonly System.Windows.Forms.ToolTip Tips = new System.Windows.Forms.ToolTip();
        protected readonly Control C;
        protected readonly RepositoryItem P;
        object val;
        protected BaseEdit(Control c, RepositoryItem p)
        {
            C = c;
            P = p;
            p.Changed = Sync;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
        }
        public object MenuManager { get; set; }
        public string ToolTip { get => Tips.GetToolTip(C); set => Tips.SetToolTip(C, value); }
        public override string Text { get => C.Text; set => EditValue = value; }
        public event EventHandler EditValueChanged;
        public virtual object EditValue
        {
            get => val;
            set
            {
                if (Equals(val, value)) return;
                val = value;
                Sync();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected virtual void Sync() { }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : base(new TextBox(), new RepositoryItemTextEdit())
        {
            C.TextChanged += (s, e) => { if (C.Text != Convert.ToString(EditValue)) EditValue = C.Text; };
        }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)P;
        protected override void Sync()
        {
            var t = (TextBox)C;
            string s = Convert.ToString(EditValue);
            if (t.Text != s) t.Text = s;
            t.ReadOnly = P.ReadOnly;
            t.PasswordChar = Properties.PasswordChar;
            t.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit())
        {
            var b = (CheckBox)C;
            b.CheckedChanged += (s, e) => Checked = b.Checked;
        }
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)P;
        public bool Checked { get => EditValue is true; set => EditValue = value; }
        protected override void Sync()
        {
            var b = (CheckBox)C;
            b.Checked = Checked;
            b.Text = Properties.Caption;
            b.AutoCheck = !P.ReadOnly;
        }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, new RepositoryItem()) { }
        public RepositoryItem Properties => P;
        /// <summary>
        /// Image reads EditValue only as an Image, so a byte array held in EditValue shows no
        /// picture here, while a DevExpress PictureEdit also takes image bytes as its value.
        /// </summary>
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        protected override void Sync() => ((PictureBox)C).Image = Image;
    }

    // An editor whose value is picked from a list: SelectedIndex is the place of EditValue among Values.
    public abstract class ListEdit : BaseEdit
    {
        protected ListEdit(Control c, RepositoryItem p) : base(c, p) { }
        protected abstract IList Values { get; }
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;
        public int SelectedIndex
        {
            get => Values.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Values.Count ? Values[value] : null;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                int old = SelectedIndex;
                base.EditValue = value;
                if (SelectedIndex == old) return;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    // A list editor shown in a ComboBox that lists Shown; a DropDown box also keeps typed text and values not in the list.
    public abstract class BoxEdit : ListEdit
    {
        bool busy;
        protected BoxEdit(RepositoryItem p, ComboBoxStyle style) : base(new ComboBox { DropDownStyle = style }, p)
        {
            Box.SelectedIndexChanged += (s, e) => { if (!busy && Box.SelectedIndex >= 0) SelectedIndex = Box.SelectedIndex; };
            Box.TextChanged += (s, e) => { if (!busy && style == ComboBoxStyle.DropDown && Box.Text != Convert.ToString(Box.SelectedItem)) EditValue = Box.Text; };
        }
        protected ComboBox Box => (ComboBox)C;
        protected virtual IList Shown => Values;
        protected override void Sync()
        {
            busy = true;
            var shown = Shown.Cast<object>().ToArray();
            if (!Box.Items.Cast<object>().SequenceEqual(shown))
            {
                Box.Items.Clear();
                Box.Items.AddRange(shown);
            }
            int i = SelectedIndex;
            if (Box.SelectedIndex != i) Box.SelectedIndex = i;
            string s = Convert.ToString(EditValue);
            if (i < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown && Box.Text != s) Box.Text = s;
            Box.Enabled = !P.ReadOnly;
            busy = false;
        }
    }

    public class ComboBoxEdit : BoxEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), ComboBoxStyle.DropDown) { }
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)P;
        protected override IList Values => Properties.Items;
    }

    // EditValue is the chosen item's Value; the list shows each item's image from Properties.LargeImages and its description.
    public class ImageComboBoxEdit : BoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox(), ComboBoxStyle.DropDownList)
        {
            Box.DrawMode = DrawMode.OwnerDrawFixed;
            Box.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index < 0) return;
                var it = Properties.Items[e.Index];
                var im = Properties.LargeImages;
                var r = e.Bounds;
                if (im != null && it.ImageIndex >= 0 && it.ImageIndex < im.Images.Count) e.Graphics.DrawImage(im.Images[it.ImageIndex], r.X, r.Y, r.Height, r.Height);
                TextRenderer.DrawText(e.Graphics, it.Description, e.Font, new Point(r.X + r.Height + 2, r.Y), e.ForeColor);
            };
        }
        public RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)P;
        protected override IList Values => Properties.Items.Select(i => i.Value).ToList();
        protected override IList Shown => Properties.Items;
    }

    // EditValue is the ValueMember value of the chosen row; the list shows the DisplayMember values.
    public class LookUpEdit : BoxEdit
    {
        /// <summary>
        /// The list here is a plain drop-down of DisplayMember values, not the DevExpress popup
        /// with columns, and DataSource takes only a DataTable.
        /// </summary>
        public LookUpEdit() : base(new RepositoryItemLookUpEdit(), ComboBoxStyle.DropDownList) { }
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)P;
        IList Column(string name) => Properties.DataSource == null || string.IsNullOrEmpty(Properties.ValueMember) || string.IsNullOrEmpty(Properties.DisplayMember)
            ? new object[0] : (IList)Properties.DataSource.Rows.Cast<DataRow>().Select(r => r[name]).ToList();
        protected override IList Values => Column(Properties.ValueMember);
        protected override IList Shown => Column(Properties.DisplayMember);
    }

    // EditValue is the chosen item's Value; each item is a radio button.
    public class RadioGroup : ListEdit
    {
        public RadioGroup() : base(new FlowLayoutPanel(), new RepositoryItemRadioGroup()) { }
        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)P;
        protected override IList Values => Properties.Items.Select(i => i.Value).ToList();
        protected override void Sync()
        {
            var items = Properties.Items;
            if (C.Controls.Count != items.Count)
            {
                C.Controls.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    int n = i;
                    var b = new RadioButton { Text = items[i].Description, AutoSize = true, AutoCheck = false };
                    b.Click += (s, e) => { if (!P.ReadOnly) SelectedIndex = n; };
                    C.Controls.Add(b);
                    items[i].Changed = Sync;
                }
            }
            for (int i = 0; i < items.Count; i++)
            {
                var b = (RadioButton)C.Controls[i];
                b.Checked = i == SelectedIndex;
                b.Enabled = items[i].Enabled;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum BorderStyles { NoBorder, Office2003 }

    /// <summary>
    /// The kind is ignored and Buttons is never drawn in this stub; the ComboBox's own drop-down
    /// arrow stands in its place.
    /// </summary>
    public class EditorButton { public EditorButton(ButtonPredefines kind) { } }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; }
        public object Value { get; }
        public int ImageIndex { get; }
        public override string ToString() => Description;
    }

    public class RadioGroupItem
    {
        internal Action Changed = delegate { };
        bool enabled;
        public RadioGroupItem(object value, string description, bool enabled = true) { Value = value; Description = description; this.enabled = enabled; }
        public object Value { get; }
        public string Description { get; }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { Numeric, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

// The Properties of each editor; setting one redraws the editor that owns it.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        internal Action Changed = delegate { };
        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; Changed(); } }
        /// <summary>
        /// AutoHeight is only stored here, so the editor does not size itself to its content as in
        /// DevExpress.
        /// </summary>
        public bool AutoHeight { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        bool useSystemPasswordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; Changed(); } }
        /// <summary>
        /// The mask is only stored: typed text is not checked against EditMask or MaskType in this
        /// stub, unlike a DevExpress TextEdit, which limits input to the mask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed = () => Changed(); }
        public ItemCollection<object> Items { get; } = new ItemCollection<object>();
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox() { Items.Changed = () => Changed(); }
        public ItemCollection<ImageComboBoxItem> Items { get; } = new ItemCollection<ImageComboBoxItem>();
        public ImageList LargeImages { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        DataTable dataSource;
        string displayMember, valueMember;
        public DataTable DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Changed(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = () => Changed(); }
        public ItemCollection<RadioGroupItem> Items { get; } = new ItemCollection<RadioGroupItem>();
        /// <summary>
        /// Appearance and BorderStyle are only stored and do not change how the radio buttons or
        /// their panel are drawn in this stub.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
    }
}
