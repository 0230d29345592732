/*
 * The program's grid. Its designer switches apply the clsStyle grid look (background, text colour,
 * selected-cell colour, full-row selection, flat headers, border, default font), each flag
 * recording the choice. At run time it:
 * - numbers the rows 1, 2, 3… in the column named TênCộtSTT (shown, and held as the cell's value where the
 *   column is not bound to the data, which stays untouched);
 * - lets only digits, '.', ',' and backspace be typed in the columns listed in CácCộtSốSửa, and
 *   sets CellKeyPress when the user types in a cell, so the form's CellEndEdit knows to recompute;
 * - on a right click over a cell makes that row current through clsContext.GetMouseDown, keeps
 *   the row in myRowIndex and opens the SuDungConText menu there;
 * - Ctrl+F opens frmCellSearch to find a value in the current column; Ctrl+D (when ChoCopy) opens
 *   frmCellCopy to copy into the current cell the value of the same column from a typed row
 *   number; Ctrl+E writes the visible columns and rows to a new Excel workbook after asking
 *   (Settings.ctrmsg14), reporting a failure with Settings.ctrmsg15.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
	public class nDataGridView : DataGridView
	{
		#region BIẾN NỘI BỘ
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xCellStyle;
		protected bool xSelect;
		protected bool xDefault;
		protected bool xFlat;
		protected bool xBorder;
		protected bool xCopy = true;
		protected string xNumberColumns = string.Empty;
		protected string xSTT = string.Empty;
		protected ContextMenuStrip xContext;
		protected int xRowIndex;
		protected bool xCellKeyPress;
		#endregion

		public nDataGridView()
		{
			InitializeComponent();
		}

		public nDataGridView(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		#region Thuộc tính mở rộng
		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool MàuNền
		{
			get { return xBcolor; }
			set
			{
				if (value == true)
				{
					this.BackgroundColor = clsStyle.DataGridBackColor();
					xBcolor = true;
				}
				else
				{
					this.BackgroundColor = SystemColors.AppWorkspace;
					xBcolor = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool MàuChữ
		{
			get { return xFcolor; }
			set
			{
				if (value == true)
				{
					this.DefaultCellStyle.ForeColor = clsStyle.TextForColor();
					xFcolor = true;
				}
				else
				{
					this.DefaultCellStyle.ForeColor = SystemColors.ControlText;
					xFcolor = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: màu ô được chọn"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool KiểuÔ
		{
			get { return xCellStyle; }
			set
			{
				if (value == true)
				{
					this.DefaultCellStyle.SelectionBackColor = clsStyle.GridSelectedColor();
					this.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText;
					xCellStyle = true;
				}
				else
				{
					this.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
					this.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
					xCellStyle = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: chọn cả dòng"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool KiểuChọn
		{
			get { return xSelect; }
			set
			{
				if (value == true)
				{
					this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
					xSelect = true;
				}
				else
				{
					this.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
					xSelect = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: phông chữ mặc định cho ô và tiêu đề"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool LấyMặcĐịnh
		{
			get { return xDefault; }
			set
			{
				if (value == true)
				{
					this.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
					this.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
					xDefault = true;
				}
				else
				{
					this.DefaultCellStyle.Font = null;
					this.ColumnHeadersDefaultCellStyle.Font = null;
					xDefault = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: tiêu đề phẳng"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool TítPhẳng
		{
			get { return xFlat; }
			set
			{
				if (value == true)
				{
					this.EnableHeadersVisualStyles = false;
					this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
					this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
					xFlat = true;
				}
				else
				{
					this.EnableHeadersVisualStyles = true;
					this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
					this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
					xFlat = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool Viền
		{
			get { return xBorder; }
			set
			{
				if (value == true)
				{
					this.BorderStyle = clsStyle.TextBorder();
					xBorder = true;
				}
				else
				{
					this.BorderStyle = BorderStyle.Fixed3D;
					xBorder = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: cho phép Ctrl+D chép giá trị từ một dòng khác"), Category("2-ZetaWorks"), DefaultValue(true)]
		public bool ChoCopy
		{
			get { return xCopy; }
			set { xCopy = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: tên các cột số được sửa, cách nhau bằng dấu phẩy"), Category("2-ZetaWorks"), DefaultValue("")]
		public string CácCộtSốSửa
		{
			get { return xNumberColumns; }
			set { xNumberColumns = value ?? string.Empty; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: tên cột đánh số thứ tự dòng"), Category("2-ZetaWorks"), DefaultValue("")]
		public string TênCộtSTT
		{
			get { return xSTT; }
			set { xSTT = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: menu mở khi bấm chuột phải vào một ô"), Category("2-ZetaWorks"), DefaultValue(null)]
		public ContextMenuStrip SuDungConText
		{
			get { return xContext; }
			set { xContext = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: dòng bấm chuột phải gần nhất"), Category("2-ZetaWorks"), DefaultValue(0)]
		public int myRowIndex
		{
			get { return xRowIndex; }
			set { xRowIndex = value; }
		}

		/// <summary>
		/// True when the user typed in the cell being edited since its edit began.
		/// </summary>
		[Browsable(false)]
		public bool CellKeyPress
		{
			get { return xCellKeyPress; }
		}
		#endregion

		#region Sự kiện
		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (!string.IsNullOrEmpty(xSTT) && e.RowIndex >= 0 && this.Columns.Contains(xSTT)
				&& e.ColumnIndex == this.Columns[xSTT].Index && !this.Rows[e.RowIndex].IsNewRow)
			{
				e.Value = (e.RowIndex + 1).ToString();
				e.FormattingApplied = true;
			}
			// Mono formats a combo cell as its raw value: show the display text of the item holding it.
			DataGridViewComboBoxCell o = e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Value != null ? this.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell : null;
			object ten = o != null && !string.IsNullOrEmpty(o.ValueMember) && !string.IsNullOrEmpty(o.DisplayMember) ? GiaTriMuc(o, o.ValueMember, e.Value, o.DisplayMember) : null;
			if (ten != null)
			{
				e.Value = ten;
				e.FormattingApplied = true;
			}
		}

		// The member named lay of the first item of the combo cell whose member named tim equals giaTri; null if none.
		private static object GiaTriMuc(DataGridViewComboBoxCell o, string tim, object giaTri, string lay)
		{
			foreach (object muc in o.Items)
			{
				PropertyDescriptorCollection tt = TypeDescriptor.GetProperties(muc);
				if (giaTri.Equals(tt[tim].GetValue(muc)))
				{
					return tt[lay].GetValue(muc);
				}
			}
			return null;
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			// Mono draws a check box only from a bool value: a 0/1 number is drawn as its bool.
			if (!e.Handled && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && e.Value is int)
			{
				e.PaintBackground(e.ClipBounds, true);
				CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2),
					Convert.ToBoolean(e.Value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
				e.Handled = true;
			}
		}

		protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
		{
			base.OnRowsAdded(e);
			DanhSoSTT(e.RowIndex);
		}

		protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
		{
			base.OnRowsRemoved(e);
			DanhSoSTT(e.RowIndex);
		}

		protected override void OnSorted(EventArgs e)
		{
			base.OnSorted(e);
			DanhSoSTT(0);
		}

		// The manager of the list the grid is bound to; null when unbound.
		private CurrencyManager QuanLyDanhSach()
		{
			return this.DataSource == null || this.BindingContext == null ? null : this.BindingContext[this.DataSource, this.DataMember] as CurrencyManager;
		}

		// Entering the new-row line of a bound grid makes it a line of the list at once, and the current cell
		// moves onto that line; the new-row line stays last. (Mono's own handling removes the new-row line and
		// leaves the list with a pending new item: it enters the new-row line again from its position change
		// and from EndEdit, adding blank lines and moving typed values onto them, and a rebinding while the
		// item is pending loses the new-row line.) Code that moves the current cell while another form is in
		// front (the Excel imports) keeps Mono's handling, which those forms expect.
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			CurrencyManager cm = QuanLyDanhSach();
			System.Collections.IList ds = cm == null ? null : cm.List;
			DataView bang = (ds is BindingSource ? ((BindingSource)ds).List : ds) as DataView;
			// Not over a table, the grid behind its list (a line added or removed by code is still to be shown), or its form behind a modal one.
			if (bang == null || e.Row.Index != cm.Count || !this.Enabled)
			{
				if (xDongTruocHopThoai < 0 && !this.Enabled)
				{
					xDongTruocHopThoai = cm.Count;
				}
				base.OnUserAddedRow(e);
				return;
			}
			int dong = e.Row.Index, cot = this.CurrentCell == null ? 0 : this.CurrentCell.ColumnIndex;
			xDongThem = bang.Table.NewRow();
			bang.Table.Rows.Add(xDongThem);
			xBanDau = xDongThem.ItemArray;
			if (dong < this.Rows.Count - 1)
			{
				this.CurrentCell = this.Rows[dong].Cells[cot];
			}
		}

		protected override DataGridViewRowCollection CreateRowsInstance()
		{
			return new DongLuoi(this);
		}

		// Removing a line of a bound grid removes it from its list, as on .NET (Mono removed only a row of the grid:
		// the list kept the line and the grid lost another one). The current cell leaves the grid meanwhile, else
		// Mono moves it onto the line taking the removed place, writing the edited value of the removed line there,
		// or onto the new-row line, adding a pending blank line; after, it is on the line in the removed place or
		// the one before.
		private class DongLuoi : DataGridViewRowCollection
		{
			public DongLuoi(DataGridView luoi) : base(luoi) { }

			public override void RemoveAt(int index)
			{
				nDataGridView g = (nDataGridView)this.DataGridView;
				CurrencyManager cm = g.QuanLyDanhSach();
				if (cm == null || index >= cm.Count || this[index].IsNewRow)
				{
					base.RemoveAt(index);
					return;
				}
				int dong = g.CurrentCell == null ? -1 : g.CurrentCell.RowIndex, cot = dong < 0 ? 0 : g.CurrentCell.ColumnIndex;
				g.CurrentCell = null;
				cm.RemoveAt(index);
				if (dong >= 0 && cm.Count > 0)
				{
					g.CurrentCell = g.Rows[Math.Min(dong > index ? dong - 1 : dong, cm.Count - 1)].Cells[cot];
				}
			}
		}

		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			base.OnDataBindingComplete(e);
			DanhSoSTT(0);
		}

		// Mono raises DataBindingComplete before the rows of all the lines are there (binding the list anew when its handle
		// is made or its binding context changes), and adds or removes the row of a line added to or removed from the bound
		// list raising no RowsAdded: the rows are numbered once Mono has bound the list, and again after Mono has handled
		// each change of the list.
		private IBindingList xDanhSach;

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			GanDanhSach();
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			GanDanhSach();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			GanDanhSach();
		}

		private void GanDanhSach()
		{
			if (xDanhSach != null)
			{
				xDanhSach.ListChanged -= new ListChangedEventHandler(this.DanhSach_ListChanged);
			}
			CurrencyManager cm = QuanLyDanhSach();
			xDanhSach = cm == null ? null : cm.List as IBindingList;
			if (xDanhSach != null)
			{
				xDanhSach.ListChanged += new ListChangedEventHandler(this.DanhSach_ListChanged);
			}
			DanhSoSTT(0);
		}

		private void DanhSach_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType != ListChangedType.ItemChanged)
			{
				DanhSoSTT(e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted ? e.NewIndex : 0);
			}
		}

		// Mono's own new-row editing, entered by code while a dialog is in front (the F7/F9 dialogs make the new-row line of
		// an empty grid current), outlived the pending line the dialog removes through the list: F5 then typed into no line,
		// and the next binding made no new-row line and showed the last line in its place (every loop to Rows.Count - 1
		// missed it; after Mới, F5 and F9 ended the program). It ends when the grid's form comes back from the dialog, as on
		// .NET; Mono's blank lines added behind the dialog, committed or pending, go (a dialog closed with nothing taken
		// leaves no line), and the lines the dialog took stay, its last one pending or not. Mono's rows left beyond the lines
		// of the list go too, and the last row is made its new-row line again (it had let go of it: a new binding kept that
		// row as a blank line and added another).
		private static readonly System.Reflection.FieldInfo xMonoDongMoi = typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		private static readonly System.Reflection.FieldInfo xMonoDongSua = typeof(DataGridView).GetField("editing_row", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		private int xDongTruocHopThoai = -1;

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			CurrencyManager cm = QuanLyDanhSach();
			if (this.Enabled && xDongTruocHopThoai >= 0 && cm != null && xMonoDongMoi != null && (bool)xMonoDongMoi.GetValue(this))
			{
				for (int i = cm.Count - 1; i >= xDongTruocHopThoai; i--)
				{
					DataRowView v = cm.List[i] as DataRowView;
					if (v != null && System.Linq.Enumerable.All(System.Linq.Enumerable.Cast<DataColumn>(v.Row.Table.Columns), c => Equals(v[c.Ordinal], c.DefaultValue)))
					{
						cm.RemoveAt(i);
					}
				}
				while (this.Rows.Count > cm.Count + (this.AllowUserToAddRows ? 1 : 0))
				{
					this.Rows.RemoveAt(cm.Count);
				}
				if (this.AllowUserToAddRows && this.Rows.Count > cm.Count && xMonoDongSua != null && xMonoDongSua.GetValue(this) == null)
				{
					xMonoDongSua.SetValue(this, this.Rows[this.Rows.Count - 1]);
				}
				xMonoDongMoi.SetValue(this, false);
			}
			if (this.Enabled)
			{
				xDongTruocHopThoai = -1;
			}
		}

		// The prints read the row number from the STT cell's value.
		private void DanhSoSTT(int tuDong)
		{
			if (string.IsNullOrEmpty(xSTT) || !this.Columns.Contains(xSTT) || this.Columns[xSTT].IsDataBound)
			{
				return;
			}
			int cot = this.Columns[xSTT].Index;
			for (int i = Math.Max(tuDong, 0); i < this.Rows.Count; i++)
			{
				if (!this.Rows[i].IsNewRow)
				{
					this.Rows[i].Cells[cot].Value = (i + 1).ToString();
				}
			}
		}

		// Mono writes the editor's text back into its cell when the edit ends, typed in or not (.NET writes only what was
		// typed): a value given by code to the cell being edited, its editor untouched (F6 copying a line into the line the
		// current cell moved to), was put back blank. Such an edit is left unwritten (CancelEdit); Mono's own writing, which
		// follows CellValidated, is let through.
		private bool xDangGhi;

		protected override void OnCellValidated(DataGridViewCellEventArgs e)
		{
			xDangGhi = this.IsCurrentCellInEditMode;
			base.OnCellValidated(e);
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			xDangGhi = false;
			base.OnCellEndEdit(e);
		}

		// Mono stores the text picked in a combo cell (it raises no CellParsing): the cell takes the
		// ValueMember of the item showing that text.
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			IDataGridViewEditingControl sua = this.IsCurrentCellInEditMode ? this.EditingControl as IDataGridViewEditingControl : null;
			if (sua != null && !sua.EditingControlValueChanged && !xDangGhi && e.RowIndex == this.CurrentCell.RowIndex
				&& e.ColumnIndex == this.CurrentCell.ColumnIndex && e.RowIndex != this.NewRowIndex)
			{
				this.CancelEdit();
			}
			DataGridViewComboBoxCell o = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell : null;
			if (o != null && o.Value != null && !string.IsNullOrEmpty(o.ValueMember) && !string.IsNullOrEmpty(o.DisplayMember)
				&& GiaTriMuc(o, o.ValueMember, o.Value, o.ValueMember) == null)
			{
				object ma = GiaTriMuc(o, o.DisplayMember, o.Value, o.ValueMember);
				if (ma != null)
				{
					o.Value = ma;
					return;
				}
			}
			base.OnCellValueChanged(e);
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			xCellKeyPress = false;
			xDangGhi = false;
			base.OnCellBeginEdit(e);
		}

		// Mono parses the empty text of a number cell with the type of its data (it maps no empty text to DBNull as
		// .NET does) and raises DataError: the cell could never be left. As on .NET the cell takes DBNull and its edit ends;
		// when the cell is left inside the grid, the grid keeps the focus (Mono's CancelEdit hides the focused editing control).
		private void OSoTrong(bool giuTieuDiem)
		{
			DataGridViewCell o = this.IsCurrentCellInEditMode && this.EditingControl is TextBox && this.EditingControl.Text.Length == 0 ? this.CurrentCell : null;
			PropertyDescriptor tt = o == null || o.OwningRow.DataBoundItem == null ? null : TypeDescriptor.GetProperties(o.OwningRow.DataBoundItem)[o.OwningColumn.DataPropertyName];
			Type kieu = tt != null ? tt.PropertyType : o == null ? null : o.OwningColumn.ValueType;
			if (kieu != null && kieu.IsValueType)
			{
				o.Value = o.InheritedStyle.DataSourceNullValue;
				this.CancelEdit();
				if (giuTieuDiem)
				{
					this.Focus();
				}
				this.OnCellEndEdit(new DataGridViewCellEventArgs(o.ColumnIndex, o.RowIndex));
			}
		}

		// A line added on entering the new-row line and left untouched is dropped when the current cell moves to another
		// row, as .NET cancels an untouched new row (F5 after a click on the new-row line left a blank line).
		private DataRow xDongThem;
		private object[] xBanDau;

		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			OSoTrong(this.ContainsFocus);
			DataRowView bo = xDongThem == null || rowIndex < 0 || this.CurrentRow == null ? null : this.CurrentRow.DataBoundItem as DataRowView;
			if (bo != null && bo.Row == xDongThem && rowIndex != this.CurrentRow.Index && !this.IsCurrentCellDirty
				&& xDongThem.RowState == DataRowState.Added && string.Join("|", xDongThem.ItemArray) == string.Join("|", xBanDau))
			{
				int dong = this.CurrentRow.Index;
				xDongThem = null;
				this.CurrentCell = null;
				bo.Row.Table.Rows.Remove(bo.Row);
				rowIndex = rowIndex > dong ? rowIndex - 1 : rowIndex;
			}
			return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
		}

		protected override void OnLeave(EventArgs e)
		{
			OSoTrong(false);
			base.OnLeave(e);
		}

		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			// The editing control is reused from cell to cell, so the handler is attached once.
			e.Control.KeyPress -= new KeyPressEventHandler(this.EditingControl_KeyPress);
			e.Control.KeyPress += new KeyPressEventHandler(this.EditingControl_KeyPress);
			base.OnEditingControlShowing(e);
			// Mono hands the editor the focus only from a focused grid: after a form's own BeginEdit (F5 from its
			// tab control) the keys typed went to the tab control, its letters firing the buttons' mnemonics.
			if (!this.ContainsFocus && this.Enabled)
			{
				this.Focus();
			}
			// Mono parses the edited text back without group separators: a number is edited bare, else
			// its cell ("8,550.00") could never be left.
			object so = this.CurrentCell == null ? null : this.CurrentCell.Value;
			if (e.Control is TextBox && (so is decimal || so is double || so is float || so is int || so is long || so is short))
			{
				e.Control.Text = Convert.ToString(so);
			}
			// Mono's combo editor shows its first item (or the one shown last) whatever the cell holds, which Tab
			// would then store: it shows the cell's own item, none for an empty cell. (Over a list, "none" moves the list's
			// position, which Mono keeps on item 0 and hands back as the selection: none is set again once it stands there.)
			if (e.Control is ComboBox && (so == null || so == DBNull.Value || "".Equals(so)))
			{
				((ComboBox)e.Control).SelectedIndex = -1;
				((ComboBox)e.Control).SelectedIndex = -1;
			}
			else if (e.Control is ComboBox)
			{
				e.Control.Text = Convert.ToString(this.CurrentCell.FormattedValue);
			}
		}

		private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.CurrentCell != null && xNumberColumns.IndexOf(this.Columns[this.CurrentCell.ColumnIndex].Name) != -1
				&& "0123456789.".IndexOf(e.KeyChar) == -1)
			{
				if (System.Convert.ToInt32(e.KeyChar) == 44 | System.Convert.ToInt32(e.KeyChar) == 8)
				{ }
				else
				{
					e.Handled = true;
					return;
				}
			}
			xCellKeyPress = true;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Right && xContext != null)
			{
				DataGridView.HitTestInfo hit = this.HitTest(e.X, e.Y);
				if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0)
				{
					myRowIndex = clsContext.GetMouseDown(this, e, this.MultiSelect);
					xContext.Show(this, e.Location);
				}
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.F) && this.CurrentCell != null)
			{
				frmCellSearch frm = new frmCellSearch();
				frm.myGridView = this;
				ShowNearCell(frm);
				return true;
			}
			if (keyData == (Keys.Control | Keys.D) && xCopy && this.CurrentCell != null && !this.CurrentCell.ReadOnly)
			{
				frmCellCopy frm = new frmCellCopy();
				frm.myGridView = this;
				frm.xColumns = this.CurrentCell.ColumnIndex;
				if (ShowNearCell(frm) == DialogResult.Yes && frm.xResult != null)
				{
					this.CurrentCell.Value = frm.xResult;
				}
				return true;
			}
			if (keyData == (Keys.Control | Keys.E))
			{
				XuấtExcel();
				return true;
			}
			// Alt+Down in a combo cell opens its list, as on .NET (Mono moved down, onto the new-row line adding a blank line).
			if (keyData == (Keys.Alt | Keys.Down) && this.IsCurrentCellInEditMode && this.EditingControl is ComboBox)
			{
				((ComboBox)this.EditingControl).DroppedDown = true;
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// Up and Down in a combo cell being edited go to the combo (its choice, or its open list), as on .NET (Mono moved
		// the current cell as well: onto another line, which took what was typed next, or onto the new-row line adding a blank line).
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			if ((e.KeyData == Keys.Down || e.KeyData == Keys.Up) && this.IsCurrentCellInEditMode && this.EditingControl is ComboBox)
			{
				return false;
			}
			return base.ProcessDataGridViewKey(e);
		}

		/// <summary>
		/// Shows a small pop-up modally just below the current cell.
		/// </summary>
		private DialogResult ShowNearCell(Form frm)
		{
			Rectangle r = this.GetCellDisplayRectangle(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex, false);
			frm.StartPosition = FormStartPosition.Manual;
			frm.Location = this.PointToScreen(new Point(r.Left, r.Bottom));
			DialogResult kq = frm.ShowDialog();
			frm.Dispose();
			return kq;
		}
		#endregion

		#region Kết xuất Excel
		private static string TênCột(int so)
		{
			string ten = string.Empty;
			while (so > 0)
			{
				int du = (so - 1) % 26;
				ten = (char)('A' + du) + ten;
				so = (so - du - 1) / 26;
			}
			return ten;
		}

		/// <summary>
		/// Row 1 holds the headers of the visible columns, the rows below the displayed values.
		/// </summary>
		private void XuấtExcel()
		{
			if (MessageBoxHelper.Show(Settings.ctrmsg14, Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				Excel.Application app = new Excel.Application();
				Excel.Workbook book = app.Workbooks.Add(System.Reflection.Missing.Value);
				Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets[1];
				int cot = 0;
				foreach (DataGridViewColumn col in this.Columns)
				{
					if (!col.Visible)
					{
						continue;
					}
					cot++;
					string ten = TênCột(cot);
					sheet.get_Range(ten + "1", ten + "1").Value2 = col.HeaderText;
					int dong = 1;
					foreach (DataGridViewRow row in this.Rows)
					{
						if (row.IsNewRow)
						{
							continue;
						}
						dong++;
						object giatri = row.Cells[col.Index].FormattedValue;
						sheet.get_Range(ten + dong, ten + dong).Value2 = giatri == null ? string.Empty : giatri.ToString();
					}
				}
				app.Visible = true;
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			}
		}
		#endregion

		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					try
					{
						components.Dispose();
					}
					catch { }
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
