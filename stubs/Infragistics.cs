// Stand-in for the Infragistics grid (Infragistics.Win, Infragistics.Win.UltraWinGrid): a small working
// replacement, not the real library. UltraGrid and UltraDropDown are DataGridViews; the layout, override and
// appearance objects hold what the designer sets (styling ignored); the grid events are raised from the
// DataGridView's own events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { True, False }
    public enum UIElementBorderStyle { Solid, Dotted }
    public enum GradientStyle { Vertical, Horizontal }
    public enum GradientAlignment { Element }
    public enum TextTrimming { EllipsisCharacter }
    public enum HeaderStyle { WindowsXPCommand }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string TextHAlignAsString { get; set; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { FixedAddRowOnTop }
    public enum HeaderClickAction { SortMulti }
    public enum CellClickAction { EditAndSelectText }
    public enum ScrollStyle { Immediate }
    public enum ViewStyleBand { OutlookGroupBy }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        // Unset: the user adds no rows; FixedAddRowOnTop: Down on the last row adds one (see UltraGrid).
        public AllowAddNew? AllowAddNew { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class UltraGridLayout
    {
        private readonly DataGridView grid;

        public UltraGridLayout(DataGridView grid)
        {
            this.grid = grid;
        }

        // One band: the grid's own columns.
        public UltraGridBand[] Bands
        {
            get { return new UltraGridBand[] { new UltraGridBand(grid) }; }
        }

        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridBase : DataGridView
    {
        public UltraGridBase()
        {
            AllowUserToAddRows = false;
            DisplayLayout = new UltraGridLayout(this);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UltraGridLayout DisplayLayout { get; private set; }

        // Columns shown through a value list, by column name.
        internal readonly Dictionary<string, UltraDropDown> ValueLists = new Dictionary<string, UltraDropDown>();

        // A value list's column shows the list's text for the cell's value, and takes a typed text
        // as the value it stands for (UltraGrid's cells parse it).
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            UltraDropDown list;
            DataRowView item;
            if (e.ColumnIndex >= 0 && ValueLists.TryGetValue(Columns[e.ColumnIndex].Name, out list)
                && (item = list.Find(list.ValueMember, e.Value)) != null)
            {
                e.Value = item[list.DisplayMember];
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        internal object ListValue(int column, object text)
        {
            UltraDropDown list;
            DataRowView item;
            if (column >= 0 && ValueLists.TryGetValue(Columns[column].Name, out list)
                && (item = list.Find(list.DisplayMember, text)) != null)
            {
                return item[list.ValueMember];
            }
            return null;
        }
    }

    // The hidden resource picker beside the norms grid: a read-only list, also a column's value list.
    public class UltraDropDown : UltraGridBase
    {
        public UltraDropDown()
        {
            ReadOnly = true;
        }

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }

        internal DataRowView Find(string member, object value)
        {
            foreach (DataRowView item in ((IListSource)DataSource).GetList())
            {
                if (value != null && item[member].ToString() == value.ToString())
                {
                    return item;
                }
            }
            return null;
        }
    }

    public class UltraGridBand
    {
        private readonly DataGridView grid;

        public UltraGridBand(DataGridView grid)
        {
            this.grid = grid;
        }

        public UltraGridColumnCollection Columns
        {
            get { return new UltraGridColumnCollection(grid); }
        }
    }

    public class UltraGridColumnCollection
    {
        private readonly DataGridView grid;

        public UltraGridColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public UltraGridColumn this[string key]
        {
            get { return new UltraGridColumn(grid.Columns[key]); }
        }
    }

    public class ColumnHeader
    {
        private readonly DataGridViewColumn column;

        public ColumnHeader(DataGridViewColumn column)
        {
            this.column = column;
        }

        public string Caption
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }
    }

    public class UltraGridColumn
    {
        private readonly DataGridViewColumn column;

        public UltraGridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public string Key
        {
            get { return column.Name; }
        }

        public bool Hidden
        {
            get { return !column.Visible; }
            set { column.Visible = !value; }
        }

        public ColumnHeader Header
        {
            get { return new ColumnHeader(column); }
        }

        // The column shows the list's DisplayMember for its value, and takes the value of a typed text.
        public UltraDropDown ValueList
        {
            set { ((UltraGridBase)column.DataGridView).ValueLists[column.Name] = value; }
        }
    }

    // A row's cells are read and written through its bound data row.
    public class UltraGridRow
    {
        private readonly DataGridViewRow row;

        public UltraGridRow(DataGridViewRow row)
        {
            this.row = row;
        }

        public UltraGridCellCollection Cells
        {
            get { return new UltraGridCellCollection(row); }
        }
    }

    public class UltraGridCellCollection
    {
        private readonly DataGridViewRow row;

        public UltraGridCellCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(row.Cells[key]); }
        }
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;

        public UltraGridCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public UltraGridColumn Column
        {
            get { return new UltraGridColumn(cell.OwningColumn); }
        }

        public object Value
        {
            get
            {
                DataRowView item = cell.OwningRow.DataBoundItem as DataRowView;
                return item != null ? item[cell.OwningColumn.DataPropertyName] : cell.Value;
            }
            set
            {
                DataRowView item = cell.OwningRow.DataBoundItem as DataRowView;
                if (item != null)
                    item[cell.OwningColumn.DataPropertyName] = value;
                else
                    cell.Value = value;
                // A changed row is updated (BeforeRowUpdate, AfterRowUpdate) when it is left.
                UltraGrid grid = cell.DataGridView as UltraGrid;
                if (grid != null)
                    grid.MarkChanged(cell.RowIndex);
            }
        }
    }

    public class BeforeSelectChangeEventArgs : EventArgs
    {
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(DataGridViewCell cell)
        {
            Cell = new UltraGridCell(cell);
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(DataGridViewCell cell, object newValue)
        {
            Cell = new UltraGridCell(cell);
            NewValue = newValue;
        }

        public UltraGridCell Cell { get; private set; }
        public object NewValue { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(DataGridViewRow row)
        {
            Row = new UltraGridRow(row);
        }

        public UltraGridRow Row { get; private set; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(DataGridViewRow row)
        {
            Row = new UltraGridRow(row);
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);

    // Events, from the DataGridView's: SelectionChanged -> BeforeSelectChange (after the fact, no Cancel);
    // CellBeginEdit -> BeforeEnterEditMode (the row's bound item starts a pending edit); a changed cell's typed
    // text parsed -> BeforeCellUpdate (NewValue is the text typed); CellValueChanged -> CellChange; the current
    // cell leaving a changed row, or the grid losing focus -> BeforeRowUpdate, then the bound item's EndEdit
    // (CancelEdit when cancelled) and AfterRowUpdate; the Delete key removing rows -> AfterRowsDeleted.
    // New rows come from the bound list's AddNew (Down on the last row), not from DataGridView's own new row,
    // which Mono's DataGridView does not keep in step with a bound DataView; a new row left blank is dropped.
    public class UltraGrid : UltraGridBase
    {
        private int changedRow = -1;

        public DefaultableBoolean UseFlatMode { get; set; }

        public event BeforeSelectChangeEventHandler BeforeSelectChange;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event CellEventHandler CellChange;
        public event RowEventHandler AfterRowUpdate;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterRowsDeleted;

        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : new UltraGridRow(CurrentRow); }
        }

        internal void MarkChanged(int row)
        {
            changedRow = row;
        }

        // Commits the pending edit of the current row, as leaving it does.
        public void UpdateData()
        {
            if (EndEdit())
            {
                UpdateRow(CurrentCellAddress.Y);
            }
        }

        private CurrencyManager Manager
        {
            get { return DataSource == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember]; }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            changedRow = -1;
            base.OnDataSourceChanged(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            BeforeSelectChange?.Invoke(this, new BeforeSelectChangeEventArgs());
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            BeforeEnterEditMode?.Invoke(this, e);
            if (!e.Cancel)
            {
                (Rows[e.RowIndex].DataBoundItem as IEditableObject)?.BeginEdit();
            }
        }

        // Mono's DataGridView raises no CellParsing, and when it cannot take a cell's value (a text it cannot
        // parse, a refused validation) it commits the bound row, a new row too, which then drops out of a
        // filtered view. So the generated columns' cells parse a typed text here: a value list's text stands
        // for its value, and a text not understood or refused by BeforeCellUpdate leaves the value as it was.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewTextBoxColumn)
            {
                e.Column.CellTemplate = new Cell();
            }
            base.OnColumnAdded(e);
        }

        private class Cell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                UltraGrid grid = (UltraGrid)DataGridView;
                object value = grid.ListValue(ColumnIndex, formattedValue);
                try
                {
                    value = value ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                }
                catch (Exception e) when (e is ArgumentException || e is FormatException)
                {
                    return Value;
                }
                return grid.Accepts(this, formattedValue) ? value : Value;
            }
        }

        private bool Accepts(DataGridViewCell cell, object text)
        {
            if (BeforeCellUpdate == null || Equals(text, cell.FormattedValue))
            {
                return true;
            }
            // NewValue is the value the typed text stands for in a value list's column.
            BeforeCellUpdateEventArgs args = new BeforeCellUpdateEventArgs(cell, ListValue(cell.ColumnIndex, text) ?? text);
            BeforeCellUpdate(this, args);
            return !args.Cancel;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                changedRow = e.RowIndex;
                CellChange?.Invoke(this, new CellEventArgs(this[e.ColumnIndex, e.RowIndex]));
            }
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress,
            bool validateCurrentCell, bool throughMouseClick)
        {
            int row = CurrentCellAddress.Y;
            if (row >= 0 && row != rowIndex)
            {
                if (!EndEdit())
                {
                    return false;
                }
                UpdateRow(row);
                if (rowIndex >= Rows.Count)
                {
                    return false;
                }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (EndEdit())
            {
                UpdateRow(CurrentCellAddress.Y);
            }
            base.OnLeave(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && CurrentCellAddress.Y == Rows.Count - 1
                && DisplayLayout.Override.AllowAddNew != null && Manager != null)
            {
                if (EndEdit())
                {
                    UpdateRow(CurrentCellAddress.Y);
                    if ((CurrentRow?.DataBoundItem as DataRowView)?.IsNew != true)
                    {
                        Manager.AddNew();
                    }
                }
                return true;
            }
            int count = Rows.Count;
            bool done = base.ProcessDataGridViewKey(e);
            if (e.KeyCode == Keys.Delete && Rows.Count < count)
            {
                changedRow = -1;
                AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            }
            return done;
        }

        private void UpdateRow(int index)
        {
            if (index < 0 || index >= Rows.Count)
            {
                return;
            }
            DataGridViewRow row = Rows[index];
            IEditableObject item = row.DataBoundItem as IEditableObject;
            bool isNew = (item as DataRowView)?.IsNew == true;
            if (index != changedRow)
            {
                item?.CancelEdit();
                return;
            }
            changedRow = -1;
            CancelableRowEventArgs args = new CancelableRowEventArgs(row);
            BeforeRowUpdate?.Invoke(this, args);
            if (args.Cancel)
            {
                item?.CancelEdit();
                return;
            }
            item?.EndEdit();
            // Mono's DataGridView adds a second row when a DataView commits its new row: rebuild the rows.
            if (isNew && Rows.Count > Manager.Count)
            {
                Manager.Refresh();
            }
            AfterRowUpdate?.Invoke(this, new RowEventArgs(Rows[index]));
        }
    }
}
