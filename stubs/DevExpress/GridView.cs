// Stand-in for the DevExpress grid views and columns: the rows, columns, filter and display text a GridControl shows and prints.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Keeps a grid view's columns and rows, which it computes lazily from the GridControl's list
    /// and property descriptors and filters through a parsed criteria string. It also caches each
    /// cell's text after CustomColumnDisplayText has run. Changes to columns, options or the filter
    /// drop those caches and ask the grid to sync again. CreatePrintTable takes the shown columns
    /// and rows as plain text for printing and export.
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return this.gridControl; }
            set { this.gridControl = value; this.Changed(); }
        }

        /// <summary>
        /// This is empty in this stub, so each setting changed between BeginInit and EndInit asks
        /// the grid to sync on its own, unlike DevExpress, which holds off updating the view until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit() => this.Changed();

        /// <summary>Asks the grid to show the view again (deferred to the grid's message loop).</summary>
        internal void Changed() => this.gridControl?.RequestSync(this);

        internal string RaiseDisplayText(GridColumn column, object value, string text)
        {
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs { Column = column, Value = value, DisplayText = text };
            this.CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText ?? "";
        }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridView : BaseView
    {
        private readonly Dictionary<long, string> texts = new Dictionary<long, string>();
        private List<object> rows;
        private PropertyDescriptorCollection properties;
        private Func<Func<string, object>, object> filter;
        private string filterString = "";
        private bool autoColumns;

        public GridView()
        {
            this.Columns = new GridColumnCollection(this);
            this.OptionsView = new GridOptionsView(this);
        }

        public event GridMenuEventHandler ShowGridMenu;

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>The criteria (see GridCriteria) the shown and printed rows meet; "" shows all rows. Bad criteria throw FormatException.</summary>
        public string ActiveFilterString
        {
            get
            {
                return this.filterString;
            }
            set
            {
                string text = (value ?? "").Trim();
                this.filter = text.Length == 0 ? null : GridCriteria.Parse(text);
                this.filterString = text;
                this.Invalidate();
                this.GridControl?.ShowFilterText(text);
                this.Changed();
            }
        }

        /// <summary>The number of shown (filtered) rows; row handles run from 0 to RowCount - 1.</summary>
        public int RowCount => this.Rows.Count;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            PropertyDescriptor pd = this.Find(fieldName);
            return pd == null || rowHandle < 0 || rowHandle >= this.Rows.Count ? null : pd.GetValue(this.Rows[rowHandle]);
        }

        public int[] GetSelectedRows() => this.GridControl == null ? new int[0] : this.GridControl.SelectedRowIndexes(this.RowCount);

        public GridHitInfo CalcHitInfo(Point point) => this.GridControl == null ? new GridHitInfo() : this.GridControl.HitTest(point);

        /// <summary>Sizes each shown column to its caption and the display text of its first rows.</summary>
        public void BestFitColumns()
        {
            Font font = this.GridControl?.Font ?? Control.DefaultFont;
            int count = Math.Min(this.RowCount, 200);
            foreach (GridColumn column in this.ShownColumns())
            {
                int width = Enumerable.Range(0, count).Select(i => TextRenderer.MeasureText(this.GetDisplayText(i, column), font).Width).DefaultIfEmpty(0).Max();
                column.Width = Math.Max(width, TextRenderer.MeasureText(column.Caption ?? "", this.Appearance.HeaderPanel.Font ?? font).Width) + 16;
            }
            this.Changed();
        }

        internal void RaiseShowGridMenu(Point point) => this.ShowGridMenu?.Invoke(this, new GridMenuEventArgs { Point = point });

        /// <summary>Drops the cached rows and texts: the data, the filter or the columns changed.</summary>
        internal void Invalidate()
        {
            this.rows = null;
            this.properties = null;
            this.texts.Clear();
        }

        internal void DataSourceChanged()
        {
            this.Invalidate();
            if (this.Columns.Count == 0 || this.autoColumns)
                this.PopulateColumns();
        }

        internal List<GridColumn> ShownColumns()
        {
            if (this.Columns.Count == 0)
                this.PopulateColumns();
            return this.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        }

        internal Type FieldType(string fieldName) => this.Find(fieldName)?.PropertyType ?? typeof(object);

        /// <summary>The cell's text after CustomColumnDisplayText, kept until the data changes.</summary>
        internal string GetDisplayText(int rowHandle, GridColumn column)
        {
            long key = ((long)rowHandle << 16) + this.Columns.IndexOf(column);
            string text;
            if (!this.texts.TryGetValue(key, out text))
            {
                object value = this.GetRowCellValue(rowHandle, column.FieldName);
                value = value is DBNull ? null : value;
                this.texts[key] = text = this.RaiseDisplayText(column, value, Convert.ToString(value, CultureInfo.CurrentCulture));
            }
            return text;
        }

        /// <summary>The shown columns and rows with their display text (each cell's event raised again), for printing and export.</summary>
        internal PrintTable CreatePrintTable()
        {
            this.texts.Clear();
            PrintTable table = new PrintTable();
            List<GridColumn> columns = this.ShownColumns();
            for (int r = 0; r < this.RowCount; r++)
                table.Rows.Add(columns.Select(c => this.GetDisplayText(r, c)).ToArray());
            foreach (GridColumn c in columns)
            {
                Type t = c.ColumnType;
                table.Captions.Add(c.Caption ?? c.FieldName);
                table.Widths.Add(c.Width);
                table.Aligns.Add((t.IsPrimitive && t != typeof(bool) && t != typeof(char)) || t == typeof(decimal) ? HorzAlignment.Far : HorzAlignment.Near);
            }
            GridAppearance header = this.AppearancePrint.HeaderPanel;
            table.HeaderAlign = header.Options.UseTextOptions ? header.TextOptions.HAlignment : HorzAlignment.Near;
            return table;
        }

        /// <summary>Columns made from the data when the view has none: caption and field are the data's names.</summary>
        private void PopulateColumns()
        {
            this.Columns.Clear();
            PropertyDescriptorCollection props = this.Properties;
            for (int i = 0; props != null && i < props.Count; i++)
                this.Columns.Add(new GridColumn { FieldName = props[i].Name, Caption = props[i].Name, Visible = true, VisibleIndex = i });
            this.autoColumns = this.Columns.Count > 0;
        }

        private PropertyDescriptorCollection Properties => this.properties ?? (this.properties = this.GridControl?.GetProperties());

        private List<object> Rows
        {
            get
            {
                if (this.rows == null)
                {
                    System.Collections.IList list = this.GridControl?.GetList();
                    this.rows = list == null ? new List<object>() : list.Cast<object>()
                        .Where(item => this.filter == null || GridCriteria.IsTrue(this.filter(name => this.ValueOf(item, name)))).ToList();
                }
                return this.rows;
            }
        }

        private object ValueOf(object item, string fieldName)
        {
            object value = this.Find(fieldName)?.GetValue(item);
            return value is DBNull ? null : value;
        }

        private PropertyDescriptor Find(string fieldName)
        {
            PropertyDescriptorCollection props = this.Properties;
            return props == null || fieldName == null ? null : props.Find(fieldName, false) ?? props.Find(fieldName, true);
        }
    }

    public class GridMenuEventArgs : EventArgs
    {
        public Point Point { get; internal set; }
    }

    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class GridOptionsView
    {
        private readonly GridView view;
        private bool columnAutoWidth = true;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        /// <summary>True: the columns share the grid's width; false: each keeps its Width.</summary>
        public bool ColumnAutoWidth
        {
            get { return this.columnAutoWidth; }
            set { this.columnAutoWidth = value; this.view.Changed(); }
        }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
    }

    public class GridViewAppearances
    {
        public GridAppearance HeaderPanel { get; } = new GridAppearance();
    }

    public class GridAppearance
    {
        public Font Font { get; set; }
        public GridAppearanceOptions Options { get; } = new GridAppearanceOptions();
        public GridTextOptions TextOptions { get; } = new GridTextOptions();
    }

    public class GridAppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class GridTextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        /// <summary>
        /// No row is -1 in this stub, which has no grouping, so every handle of 0 or more is a data
        /// row; DevExpress instead uses GridControl.InvalidRowHandle for no row and gives group
        /// rows negative handles.
        /// </summary>
        public int RowHandle { get; internal set; } = -1;
        public bool InRow => this.RowHandle >= 0;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.XtraGrid.Views.Grid;

    public class GridColumn
    {
        public GridView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;

        /// <summary>The type of the bound data field (object when unbound).</summary>
        public Type ColumnType => this.View?.FieldType(this.FieldName) ?? typeof(object);
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
                this.Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = this.view;
            base.InsertItem(index, item);
            this.view.Invalidate();
            this.view.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.view.Invalidate();
        }
    }
}
