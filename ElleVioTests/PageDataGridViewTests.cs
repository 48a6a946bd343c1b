/*
 * PageDataGridView as a host uses it: a form with the control docked, showdt with a boolean "tag"
 * column, bound grid columns, and LoadData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ElleVio;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so every test gets a fresh form, grid and table.
/// Dispose closes the form and the grid with it.
/// </summary>
public class PageDataGridViewTests : IDisposable
{
	private readonly Form host = new Form();

	private readonly PageDataGridView grid = new PageDataGridView();

	private readonly DataTable table = new DataTable();

	/// <summary>
	/// Grid columns are added before any data, and each Name equals its table column so that
	/// FirstId can read Cells["id"].
	/// </summary>
	public PageDataGridViewTests()
	{
		this.table.Columns.Add("id", typeof(int));
		this.table.Columns.Add("tag", typeof(bool));
		foreach (DataColumn column in this.table.Columns)
		{
			DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
			gridColumn.Name = column.ColumnName;
			gridColumn.DataPropertyName = column.ColumnName;
			this.grid.dataGridView1.Columns.Add(gridColumn);
		}
		this.grid.Dock = DockStyle.Fill;
		this.host.ClientSize = new Size(900, 500);
		this.host.Controls.Add(this.grid);
	}

	public void Dispose()
	{
		this.host.Dispose();
	}

	/// <summary>
	/// Shows rows 1..count (every seventh tagged) and waits for the page and its numbering.
	/// </summary>
	private void Show(int count)
	{
		for (int i = 1; i <= count; i++)
		{
			this.table.Rows.Add(i, i % 7 == 0);
		}
		// showdt is set before the form is shown and LoadData runs.
		this.grid.showdt = this.table;
		this.host.Show();
		this.Load();
	}

	private void Load()
	{
		this.grid.LoadData();
		this.Settle();
	}

	/// <summary>
	/// The condition holds once the first row's header carries a number, or when no numbering is
	/// expected: PageSize 0 or an empty grid.
	/// </summary>
	private void Settle()
	{
		Ui.Pump(100);
		Ui.Until(() => this.grid.PageSize == 0 || this.grid.dataGridView1.Rows.Count == 0 || this.grid.dataGridView1.Rows[0].HeaderCell.Value != null, "the row numbers");
		Ui.Pump(100);
	}

	private int FirstId()
	{
		return (int)this.grid.dataGridView1.Rows[0].Cells["id"].Value;
	}

	[Fact]
	public void ShowsPageSizeRowsAPageAndAllRowsWithPageSizeZero()
	{
		// 120 rows at the default 50 a page give three pages of 50, 50 and 20 rows.
		this.Show(120);
		Assert.Equal(50, this.grid.dataGridView1.Rows.Count);
		Assert.Equal("1", this.grid.CurrPageBox.Text);
		Assert.Equal("/3", this.grid.PageCountLab.Text);
		Assert.Equal("50", this.grid.PageSizeBox.Text);
		// Page 3 starts at row (3 - 1) * 50 + 1 = 101 and holds the last 20 rows.
		this.grid.PageCurrent = 3;
		this.Load();
		Assert.Equal(20, this.grid.dataGridView1.Rows.Count);
		Assert.Equal(101, this.FirstId());
		// PageSize 0 puts all 120 rows on one page.
		this.grid.PageSize = 0;
		this.Load();
		Assert.Equal(120, this.grid.dataGridView1.Rows.Count);
		Assert.Equal("/1", this.grid.PageCountLab.Text);
	}

	[Fact]
	public void APagePastTheEndAfterTheDataShrankStartsAgainAtPageOne()
	{
		this.Show(120);
		this.grid.PageCurrent = 3;
		this.Load();
		// Removing 30 rows leaves ids 31 to 120, which is 90 rows or two pages. Page 3 no longer
		// exists, so the grid goes back to page 1, which starts at id 31.
		for (int i = 0; i < 30; i++)
		{
			this.table.Rows.RemoveAt(0);
		}
		this.Load();
		Assert.Equal(1, this.grid.PageCurrent);
		Assert.Equal("/2", this.grid.PageCountLab.Text);
		Assert.Equal(31, this.FirstId());
	}

	[Fact]
	public void PageButtonsKeysAndTypedPageNumbers()
	{
		this.Show(120);
		// On page 1 the previous-page button is off. After moving to the next page, the first-page
		// button turns on.
		Assert.False(this.grid.MovePreviousPage.Enabled);
		this.grid.MoveNextPage.PerformClick();
		this.Settle();
		Assert.Equal(51, this.FirstId());
		Assert.True(this.grid.MoveFirstPage.Enabled);
		this.grid.MoveLastPage.PerformClick();
		this.Settle();
		Assert.Equal(101, this.FirstId());
		Assert.False(this.grid.MoveNextPage.Enabled);
		// Left and Right in the grid step one page back and one page forward.
		Ui.Key(this.grid.dataGridView1, Keys.Left);
		this.Settle();
		Assert.Equal(51, this.FirstId());
		Ui.Key(this.grid.dataGridView1, Keys.Right);
		this.Settle();
		Assert.Equal(101, this.FirstId());
		this.grid.MoveFirstPage.PerformClick();
		this.Settle();
		Assert.Equal(1, this.FirstId());
		this.grid.CurrPageBox.Focus();
		Ui.Until(() => this.grid.CurrPageBox.Focused, "the page box's focus");
		// A typed 9 is above the three pages, and the box ends up showing the last page, 3.
		this.grid.CurrPageBox.Text = "9";
		this.Settle();
		Assert.Equal("3", this.grid.CurrPageBox.Text);
		Assert.Equal(101, this.FirstId());
	}

	[Fact]
	public void PageSizeBoxAppliesOnEnterAndOnLeavingAndRefusesNonNumbersAndZero()
	{
		this.Show(120);
		TextBox box = this.grid.PageSizeBox.TextBox;
		this.grid.PageCurrent = 2;
		// Return applies 30 a page: the grid goes back to page 1 and shows 120 / 30 = 4 pages.
		box.Text = "30";
		Ui.Key(box, Keys.Return);
		this.Settle();
		Assert.Equal(1, this.grid.PageCurrent);
		Assert.Equal("/4", this.grid.PageCountLab.Text);
		Assert.Equal(30, this.grid.dataGridView1.Rows.Count);
		// Leaving the box after entering it applies 40 a page, which gives 120 / 40 = 3 pages.
		Ui.Call(box, "OnEnter", EventArgs.Empty);
		box.Text = "40";
		Ui.Call(box, "OnLeave", EventArgs.Empty);
		this.Settle();
		Assert.Equal("/3", this.grid.PageCountLab.Text);
		// The box keeps "40" when a letter is inserted and when its whole text is replaced by 0.
		box.SelectionStart = 2;
		box.SelectedText = "x";
		Assert.Equal("40", box.Text);
		box.SelectAll();
		box.SelectedText = "0";
		Assert.Equal("40", box.Text);
	}

	[Fact]
	public void RowHeadersCountUpOrDownTaggedRowsAreStyledAndTheWidthFollowsTheLargestNumber()
	{
		// 1200 rows give 24 pages of 50. Row index 6 holds id 7, the first tagged row.
		this.Show(1200);
		DataGridViewRowCollection rows = this.grid.dataGridView1.Rows;
		Assert.Equal("1", rows[0].HeaderCell.Value);
		Assert.Same(this.grid.TagStyle, rows[6].DefaultCellStyle);
		Assert.NotSame(this.grid.TagStyle, rows[5].DefaultCellStyle);
		// The header width is expected to be 35 plus 8 for each digit of the largest number on the
		// page. Counting up, page 1's largest is 50 (2 digits); counting down, it is 1200 (4
		// digits).
		Assert.Equal(35 + 2 * 8, this.grid.dataGridView1.RowHeadersWidth);
		// With ShowDesc the numbers count down from the total, so page 24 starts at 50 and page 1
		// starts at 1200.
		this.grid.ShowDesc = true;
		this.grid.PageCurrent = 24;
		this.Load();
		Assert.Equal("50", rows[0].HeaderCell.Value);
		this.grid.PageCurrent = 1;
		this.Load();
		Assert.Equal("1200", rows[0].HeaderCell.Value);
		Assert.Equal(35 + 4 * 8, this.grid.dataGridView1.RowHeadersWidth);
		// BindTag(0) leaves a width set by hand as it is.
		this.grid.dataGridView1.RowHeadersWidth = 60;
		this.grid.BindTag(0);
		Assert.Equal(60, this.grid.dataGridView1.RowHeadersWidth);
	}

	[Fact]
	public void RowEventsFromClicksTheOpenItemAndEnter()
	{
		this.Show(60);
		this.grid.MoveNextPage.PerformClick();
		this.Settle();
		string raised = "";
		this.grid.RowClick += (row, column) => raised += "click " + row + "," + column + ";";
		this.grid.RowDoubleClick += (row, column) => raised += "double " + row + "," + column + ";";
		this.grid.SelectRowsEnter += () => raised += "enter;";
		DataGridView view = this.grid.dataGridView1;
		// The cell event arguments are (column, row) and the grid's events report (row, column),
		// so column 1 and row 3 arrive as 3,1.
		Ui.Call(view, "OnCellClick", new DataGridViewCellEventArgs(1, 3));
		Ui.Call(view, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 4));
		view.ClearSelection();
		view.Rows[2].Selected = true;
		// The open item raises RowDoubleClick with the selected row and column -1. Return in the
		// grid raises SelectRowsEnter.
		this.grid.OpenMenuItem.PerformClick();
		Ui.Key(view, Keys.Return);
		Assert.Equal("click 3,1;double 4,0;double 2,-1;enter;", raised);
	}

	[Fact]
	public void ContextMenuAndDeleteKeysRaiseTheHostsEvents()
	{
		this.Show(60);
		string raised = "";
		this.grid.SelectRowsTag += () => raised += "tag;";
		this.grid.SelectRowsDel += () => raised += "del;";
		this.grid.SelectRowsDel2 += () => raised += "del2;";
		this.grid.DelDB += () => raised += "db;";
		// The Delete key and DeleteBtn raise SelectRowsDel, as the first delete item does.
		// Delete2Btn raises SelectRowsDel2 and DeleteDBBtn raises DelDB.
		this.grid.TagMenuItem.PerformClick();
		this.grid.DeleteMenuItem.PerformClick();
		this.grid.Delete2MenuItem.PerformClick();
		Ui.Key(this.grid.dataGridView1, Keys.Delete);
		this.grid.DeleteBtn.PerformClick();
		this.grid.Delete2Btn.PerformClick();
		this.grid.DeleteDBBtn.PerformClick();
		Assert.Equal("tag;del;del2;del;del;del2;db;", raised);
	}

	[Fact]
	public void MenuCopiesTheCellUnderTheMouseWrapsTextAndStaysAwayFromOffRowClicks()
	{
		this.Show(60);
		DataGridView view = this.grid.dataGridView1;
		ContextMenuStrip menu = view.ContextMenuStrip;
		// The mouse is placed over column 0 of row 3 before the menu opens. That row becomes
		// selected, and Copy puts its id, 4, on the clipboard.
		Rectangle cell = view.GetCellDisplayRectangle(0, 3, false);
		Cursor.Position = view.PointToScreen(new Point(cell.X + 3, cell.Y + 3));
		System.ComponentModel.CancelEventArgs opening = new System.ComponentModel.CancelEventArgs();
		Ui.Call(menu, "OnOpening", opening);
		Assert.False(opening.Cancel);
		Assert.True(view.Rows[3].Selected);
		this.grid.CopyMenuItem.PerformClick();
		Assert.Equal("4", Clipboard.GetText());
		// Below the last row the menu's opening is cancelled. Over a row header it opens and
		// selects that row.
		Cursor.Position = view.PointToScreen(new Point(view.Width - 5, view.Height - 5));
		Ui.Call(menu, "OnOpening", opening);
		Assert.True(opening.Cancel);
		Rectangle header = view.GetCellDisplayRectangle(-1, 2, false);
		Cursor.Position = view.PointToScreen(new Point(header.X + 3, header.Y + 3));
		opening = new System.ComponentModel.CancelEventArgs();
		Ui.Call(menu, "OnOpening", opening);
		Assert.False(opening.Cancel);
		Assert.True(view.Rows[2].Selected);
		// The first click sets rows to size to all cells and turns wrapping on. The second click
		// turns wrapping off again.
		ToolStripMenuItem wrap = Ui.Get<ToolStripMenuItem>(this.grid, "自动换行ToolStripMenuItem");
		wrap.PerformClick();
		Assert.Equal(DataGridViewAutoSizeRowsMode.AllCells, view.AutoSizeRowsMode);
		Assert.Equal(DataGridViewTriState.True, view.Columns[0].DefaultCellStyle.WrapMode);
		wrap.PerformClick();
		Assert.Equal(DataGridViewTriState.False, view.Columns[0].DefaultCellStyle.WrapMode);
	}

	[Fact]
	public void AddingAndDeletingRowsOfShowdtUpdatesThePageCount()
	{
		this.Show(100);
		Assert.Equal("/2", this.grid.PageCountLab.Text);
		// The page count follows table changes without LoadData. 101 rows give 3 pages, 99 rows
		// give 2, and 101 rows give 3 again, even when one of them is an empty new row.
		this.table.Rows.Add(101, false);
		Assert.Equal("/3", this.grid.PageCountLab.Text);
		for (int i = 0; i < 2; i++)
		{
			this.table.Rows.RemoveAt(0);
		}
		Assert.Equal("/2", this.grid.PageCountLab.Text);
		this.table.Rows.Add(100, false);
		this.table.Rows.Add(this.table.NewRow());
		Assert.Equal("/3", this.grid.PageCountLab.Text);
	}

	[Fact]
	public void SetlanguareSwitchesTheTexts()
	{
		// The thread's UI culture is saved here and restored in finally, so setlanguare's calls do
		// not carry over into later tests.
		CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
		try
		{
			this.Show(10);
			// Code 1033 gives the English texts and 2052 the Chinese ones.
			this.grid.setlanguare(1033);
			Assert.Equal("Open", this.grid.OpenMenuItem.Text);
			Assert.Equal("Next page", this.grid.MoveNextPage.Text);
			Assert.Equal("Per page", this.grid.toolStripLabel2.Text);
			this.grid.setlanguare(2052);
			Assert.Equal("打开", this.grid.OpenMenuItem.Text);
			Assert.Equal("下一页", this.grid.MoveNextPage.Text);
		}
		finally
		{
			Thread.CurrentThread.CurrentUICulture = culture;
		}
	}

	[Fact]
	public void WithoutShow3JTheControlPaintsTheRowHeaders()
	{
		// Show3J is set before the data loads. With it false, the row-header cells are painted
		// with Handled set.
		this.grid.Show3J = false;
		this.Show(10);
		bool handled = false;
		this.grid.dataGridView1.CellPainting += (sender, e) => handled |= e.ColumnIndex < 0 && e.RowIndex >= 0 && e.Handled;
		this.grid.dataGridView1.Refresh();
		Ui.Pump(100);
		Assert.True(handled);
	}
}
