/*
 * A short example host for ElleVio's PageDataGridView: a generated table of a few hundred rows
 * with a boolean "tag" column, grid columns bound to it, and a line at the bottom that shows what
 * each of the control's events delivers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElleVio;

namespace ElleVioExample
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new ExampleForm());
		}
	}

	class ExampleForm : Form
	{
		private readonly PageDataGridView grid = new PageDataGridView();

		private readonly Label shown = new Label();

		public ExampleForm()
		{
			DataTable table = new DataTable("Example");
			table.Columns.Add("id", typeof(int));
			table.Columns.Add("name");
			table.Columns.Add("tag", typeof(bool));
			// With the 50 rows a page that the grid shows by default, 321 rows make seven pages,
			// and the last page holds 21 rows.
			for (int i = 1; i <= 321; i++)
			{
				// Every seventh row is tagged, so ids 7, 14, 21 and so on carry true in the tag
				// column and get TagStyle's pink background.
				table.Rows.Add(i, "Row " + i, i % 7 == 0);
			}
			foreach (DataColumn column in table.Columns)
			{
				// Each table column gets a text column of the same Name, because SelectedIds reads
				// cells by the name "id".
				DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
				gridColumn.Name = column.ColumnName;
				gridColumn.HeaderText = column.ColumnName;
				gridColumn.DataPropertyName = column.ColumnName;
				this.grid.dataGridView1.Columns.Add(gridColumn);
			}
			this.grid.showdt = table;
			this.grid.TagStyle.BackColor = Color.LightPink;
			this.grid.Dock = DockStyle.Fill;
			this.grid.RowClick += (row, column) => this.Show("RowClick", row + ", " + column);
			this.grid.RowDoubleClick += (row, column) => this.Show("RowDoubleClick", row + ", " + column);
			// The selection events carry no arguments, so the handler reads the selected rows from
			// the grid itself.
			this.grid.SelectRowsTag += () => this.Show("SelectRowsTag", this.SelectedIds());
			this.grid.SelectRowsDel += () => this.Show("SelectRowsDel", this.SelectedIds());
			this.grid.SelectRowsDel2 += () => this.Show("SelectRowsDel2", this.SelectedIds());
			this.grid.SelectRowsEnter += () => this.Show("SelectRowsEnter", this.SelectedIds());
			this.grid.DelDB += () => this.Show("DelDB", "");
			this.shown.Dock = DockStyle.Bottom;
			this.Controls.Add(this.grid);
			this.Controls.Add(this.shown);
			this.ClientSize = new Size(800, 500);
			this.Text = "ElleVio example";
			// LoadData waits until the form is first shown, after showdt and the columns are set.
			this.Shown += (sender, e) => this.grid.LoadData();
		}

		/// <summary>
		/// Builds a string with a space before each id, so one selected row with id 14 gives " 14".
		/// With no selection it returns an empty string.
		/// </summary>
		private string SelectedIds()
		{
			string ids = "";
			foreach (DataGridViewRow row in this.grid.dataGridView1.SelectedRows)
			{
				ids += " " + row.Cells["id"].Value;
			}
			return ids;
		}

		private void Show(string name, string delivered)
		{
			this.shown.Text = name + ": " + delivered;
		}
	}
}
