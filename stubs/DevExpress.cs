// Stand-in for DevExpress XtraGrid and XtraForm, which are commercial and served by no registry:
// only the members the project calls, built on WinForms' DataGridView. Appearance, options and skins
// are plain fields that change nothing on screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public readonly UserLookAndFeel LookAndFeel = new UserLookAndFeel();

        public class UserLookAndFeel { public string SkinName; }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor;
        public readonly AppearanceOptions Options = new AppearanceOptions();
    }

    public class AppearanceOptions { public bool UseBackColor; }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Lists the rows of its DataSource in the visible columns of its MainView.</summary>
    public class GridControl : DataGridView
    {
        public BaseView MainView;
        public readonly List<BaseView> ViewCollection = new List<BaseView>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            ReadOnly = true;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>A press on a row's indicator focuses that row, as on a cell.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                CurrentCell = Rows[hit.RowIndex].Cells[0];
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            Columns.Clear();
            foreach (GridColumn c in ((GridView)MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, Name = c.FieldName, HeaderText = c.Caption, Width = c.Width });
            base.OnDataSourceChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption, FieldName, Name;
        public object Tag;
        public bool Visible;
        public int VisibleIndex = -1, Width = 75;
        public readonly OptionsColumn OptionsColumn = new OptionsColumn();
        public readonly AppearanceObject AppearanceHeader = new AppearanceObject();
    }

    public class OptionsColumn { public bool AllowEdit = true; }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : ISupportInitialize
    {
        public string Name;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        private GridControl grid;

        public readonly List<GridColumn> Columns = new List<GridColumn>();
        public readonly GridViewAppearances Appearance = new GridViewAppearances();
        public readonly GridOptionsSelection OptionsSelection = new GridOptionsSelection();
        public readonly GridOptionsView OptionsView = new GridOptionsView();
        public int IndicatorWidth, RowHeight;

        /// <summary>Raised on a double-click anywhere in the grid, with its MouseEventArgs.</summary>
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; grid.MouseDoubleClick += (s, e) => DoubleClick?.Invoke(this, e); }
        }

        /// <summary>The index of the focused row; int.MinValue, the invalid handle, when none is focused.</summary>
        public int FocusedRowHandle => grid.CurrentRow?.Index ?? int.MinValue;

        public GridHitInfo CalcHitInfo(Point pt) => new GridHitInfo { InRow = grid.HitTest(pt.X, pt.Y).RowIndex >= 0 };

        /// <summary>The value of the field in the focused row; null when no row is focused.</summary>
        public object GetFocusedRowCellValue(string fieldName)
        {
            object row = grid.CurrentRow?.DataBoundItem;
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }
    }

    public class GridViewAppearances
    {
        public readonly AppearanceObject EvenRow = new AppearanceObject(), OddRow = new AppearanceObject(), SelectedRow = new AppearanceObject();
    }

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell, MultiSelect; }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth, EnableAppearanceEvenRow, EnableAppearanceOddRow, ShowGroupedColumns, ShowGroupPanel;
        public ShowFilterPanelMode ShowFilterPanelMode;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo { public bool InRow { get; internal set; } }
}
