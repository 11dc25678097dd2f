// Stand-in for the DevExpress GridControl: its main view's rows in a read-only DataGridView under a filter box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Unlike the DevExpress GridControl, which draws its views itself and lets cells be edited,
    /// this stub shows only MainView, as read-only text in a DataGridView.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox filterBox = new TextBox();
        private object dataSource;
        private BaseView mainView;
        private IBindingList boundList;
        private bool syncPending;
        private string columnKey;

        public GridControl()
        {
            this.grid.Dock = DockStyle.Fill;
            this.grid.VirtualMode = true;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.RowHeadersWidth = 24;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.CellValueNeeded += this.OnCellValueNeeded;
            this.grid.MouseDown += this.OnGridMouseDown;
            this.grid.MouseUp += this.OnGridMouseUp;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 22 };
            this.filterBox.Dock = DockStyle.Fill;
            this.filterBox.KeyDown += this.OnFilterKeyDown;
            top.Controls.Add(this.filterBox);
            top.Controls.Add(new Label { Text = "Filter:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            this.Controls.Add(this.grid);
            this.Controls.Add(top);
        }

        /// <summary>A BindingSource, a DataTable or any list.</summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; this.DataChanged(); }
        }

        public BaseView MainView
        {
            get
            {
                return this.mainView;
            }
            set
            {
                this.mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views => this.ViewCollection;
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        /// <summary>
        /// Stored only, so no skin reaches the grid in this stub, unlike DevExpress, where the look
        /// and feel sets how the grid is painted.
        /// </summary>
        public EditorLookAndFeel LookAndFeel { get; } = new EditorLookAndFeel();
        /// <summary>
        /// The navigator is only stored here; DevExpress shows a navigator bar at the bottom of the
        /// grid when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit() => this.RequestSync(this.mainView);

        internal IList GetList() => this.dataSource == null ? null : ListBindingHelper.GetList(this.dataSource) as IList;

        internal PropertyDescriptorCollection GetProperties()
        {
            IList list = this.GetList();
            return list is ITypedList ? ((ITypedList)list).GetItemProperties(null) : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
        }

        internal void ShowFilterText(string text)
        {
            this.filterBox.Text = text;
            this.filterBox.BackColor = SystemColors.Window;
        }

        /// <summary>Shows the main view again once the current message is done (many list changes give one refresh).</summary>
        internal void RequestSync(BaseView view)
        {
            if (view == null || view != this.mainView || this.syncPending || !this.IsHandleCreated)
                return;
            this.syncPending = true;
            this.BeginInvoke((MethodInvoker)this.SyncDisplay);
        }

        /// <summary>The selected rows, or the focused one; before the grid shows the rows, the first (focused by default).</summary>
        internal int[] SelectedRowIndexes(int rowCount)
        {
            if (!this.IsHandleCreated || this.grid.RowCount != rowCount)
                return rowCount > 0 ? new[] { 0 } : new int[0];
            int[] selected = this.grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return selected.Length == 0 && this.grid.CurrentCell != null ? new[] { this.grid.CurrentCell.RowIndex } : selected;
        }

        /// <summary>The row under a point given in this control's coordinates.</summary>
        internal GridHitInfo HitTest(Point point)
        {
            DataGridView.HitTestInfo hit = this.IsHandleCreated ? this.grid.HitTest(point.X - this.grid.Left, point.Y - this.grid.Top) : DataGridView.HitTestInfo.Nowhere;
            bool inRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            return new GridHitInfo { RowHandle = inRow ? hit.RowIndex : -1 };
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.RequestSync(this.mainView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Bind(null);
            base.Dispose(disposing);
        }

        private void DataChanged()
        {
            this.Bind(this.GetList() as IBindingList);
            (this.mainView as GridView)?.DataSourceChanged();
            this.RequestSync(this.mainView);
        }

        private void Bind(IBindingList list)
        {
            if (this.boundList != null)
                this.boundList.ListChanged -= this.OnListChanged;
            this.boundList = list;
            if (list != null)
                list.ListChanged += this.OnListChanged;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            (this.mainView as GridView)?.Invalidate();
            this.RequestSync(this.mainView);
        }

        private void SyncDisplay()
        {
            this.syncPending = false;
            GridView view = this.mainView as GridView;
            if (view == null || this.IsDisposed)
                return;
            view.Invalidate();
            var columns = view.ShownColumns();
            string key = string.Join("\n", columns.Select(c => c.FieldName));
            this.grid.Rows.Clear();
            if (key != this.columnKey)
            {
                this.grid.Columns.Clear();
                foreach (GridColumn c in columns)
                    this.grid.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
                this.columnKey = key;
            }
            bool auto = view.OptionsView.ColumnAutoWidth;
            this.grid.AutoSizeColumnsMode = auto ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            for (int i = 0; i < columns.Count; i++)
            {
                DataGridViewColumn dc = this.grid.Columns[i];
                dc.Tag = columns[i];
                dc.HeaderText = columns[i].Caption;
                dc.FillWeight = Math.Max(1, columns[i].Width);
                if (!auto)
                    dc.Width = Math.Max(5, columns[i].Width);
            }
            GridAppearance header = view.Appearance.HeaderPanel;
            this.grid.ColumnHeadersDefaultCellStyle.Font = header.Options.UseFont && header.Font != null ? header.Font : this.Font;
            if (columns.Count > 0)
                this.grid.RowCount = view.RowCount;
            this.grid.Invalidate();
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridView view = this.mainView as GridView;
            DataGridViewColumn dc = this.grid.Columns[e.ColumnIndex];
            GridColumn column = dc.Tag as GridColumn;
            if (view == null || column == null || e.RowIndex >= view.RowCount)
                return;
            // Mono draws a cell's '&' as a mnemonic prefix; doubled, it shows as itself.
            e.Value = view.GetDisplayText(e.RowIndex, column).Replace("&", "&&");
            if (dc.HeaderText != column.Caption)
                dc.HeaderText = column.Caption;
        }

        /// <summary>A right click selects the row under the mouse (unless it is already among the selected).</summary>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = this.grid.HitTest(e.X, e.Y);
            if (e.Button != MouseButtons.Right || hit.RowIndex < 0 || this.grid.Rows[hit.RowIndex].Selected)
                return;
            this.grid.ClearSelection();
            this.grid.CurrentCell = this.grid[Math.Max(0, hit.ColumnIndex), hit.RowIndex];
            this.grid.Rows[hit.RowIndex].Selected = true;
        }

        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                (this.mainView as GridView)?.RaiseShowGridMenu(new Point(e.X + this.grid.Left, e.Y + this.grid.Top));
        }

        /// <summary>Enter applies the typed criteria; criteria that do not parse turn the box red.</summary>
        private void OnFilterKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = this.mainView as GridView;
            if (e.KeyCode != Keys.Enter || view == null)
                return;
            e.SuppressKeyPress = true;
            try
            {
                view.ActiveFilterString = this.filterBox.Text;
            }
            catch (FormatException)
            {
                this.filterBox.BackColor = Color.MistyRose;
            }
        }
    }

    public class GridEmbeddedNavigator
    {
        public string Name { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
    }
}
