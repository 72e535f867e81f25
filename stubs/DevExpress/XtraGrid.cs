// Stand-in for DevExpress WinForms controls (not served by any registry): only the members this project uses, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    // A read-only, full-row grid of a DataTable that leaves out the columns mapped Hidden.
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
        public object MenuManager { get; set; }
        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (DataSource is DataTable t)
                foreach (DataGridViewColumn c in Columns) c.Visible = t.Columns[c.DataPropertyName]?.ColumnMapping != MappingType.Hidden;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnView : BaseView { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        /// <summary>
        /// Editable and ReadOnly are only stored here, and the stub grid is read-only whatever they
        /// hold; in DevExpress these options decide whether the view's cells can be edited.
        /// </summary>
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }

    public class GridOptionsView
    {
        /// <summary>
        /// Both options are only stored here and change nothing on screen; in DevExpress they make
        /// columns fit the view's width and show or hide the group-by panel.
        /// </summary>
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    // A row handle is the row's index in the grid; the focused row is the grid's current row.
    public class GridView : ColumnView
    {
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int DataRowCount => GridControl.Rows.Count;
        public int FocusedRowHandle
        {
            get => GridControl.CurrentRow?.Index ?? -1;
            set => GridControl.CurrentCell = GridControl.Rows[value].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
        public int[] GetSelectedRows() => FocusedRowHandle < 0 ? new int[0] : new[] { FocusedRowHandle };
        public object GetRowCellValue(int rowHandle, string fieldName) => ((DataRowView)GridControl.Rows[rowHandle].DataBoundItem)[fieldName];
        public void BestFitColumns() => GridControl.AutoResizeColumns();
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public string Name { get; set; }
    }

    public class BandedGridView : Grid.GridView { public List<GridBand> Bands { get; } = new List<GridBand>(); }

    public class AdvBandedGridView : BandedGridView { }
}
