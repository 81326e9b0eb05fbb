/*
 * Stand-in for Telerik UI for WinForms: the grid. A RadGridView is a Control holding a
 * DataGridView in virtual mode; its rows follow a DataView's rows, its cells read and write the
 * data rows, and it keeps its own column order, unbound cell values, sort and cell editors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
	public enum RadSortOrder
	{
		None,
		Ascending,
		Descending
	}

	public class GridViewCellEventArgs : EventArgs
	{
		public GridViewCellEventArgs(GridViewDataColumn column, int rowIndex)
		{
			Column = column;
			RowIndex = rowIndex;
		}

		public GridViewDataColumn Column { get; }

		public int RowIndex { get; }
	}

	public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

	public class GridViewCellCancelEventArgs : CancelEventArgs
	{
		public GridViewCellCancelEventArgs(GridViewDataColumn column, int rowIndex)
		{
			Column = column;
			RowIndex = rowIndex;
		}

		public GridViewDataColumn Column { get; }

		public int RowIndex { get; }
	}

	public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);

	public class ContextMenuOpeningEventArgs : CancelEventArgs
	{
		public RadDropDownMenu ContextMenu { get; set; }
	}

	public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

	public class GridViewTemplate
	{
		/// <summary>
		/// AllowAddNewRow and AllowDeleteRow are only stored in this stub. The inner DataGridView
		/// never offers a new row or row deletion whatever they hold, unlike Telerik, where they
		/// show the new row and allow deleting rows.
		/// </summary>
		public bool AllowAddNewRow { get; set; } = true;

		public bool AllowDeleteRow { get; set; } = true;
	}

	/// <summary>
	/// This stub only records one sort expression per descriptor for the view's Sort, and shows no
	/// grouping. Telerik instead groups the rows under headers. A descriptor added here takes
	/// effect only at the next DataSource assignment or SortBy call.
	/// </summary>
	public class GroupDescriptorCollection
	{
		internal readonly List<string> Sorts = new List<string>();

		public void Add(string propertyName, ListSortDirection direction)
		{
			Sorts.Add("[" + propertyName + "]" + (direction == ListSortDirection.Ascending ? " ASC" : " DESC"));
		}
	}

	/// <summary>
	/// A grid column; FieldName names the data column it reads, an empty one keeps values per row.
	/// </summary>
	public class GridViewDataColumn
	{
		private bool isVisible = true;

		private bool readOnly;

		private int width = 100;

		private string headerText;

		internal RadGridView Owner;

		public GridViewDataColumn(string uniqueName, string fieldName)
		{
			Name = uniqueName;
			FieldName = fieldName;
			headerText = uniqueName;
		}

		public string Name { get; }

		public string FieldName { get; }

		public Type DataType { get; internal set; } = typeof(string);

		public string HeaderText
		{
			get { return headerText; }
			set { headerText = value; Owner?.ColumnsChanged(); }
		}

		public bool IsVisible
		{
			get { return isVisible; }
			set { isVisible = value; Owner?.ColumnsChanged(); }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; Owner?.ColumnsChanged(); }
		}

		public int Width
		{
			get { return width; }
			set { width = value; Owner?.ColumnsChanged(); }
		}

		public int Index => Owner == null ? -1 : Owner.Columns.IndexOf(this);

		/// <summary>
		/// multiSortMode is ignored in this stub: each call replaces the single sorted column. In
		/// Telerik, multi-sort mode keeps the sorts already set on other columns.
		/// </summary>
		public void Sort(RadSortOrder sortOrder, bool multiSortMode)
		{
			Owner?.SortBy(this, sortOrder);
		}
	}

	public class GridViewImageColumn : GridViewDataColumn
	{
		public GridViewImageColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName)
		{
		}
	}

	/// <summary>
	/// Edits its cell with a drop-down whose list the CellEditorInitialized handler fills.
	/// </summary>
	public class GridViewComboBoxColumn : GridViewDataColumn
	{
		public GridViewComboBoxColumn(string uniqueName) : base(uniqueName, uniqueName)
		{
		}
	}

	public class GridViewColumnCollection : IEnumerable<GridViewDataColumn>
	{
		private readonly List<GridViewDataColumn> list = new List<GridViewDataColumn>();

		private readonly RadGridView owner;

		internal GridViewColumnCollection(RadGridView owner)
		{
			this.owner = owner;
		}

		public int Count => list.Count;

		public GridViewDataColumn this[int index] => list[index];

		public GridViewDataColumn this[string name] => list.Find(column => column.Name == name);

		public int IndexOf(GridViewDataColumn column)
		{
			return list.IndexOf(column);
		}

		public void Add(GridViewDataColumn column)
		{
			Insert(list.Count, column);
		}

		public void Insert(int index, GridViewDataColumn column)
		{
			column.Owner = owner;
			list.Insert(index, column);
			owner.ColumnsChanged();
		}

		public void RemoveAt(int index)
		{
			list[index].Owner = null;
			list.RemoveAt(index);
			owner.ColumnsChanged();
		}

		public void Move(int oldIndex, int newIndex)
		{
			GridViewDataColumn column = list[oldIndex];
			list.RemoveAt(oldIndex);
			list.Insert(newIndex, column);
			owner.ColumnsChanged();
		}

		internal void Clear()
		{
			list.Clear();
		}

		public IEnumerator<GridViewDataColumn> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class GridViewCellInfo
	{
		private readonly GridViewRowInfo row;

		private readonly GridViewDataColumn column;

		internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
		{
			this.row = row;
			this.column = column;
		}

		/// <summary>
		/// A bound cell reads and writes its data row (DBNull stays DBNull); an unbound cell keeps
		/// its value in the row info.
		/// </summary>
		public object Value
		{
			get
			{
				if (row.IsBound(column))
				{
					return row.DataRow[column.FieldName];
				}
				row.Unbound.TryGetValue(column.Name, out object value);
				return value;
			}
			set
			{
				if (row.IsBound(column))
				{
					row.DataRow[column.FieldName] = value ?? DBNull.Value;
				}
				else
				{
					row.Unbound[column.Name] = value;
				}
				row.Owner.RowsChanged();
			}
		}
	}

	public class GridViewCellInfoCollection
	{
		private readonly GridViewRowInfo row;

		internal GridViewCellInfoCollection(GridViewRowInfo row)
		{
			this.row = row;
		}

		public GridViewCellInfo this[int index] => new GridViewCellInfo(row, row.Owner.Columns[index]);

		public GridViewCellInfo this[string name] => this[row.Owner.Columns.IndexOf(row.Owner.Columns[name])];
	}

	public class GridViewRowInfo
	{
		internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>();

		internal GridViewRowInfo(RadGridView owner, DataRow dataRow)
		{
			Owner = owner;
			DataRow = dataRow;
			Cells = new GridViewCellInfoCollection(this);
		}

		internal RadGridView Owner { get; }

		internal DataRow DataRow { get; }

		public GridViewCellInfoCollection Cells { get; }

		internal bool IsBound(GridViewDataColumn column)
		{
			return !string.IsNullOrEmpty(column.FieldName) && DataRow.Table.Columns.Contains(column.FieldName);
		}
	}

	/// <summary>
	/// The rows of the data view in its current order; Remove deletes the data row.
	/// </summary>
	public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
	{
		private readonly RadGridView owner;

		private readonly Dictionary<DataRow, GridViewRowInfo> infos = new Dictionary<DataRow, GridViewRowInfo>();

		internal GridViewRowCollection(RadGridView owner)
		{
			this.owner = owner;
		}

		public int Count => owner.View == null ? 0 : owner.View.Count;

		public GridViewRowInfo this[int index]
		{
			get
			{
				DataRow dataRow = owner.View[index].Row;
				if (!infos.TryGetValue(dataRow, out GridViewRowInfo info))
				{
					info = new GridViewRowInfo(owner, dataRow);
					infos[dataRow] = info;
				}
				return info;
			}
		}

		public void Remove(GridViewRowInfo row)
		{
			infos.Remove(row.DataRow);
			row.DataRow.Delete();
		}

		public IEnumerator<GridViewRowInfo> GetEnumerator()
		{
			List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
			for (int i = 0; i < Count; i++)
			{
				rows.Add(this[i]);
			}
			return rows.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class RadDropDownTextBoxElement : RadItem
	{
	}

	/// <summary>
	/// The drop-down of a combo box cell: its items, text and selection are the editor's ComboBox.
	/// </summary>
	public class RadDropDownListEditorElement
	{
		private readonly ComboBox comboBox;

		private readonly RadDropDownTextBoxElement textBoxElement = new RadDropDownTextBoxElement();

		internal RadDropDownListEditorElement(ComboBox comboBox)
		{
			this.comboBox = comboBox;
			// Raised once the key has reached the text, so the handler reads what was typed.
			comboBox.KeyUp += (sender, e) =>
			{
				textBoxElement.Text = comboBox.Text;
				HandleKeyDown?.Invoke(textBoxElement, e);
			};
		}

		public ComboBox.ObjectCollection Items => comboBox.Items;

		public string Text
		{
			get { return comboBox.Text; }
			set { comboBox.Text = value; }
		}

		public object SelectedValue
		{
			get { return comboBox.SelectedItem; }
			set { comboBox.SelectedItem = value; }
		}

		public event KeyEventHandler HandleKeyDown;
	}

	public class RadDropDownListEditor
	{
		internal readonly ComboBox ComboBox = new ComboBox();

		public RadDropDownListEditor()
		{
			ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			EditorElement = new RadDropDownListEditorElement(ComboBox);
		}

		public RadDropDownStyle DropDownStyle
		{
			get { return ComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
			set { ComboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		public object EditorElement { get; }
	}

	public class RadCheckBoxEditor
	{
		public event EventHandler ValueChanged;

		internal void OnValueChanged()
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The grid control. DataSource (a DataView) makes one column per data column in table order;
	/// the shown columns are the visible ones in Columns order.
	/// </summary>
	public class RadGridView : Control, ISupportInitialize
	{
		private readonly DataGridView dataGridView = new DataGridView();

		private object dataSource;

		private int updateLevel;

		private GridViewDataColumn sortColumn;

		private RadSortOrder sortOrder;

		private GridViewRowInfo editRow;

		private GridViewDataColumn editColumn;

		private bool editChanged;

		private readonly List<DataRow> selectedRows = new List<DataRow>();

		private bool syncingRows;

		private bool columnsDirty;

		public RadGridView()
		{
			Columns = new GridViewColumnCollection(this);
			Rows = new GridViewRowCollection(this);
			dataGridView.Dock = DockStyle.Fill;
			dataGridView.VirtualMode = true;
			dataGridView.AllowUserToAddRows = false;
			dataGridView.AllowUserToDeleteRows = false;
			dataGridView.AutoGenerateColumns = false;
			dataGridView.RowHeadersVisible = false;
			dataGridView.MultiSelect = false;
			dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView.CellValueNeeded += DataGridView_CellValueNeeded;
			dataGridView.CellValuePushed += DataGridView_CellValuePushed;
			dataGridView.CellBeginEdit += DataGridView_CellBeginEdit;
			dataGridView.CellEndEdit += (sender, e) => { if (!(ActiveEditor is RadDropDownListEditor)) ActiveEditor = null; };
			dataGridView.CellClick += (sender, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && ShownColumn(e.ColumnIndex) is GridViewComboBoxColumn) BeginEdit(); };
			dataGridView.CellContentClick += DataGridView_CellContentClick;
			dataGridView.CellDoubleClick += DataGridView_CellDoubleClick;
			dataGridView.MouseUp += DataGridView_MouseUp;
			dataGridView.SelectionChanged += DataGridView_SelectionChanged;
			Controls.Add(dataGridView);
		}

		public event GridViewCellCancelEventHandler CellBeginEdit;

		public event GridViewCellEventHandler CellEditorInitialized;

		public event GridViewCellEventHandler CellDoubleClick;

		public event ContextMenuOpeningEventHandler ContextMenuOpening;

		public GridViewTemplate MasterTemplate { get; } = new GridViewTemplate();

		public RadElement RootElement { get; } = new RadElement();

		public GroupDescriptorCollection GroupDescriptors { get; } = new GroupDescriptorCollection();

		/// <summary>
		/// AutoExpandGroups and ShowGroupPanel are only stored in this stub, which has no group
		/// panel or group rows, unlike Telerik.
		/// </summary>
		public bool AutoExpandGroups { get; set; }

		public bool ShowGroupPanel { get; set; }

		public GridViewColumnCollection Columns { get; }

		public GridViewRowCollection Rows { get; }

		public object ActiveEditor { get; private set; }

		internal DataView View => dataSource as DataView;

		/// <summary>
		/// The selected rows; the selection follows its data rows when they move or leave the view.
		/// </summary>
		public List<GridViewRowInfo> SelectedRows
		{
			get
			{
				List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
				foreach (GridViewRowInfo row in Rows)
				{
					if (selectedRows.Contains(row.DataRow))
					{
						rows.Add(row);
					}
				}
				return rows;
			}
		}

		/// <summary>
		/// Only a DataView binds in this stub. Any other source, such as a DataTable or a list,
		/// leaves the grid with no columns and no rows, whereas Telerik binds those as well.
		/// </summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (View != null)
				{
					View.ListChanged -= View_ListChanged;
				}
				dataSource = value;
				Columns.Clear();
				if (View != null)
				{
					foreach (DataColumn dataColumn in View.Table.Columns)
					{
						GridViewDataColumn column = new GridViewDataColumn(dataColumn.ColumnName, dataColumn.ColumnName);
						column.DataType = dataColumn.DataType;
						column.Owner = this;
						Columns.Add(column);
					}
					ApplySort();
					View.ListChanged += View_ListChanged;
				}
				ColumnsChanged();
			}
		}

		public void BeginUpdate()
		{
			updateLevel++;
		}

		public void EndUpdate()
		{
			if (updateLevel > 0)
			{
				updateLevel--;
			}
			if (columnsDirty)
			{
				ColumnsChanged();
			}
			else
			{
				RowsChanged();
			}
		}

		/// <summary>
		/// Starts editing the current cell.
		/// </summary>
		public bool BeginEdit()
		{
			return dataGridView.CurrentCell != null && dataGridView.BeginEdit(true);
		}

		/// <summary>
		/// Commits the active editor's value to its cell and closes it.
		/// </summary>
		public bool EndEdit()
		{
			if (ActiveEditor is RadDropDownListEditor editor)
			{
				ActiveEditor = null;
				if (editChanged)
				{
					editRow.Cells[Columns.IndexOf(editColumn)].Value = editor.ComboBox.Text;
				}
				dataGridView.Controls.Remove(editor.ComboBox);
				editor.ComboBox.Dispose();
			}
			dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
			return dataGridView.EndEdit();
		}

		internal void SortBy(GridViewDataColumn column, RadSortOrder order)
		{
			sortColumn = column;
			sortOrder = order;
			ApplySort();
		}

		private void ApplySort()
		{
			if (View == null)
			{
				return;
			}
			List<string> sorts = new List<string>(GroupDescriptors.Sorts);
			if (sortColumn != null && sortOrder != RadSortOrder.None && View.Table.Columns.Contains(sortColumn.FieldName))
			{
				sorts.Add("[" + sortColumn.FieldName + "]" + (sortOrder == RadSortOrder.Ascending ? " ASC" : " DESC"));
			}
			View.Sort = string.Join(", ", sorts);
		}

		/// <summary>
		/// Rebuilds the shown columns from Columns, then the rows.
		/// </summary>
		internal void ColumnsChanged()
		{
			columnsDirty = true;
			if (updateLevel > 0)
			{
				return;
			}
			columnsDirty = false;
			dataGridView.CurrentCell = null;
			dataGridView.Rows.Clear();
			dataGridView.Columns.Clear();
			foreach (GridViewDataColumn column in Columns)
			{
				if (!column.IsVisible)
				{
					continue;
				}
				DataGridViewColumn shown;
				if (column is GridViewImageColumn)
				{
					shown = new DataGridViewImageColumn();
					shown.DefaultCellStyle.NullValue = null;
				}
				else if (column.DataType == typeof(bool))
				{
					shown = new DataGridViewCheckBoxColumn();
				}
				else
				{
					shown = new DataGridViewTextBoxColumn();
				}
				shown.Name = column.Name;
				shown.HeaderText = column.HeaderText;
				shown.Width = column.Width;
				shown.ReadOnly = column.ReadOnly;
				shown.Tag = column;
				dataGridView.Columns.Add(shown);
			}
			RowsChanged();
		}

		internal void RowsChanged()
		{
			if (updateLevel > 0 || dataGridView.Columns.Count == 0)
			{
				return;
			}
			syncingRows = true;
			if (dataGridView.RowCount != Rows.Count)
			{
				dataGridView.RowCount = Rows.Count;
			}
			for (int i = 0; i < Rows.Count; i++)
			{
				dataGridView.Rows[i].Selected = selectedRows.Contains(Rows[i].DataRow);
			}
			syncingRows = false;
			dataGridView.Invalidate();
		}

		private void DataGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (syncingRows)
			{
				return;
			}
			selectedRows.Clear();
			foreach (DataGridViewRow row in dataGridView.SelectedRows)
			{
				if (row.Index < Rows.Count)
				{
					selectedRows.Add(Rows[row.Index].DataRow);
				}
			}
		}

		private void View_ListChanged(object sender, ListChangedEventArgs e)
		{
			RowsChanged();
		}

		private GridViewDataColumn ShownColumn(int columnIndex)
		{
			return (GridViewDataColumn)dataGridView.Columns[columnIndex].Tag;
		}

		private void DataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex >= Rows.Count)
			{
				return;
			}
			GridViewDataColumn column = ShownColumn(e.ColumnIndex);
			object value = Rows[e.RowIndex].Cells[Columns.IndexOf(column)].Value;
			e.Value = value is DBNull ? null : value;
		}

		private void DataGridView_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex < Rows.Count)
			{
				Rows[e.RowIndex].Cells[Columns.IndexOf(ShownColumn(e.ColumnIndex))].Value = e.Value;
			}
		}

		/// <summary>
		/// A combo box column is edited with a drop-down laid over the cell; a check box column
		/// gets a RadCheckBoxEditor. CellEditorInitialized is raised while the editor is active.
		/// </summary>
		private void DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			GridViewDataColumn column = ShownColumn(e.ColumnIndex);
			GridViewCellCancelEventArgs args = new GridViewCellCancelEventArgs(column, e.RowIndex);
			CellBeginEdit?.Invoke(this, args);
			if (args.Cancel)
			{
				e.Cancel = true;
				return;
			}
			if (column is GridViewComboBoxColumn)
			{
				e.Cancel = true;
				RadDropDownListEditor editor = new RadDropDownListEditor();
				editor.ComboBox.Bounds = dataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				dataGridView.Controls.Add(editor.ComboBox);
				editRow = Rows[e.RowIndex];
				editColumn = column;
				editChanged = false;
				ActiveEditor = editor;
				CellEditorInitialized?.Invoke(this, new GridViewCellEventArgs(column, e.RowIndex));
				if (ActiveEditor != editor)
				{
					return;
				}
				editor.ComboBox.TextChanged += (s, a) => editChanged = true;
				editor.ComboBox.SelectedIndexChanged += (s, a) => editChanged = true;
				editor.ComboBox.SelectionChangeCommitted += (s, a) => { editChanged = true; EndEdit(); };
				editor.ComboBox.Leave += (s, a) => EndEdit();
				editor.ComboBox.KeyDown += (s, a) => { if (a.KeyCode == Keys.Enter) EndEdit(); };
				editor.ComboBox.Focus();
				return;
			}
			ActiveEditor = column.DataType == typeof(bool) ? new RadCheckBoxEditor() : null;
			CellEditorInitialized?.Invoke(this, new GridViewCellEventArgs(column, e.RowIndex));
		}

		/// <summary>
		/// A click on a check box cell begins editing it and toggles its editing value.
		/// </summary>
		private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (ActiveEditor is RadCheckBoxEditor editor)
			{
				editor.OnValueChanged();
			}
		}

		private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(ShownColumn(e.ColumnIndex), e.RowIndex));
			}
		}

		/// <summary>
		/// A right click selects the row under the mouse, then asks for the context menu.
		/// </summary>
		private void DataGridView_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			DataGridView.HitTestInfo hit = dataGridView.HitTest(e.X, e.Y);
			if (hit.RowIndex >= 0)
			{
				dataGridView.ClearSelection();
				dataGridView.Rows[hit.RowIndex].Selected = true;
			}
			// ContextMenu starts null in this stub, so no menu shows unless a handler assigns one.
			// Telerik passes its default grid context menu here.
			ContextMenuOpeningEventArgs args = new ContextMenuOpeningEventArgs();
			ContextMenuOpening?.Invoke(this, args);
			if (!args.Cancel && args.ContextMenu != null)
			{
				args.ContextMenu.Show(dataGridView, e.Location);
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
