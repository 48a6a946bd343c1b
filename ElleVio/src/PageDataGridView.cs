/*
 * Shows a large DataTable (showdt) in a read-only grid one page at a time by copying the current
 * page's rows into a second table, dtTemp. The grid and the BindingNavigator share dtTemp through
 * bs. Page buttons, the page-size box, the page combo box and the arrow keys change PageCurrent or
 * PageSize and call LoadData, which refills dtTemp on the control's thread; a generation counter
 * stops an older fill once a newer one starts. After each fill a 500 ms timer runs BindTag(0), which
 * numbers the row headers and styles flagged rows. Menu items, delete buttons and keys raise
 * events for the host, and setlanguare reapplies localized resources to the whole control tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ElleVio
{
    /// <summary>
    /// The host assigns showdt and may set PageSize, ShowDesc and Show3J before calling LoadData.
    /// Row flagging reads a boolean "tag" column from the page table, so showdt's schema must
    /// contain that column.
    /// </summary>
    public class PageDataGridView : UserControl
    {
        public delegate void DBDelegate();

        /// <summary>
        /// Indexes are those of the grid, so rowidx is relative to the current page, not to showdt;
        /// -1 means a header was hit.
        /// </summary>
        public delegate void RowDelegate(int rowidx, int colidx);

        /// <summary>
        /// Carries no arguments, so subscribers must read the current selection from dataGridView1
        /// themselves.
        /// </summary>
        public delegate void SelectRowsDelegate();

        /// <summary>
        /// Page buffer with showdt's schema, holding only the rows of the current page. It is
        /// created once and then refilled in place, so the binding to bs survives page changes. It
        /// is the lock object while rows are copied into it.
        /// </summary>
        public DataTable dtTemp;

        /// <summary>
        /// Shared by dataGridView1 and bindingNavigator1, so the navigator's record buttons move
        /// within the current page only.
        /// </summary>
        public BindingSource bs = new BindingSource();

        public DataGridViewCellStyle NoTagStyle = new DataGridViewCellStyle();

        /// <summary>
        /// Assigned as DefaultCellStyle to every row whose "tag" value is true; unflagged rows get
        /// null and fall back to the grid's default style.
        /// </summary>
        public DataGridViewCellStyle TagStyle = new DataGridViewCellStyle();

        private IContainer components;
        public ToolStripButton DeleteDBBtn;
        public DataGridView dataGridView1;
        public BindingNavigator bindingNavigator1;
        public ToolStripButton bindingNavigatorAddNewItem;
        public ToolStripLabel bindingNavigatorCountItem;
        public ToolStripButton DeleteBtn;
        public ToolStripButton MoveFirstItem;
        public ToolStripButton MovePreviousItem;
        public ToolStripButton MoveNextItem;
        public ToolStripButton MoveLastItem;
        public ToolStripSeparator bindingNavigatorSeparator;
        public ToolStripTextBox bindingNavigatorPositionItem;
        public ToolStripSeparator bindingNavigatorSeparator1;
        public ToolStripButton Delete2Btn;
        public ToolStripSeparator toolStripSeparator2;
        public ToolStripTextBox PageSizeBox;
        public ToolStripLabel toolStripLabel2;
        public ToolStripSeparator bindingNavigatorSeparator2;
        public ToolStripLabel PageCountLab;
        public ToolStripComboBox CurrPageBox;
        public ToolStripSeparator toolStripSeparator1;
        public ToolStripButton MoveLastPage;
        public ToolStripButton MoveNextPage;
        public ToolStripButton MovePreviousPage;
        public ToolStripButton MoveFirstPage;
        public ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        public ToolStripMenuItem SendMailMenuItem;

        public ToolStripMenuItem OpenMenuItem;

        public ToolStripMenuItem TagMenuItem;

        public ToolStripMenuItem DeleteMenuItem;

        public ToolStripMenuItem Delete2MenuItem;

        public ToolStripMenuItem DeleteDBMenuItem;

        public ToolStripMenuItem CopyMenuItem;

        private ToolStripSeparator toolStripSeparator6;

        public ToolStripMenuItem ExportSelectionMenuItem;

        public ToolStripMenuItem ExportPageMenuItem;

        public ToolStripMenuItem ExportAllMenuItem;

        private ToolStripMenuItem 自动换行ToolStripMenuItem;
        /// <summary>
        /// When true, row headers count down from the total row count instead of up from 1.
        /// </summary>
        public bool ShowDesc;
        public int TotalRows;
        public int RowCurrent;
        public int TotalPages;
        /// <summary>
        /// Full source table; only the rows of PageCurrent are ever copied to the grid.
        /// </summary>
        public DataTable showdt;

        /// <summary>
        /// When false, Load hooks dataGridView1_CellPainting, which draws row header text without
        /// the default header painting.
        /// </summary>
        public bool Show3J = true;

        /// <summary>
        /// Debounce timer: every BindTag() call restarts it, and BindTag(0) runs only once 500 ms
        /// pass without another call.
        /// </summary>
        private System.Timers.Timer RecordShowIdTi = new System.Timers.Timer(500.0);

        /// <summary>
        /// One-based page number. LoadDataTh resets it to 1 when it exceeds the page count.
        /// </summary>
        public int PageCurrent = 1;

        /// <summary>
        /// Rows per page. Zero makes LoadDataTh bind showdt directly with no paging.
        /// </summary>
        public int PageSize = 50;

        /// <summary>
        /// Generation counter: each LoadDataTh call takes a new value, and a fill whose value is no
        /// longer current stops copying rows.
        /// </summary>
        private int LoadTimes;

        public event DBDelegate DelDB;

        public event RowDelegate RowClick;

        public event RowDelegate RowDoubleClick;

        public event SelectRowsDelegate SelectRowsTag;

        public event SelectRowsDelegate SelectRowsDel;

        public event SelectRowsDelegate SelectRowsDel2;

        public event SelectRowsDelegate SelectRowsEnter;

        public PageDataGridView()
        {
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            bindingNavigator1.BindingSource = bs;
            dataGridView1.AutoGenerateColumns = false;
            RecordShowIdTi.Elapsed += RecordShowIdTi_Elapsed;
            RecordShowIdTi.SynchronizingObject = this;
        }

        /// <summary>
        /// Event subscriptions on showdt happen only here, so a showdt assigned after the control
        /// loads never updates the page count on its own.
        /// </summary>
        private void PageDataGridView_Load(object sender, EventArgs e)
        {
            if (showdt != null)
            {
                showdt.RowChanged += Showdt_RowChanged;
                showdt.RowDeleted += Showdt_RowDeleted;
            }
            if (!Show3J)
            {
                dataGridView1.CellPainting += dataGridView1_CellPainting;
            }
            // Guarantees scrolling when the designer or host left the grid with no scroll bars.
            if (dataGridView1.ScrollBars == ScrollBars.None)
            {
                dataGridView1.ScrollBars = ScrollBars.Both;
            }
        }

        private void Showdt_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            CompPageCount();
        }

        private void Showdt_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
            {
                CompPageCount();
            }
        }

        /// <summary>
        /// Recomputes the page count with ceiling division: 101 rows at 50 per page gives 101/50 =
        /// 2 with remainder 1, so 3 pages. When the count is unchanged it returns before touching
        /// the buttons. Otherwise it updates the "/N" label and enables first/previous only off
        /// page 1, and next/last only off the last page. It does not reload dtTemp.
        /// </summary>
        private void CompPageCount()
        {
            TotalRows = showdt.Rows.Count;
            // PageSize 0 shows every row on one page, which LoadDataTh has labelled "/1".
            if (PageSize == 0)
            {
                return;
            }
            int pages = TotalRows / PageSize;
            if (TotalRows % PageSize != 0)
            {
                pages++;
            }
            if (pages == TotalPages)
            {
                return;
            }
            TotalPages = pages;
            MoveFirstPage.Enabled = false;
            MovePreviousPage.Enabled = false;
            MoveNextPage.Enabled = false;
            MoveLastPage.Enabled = false;
            PageCountLab.Text = "/" + TotalPages;
            if (PageCurrent == 1)
            {
                MovePreviousPage.Enabled = false;
                MoveFirstPage.Enabled = false;
            }
            else
            {
                MovePreviousPage.Enabled = true;
                MoveFirstPage.Enabled = true;
            }
            if (TotalPages == PageCurrent)
            {
                MoveNextPage.Enabled = false;
                MoveLastPage.Enabled = false;
            }
            else
            {
                MoveNextPage.Enabled = true;
                MoveLastPage.Enabled = true;
            }
        }

        /// <summary>
        /// Every call queues a fill on the control's thread: under Mono, controls and GDI+ used
        /// from another thread fail. Before the control has a window nothing loads.
        /// </summary>
        public void LoadData()
        {
            if (IsHandleCreated)
            {
                BeginInvoke((ThreadStart)LoadDataTh);
            }
        }

        /// <summary>
        /// Copies the rows of PageCurrent from showdt into dtTemp and refreshes the page controls.
        /// Swapping the binding source and toggling the DataBindingComplete handler are marshalled
        /// to the grid's thread with Invoke/BeginInvoke. Any exception ends the load silently.
        /// </summary>
        public void LoadDataTh()
        {
            LoadTimes++;
            // Keeps the counter bounded; the value only has to differ from the one an older fill
            // captured.
            if (LoadTimes > 10000)
            {
                LoadTimes = 0;
            }
            // The value captured for this fill; a later LoadDataTh call changes LoadTimes and
            // makes the loop below return.
            var lTemp = LoadTimes;
            if (showdt != null)
            {
                try
                {
                    MoveFirstPage.Enabled = false;
                    MovePreviousPage.Enabled = false;
                    MoveNextPage.Enabled = false;
                    MoveLastPage.Enabled = false;
                    PageSizeBox.Text = PageSize.ToString();
                    // PageSize 0 shows every row by binding showdt itself. dtTemp is dropped so
                    // the next paged load clones and rebinds it.
                    if (PageSize == 0)
                    {
                        dtTemp = null;
                        CurrPageBox.Text = "1";
                        PageCountLab.Text = "/1";
                        dataGridView1.Invoke((EventHandler)delegate
                        {
                            bs.DataSource = null;
                            // Assigning null first forces bs to rebind even if it already held
                            // this table.
                            bs.DataSource = showdt;
                            if (dataGridView1.DataSource == null)
                            {
                                dataGridView1.DataSource = bs;
                            }
                        });
                        return;
                    }
                    TotalRows = showdt.Rows.Count;
                    // Ceiling division: 120 rows at 50 per page gives 2 full pages plus 20 rows,
                    // so TotalPages becomes 3.
                    TotalPages = TotalRows / PageSize;
                    if (TotalRows % PageSize != 0)
                    {
                        TotalPages++;
                    }
                    // The current page may no longer exist after the data shrank or the page size
                    // grew, or a page below 1 was typed, so the view restarts at page 1.
                    if (TotalPages < PageCurrent || PageCurrent < 1)
                    {
                        PageCurrent = 1;
                    }
                    CurrPageBox.Text = PageCurrent.ToString();
                    PageCountLab.Text = "/" + TotalPages;
                    // Row range of the page, end exclusive. With 120 rows, 50 per page and page 2
                    // this is 50 to 100; on the last page (page 3) the end is TotalRows, giving
                    // 100 to 120.
                    int firstRow = (PageCurrent - 1) * PageSize;
                    int endRow = (PageCurrent == TotalPages) ? TotalRows : (PageCurrent * PageSize);
                    // The clone is made and bound only once; later loads reuse the same table so
                    // the grid keeps its binding.
                    if (dtTemp == null)
                    {
                        dtTemp = showdt.Clone();
                        dataGridView1.Invoke((EventHandler)delegate
                        {
                            bs.DataSource = null;
                            bs.DataSource = dtTemp;
                            if (dataGridView1.DataSource == null)
                            {
                                dataGridView1.DataSource = bs;
                            }
                        });
                    }
                    dataGridView1.BeginInvoke((EventHandler)delegate
                    {
                        // Detached while rows are imported so row-numbering work is not triggered
                        // during the fill; it is reattached after the loop.
                        dataGridView1.DataBindingComplete -= dataGridView1_DataBindingComplete;
                    });
                    lock (dtTemp)
                    {
                        // Clearing and refilling under the lock keeps two fills from interleaving
                        // rows in the same table.
                        dtTemp.Rows.Clear();
                        for (int i = firstRow; i < endRow; i++)
                        {
                            // If another load started meanwhile, this fill stops here, leaving
                            // dtTemp for the newer fill and skipping the button and handler
                            // updates below.
                            if (lTemp == LoadTimes)
                            {
                                dtTemp.ImportRow(showdt.Rows[i]);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    dataGridView1.Invoke((EventHandler)delegate
                    {
                        dataGridView1.DataBindingComplete += dataGridView1_DataBindingComplete;
                    });
                    // Starts the debounce timer so numbering and flag styling run once, after the
                    // grid has shown the new rows.
                    BindTag();
                    if (PageCurrent == 1)
                    {
                        MovePreviousPage.Enabled = false;
                        MoveFirstPage.Enabled = false;
                    }
                    else
                    {
                        MovePreviousPage.Enabled = true;
                        MoveFirstPage.Enabled = true;
                    }
                    if (TotalPages == PageCurrent)
                    {
                        MoveNextPage.Enabled = false;
                        MoveLastPage.Enabled = false;
                    }
                    else
                    {
                        MoveNextPage.Enabled = true;
                        MoveLastPage.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Switches the current thread's UI culture to the given culture identifier and reapplies
        /// resources from this control's resource file. The navigator items are also looked up by
        /// their current tooltip and text as keys. A failure on any item is ignored and the loop
        /// moves to the next item.
        /// </summary>
        public void setlanguare(int langeuage)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(langeuage);
            ComponentResourceManager res = new ComponentResourceManager(GetType());
            resApplyResourcse(res, this);
            resApplyResourcse(res, contextMenuStrip1);
            res.ApplyResources(bindingNavigator1, bindingNavigator1.Name);
            for (int i = 0; i < bindingNavigator1.Items.Count; i++)
            {
                try
                {
                    ToolStripItem toolStripItem = bindingNavigator1.Items[i];
                    res.ApplyResources(toolStripItem, toolStripItem.Name);
                    res.ApplyResources(toolStripItem, toolStripItem.ToolTipText);
                    res.ApplyResources(toolStripItem, toolStripItem.Text);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Applies resources to a control and then, by recursion, to every child control. Types are
        /// matched exactly with GetType(), so a subclass of ComboBox, TabControl, StatusStrip,
        /// SplitContainer, Form or ContextMenuStrip takes the generic branch instead of its special
        /// one.
        /// </summary>
        public static void resApplyResourcse(ComponentResourceManager res, Control ctl)
        {
            Type type = ctl.GetType();
            // Column headers are separate resource keys, so each column is localized by its Name.
            // The grid itself still falls through to the generic branch below.
            if (type == typeof(DataGridView))
            {
                foreach (DataGridViewColumn column in (ctl as DataGridView).Columns)
                {
                    res.ApplyResources(column, column.Name);
                }
            }

            if (type == typeof(ComboBox))
            {
                ComboBox comboBox = ctl as ComboBox;
                res.ApplyResources(comboBox.Items, comboBox.Name);
            }
            else if (type == typeof(TabControl))
            {
                foreach (TabPage tabPage in (ctl as TabControl).TabPages)
                {
                    resApplyResourcse(res, tabPage);
                    try
                    {
                        res.ApplyResources(tabPage, tabPage.Name);
                    }
                    catch
                    {
                    }
                }
            }
            else if (type == typeof(StatusStrip))
            {
                foreach (object item in (ctl as StatusStrip).Items)
                {
                    // Only status labels are localized; other status strip item types are skipped.
                    if (item.GetType() == typeof(ToolStripStatusLabel))
                    {
                        res.ApplyResources(item, (item as ToolStripStatusLabel).Name);
                    }
                }
            }
            else if (type == typeof(SplitContainer))
            {
                SplitContainer splitContainer = ctl as SplitContainer;
                resApplyResourcse(res, splitContainer.Panel1);
                resApplyResourcse(res, splitContainer.Panel2);
            }
            else if (type == typeof(Form))
            {
                res.ApplyResources(ctl, ctl.Name);
            }
            else if (type == typeof(ContextMenuStrip))
            {
                foreach (object item in (ctl as ContextMenuStrip).Items)
                {
                    // Separators and other non-menu items are skipped; only the top-level menu
                    // items are localized.
                    if (item.GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem toolStripMenuItem = item as ToolStripMenuItem;
                        res.ApplyResources(toolStripMenuItem, toolStripMenuItem.Name);
                    }
                }
            }
            else
            {
                // Controls with no matching resource key would throw, so the error is ignored.
                try
                {
                    res.ApplyResources(ctl, ctl.Name);
                }
                catch
                {
                }
            }
            // Runs for every branch, so nested containers are fully walked.
            foreach (Control control in ctl.Controls)
            {
                resApplyResourcse(res, control);
            }
        }

        private void MoveFirstPage_Click(object sender, EventArgs e)
        {
            if (PageCurrent != 1)
            {
                PageCurrent = 1;
                LoadData();
            }
        }

        /// <summary>
        /// The button is disabled on page 1, and the guard also covers the Left key, which calls
        /// PerformClick.
        /// </summary>
        private void MovePreviousPage_Click(object sender, EventArgs e)
        {
            if (PageCurrent > 1)
            {
                PageCurrent--;
                try
                {
                    LoadData();
                }
                catch
                {
                }
            }
        }

        private void MoveNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (PageCurrent < TotalPages)
                {
                    PageCurrent++;
                    LoadData();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Jumps to TotalPages as last computed by LoadDataTh or CompPageCount.
        /// </summary>
        private void MoveLastPage_Click(object sender, EventArgs e)
        {
            if (PageCurrent != TotalPages)
            {
                PageCurrent = TotalPages;
                LoadData();
            }
        }

        /// <summary>
        /// Reverts any edit that leaves the box non-numeric or equal to 0. PageSize only changes
        /// when Enter is pressed or focus leaves the box.
        /// </summary>
        private void PageSizeBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt32(PageSizeBox.Text);
            }
            catch
            {
                PageSizeBox.Undo();
                return;
            }
            if (Convert.ToInt32(PageSizeBox.Text) == 0)
            {
                PageSizeBox.Undo();
            }
        }

        private void PageSizeBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PageSize = Convert.ToInt32(PageSizeBox.Text);
                PageCurrent = 1;
                LoadData();
            }
        }

        /// <summary>
        /// Remembers the text on entry so Leave reloads only when the value actually changed.
        /// </summary>
        private void PageSizeBox_Enter(object sender, EventArgs e)
        {
            PageSizeBox.Tag = PageSizeBox.Text;
        }

        private void PageSizeBox_Leave(object sender, EventArgs e)
        {
            if (PageSizeBox.Text != PageSizeBox.Tag.ToString())
            {
                PageSize = Convert.ToInt32(PageSizeBox.Text);
                PageCurrent = 1;
                LoadData();
            }
        }

        /// <summary>
        /// Reacts only while the user has focus in the box, so text set by LoadDataTh does not
        /// start another load. The two literal characters are stripped before parsing, and numbers
        /// above TotalPages are clamped to the last page.
        /// </summary>
        private void CurrPageBox_TextChanged(object sender, EventArgs e)
        {
            if (CurrPageBox.Focused)
            {
                int page;
                if (!int.TryParse(CurrPageBox.Text.Replace("第", "").Replace("页", ""), out page))
                {
                    return;
                }
                PageCurrent = page;
                if (PageCurrent > TotalPages)
                {
                    PageCurrent = TotalPages;
                    CurrPageBox.Text = TotalPages.ToString();
                }
                LoadData();
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (RowClick != null)
                {
                    RowClick(e.RowIndex, e.ColumnIndex);
                }
            }
            catch
            {
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (RowDoubleClick != null)
                {
                    RowDoubleClick(e.RowIndex, e.ColumnIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires after bs rebinds. BindTag restarts the debounce timer, so several bindings in a
        /// row cause a single restyle.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            BindTag();
        }

        /// <summary>
        /// Stops the timer first so BindTag(0) runs once per burst of BindTag() calls. It runs on
        /// the control's thread.
        /// </summary>
        private void RecordShowIdTi_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            (sender as System.Timers.Timer).Stop();
            BindTag(0);
        }

        public void BindTag()
        {
            RecordShowIdTi.Interval = 500.0;
            RecordShowIdTi.Start();
        }

        /// <summary>
        /// Numbers row headers from startRow and applies TagStyle to rows whose "tag" is true,
        /// treating DBNull as false. Ascending with 50 per page on page 2, row 0 shows 51. With
        /// ShowDesc, 120 total rows, page 2, row 0 shows 120 - 0 - 50 = 70. It tracks the largest
        /// number for the header width.
        /// </summary>
        public void BindTag(int startRow)
        {
            int maxid = 0;
            int id = 0;
            for (int i = startRow; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.RowHeadersVisible)
                {
                    if (ShowDesc)
                    {
                        TotalRows = showdt.Rows.Count;
                        id = TotalRows - i - PageSize * (PageCurrent - 1);
                        dataGridView1.Rows[i].HeaderCell.Value = id.ToString();
                    }
                    else
                    {
                        id = (PageCurrent - 1) * PageSize + i + 1;
                        dataGridView1.Rows[i].HeaderCell.Value = id.ToString();
                    }
                    maxid = Math.Max(maxid, id);
                }
                if (dtTemp != null && dtTemp.Rows.Count > i)
                {
                    object tag = dtTemp.Rows[i]["tag"];
                    if (tag != DBNull.Value && Convert.ToBoolean(tag))
                    {
                        dataGridView1.Rows[i].DefaultCellStyle = TagStyle;
                    }
                    else
                    {
                        dataGridView1.Rows[i].DefaultCellStyle = null;
                    }
                }
            }
            SetHeadersWidth(maxid);
            // Mono does not repaint the grid after header values and row styles are set.
            dataGridView1.Invalidate();
        }

        /// <summary>
        /// Same header numbering as BindTag(int) without touching row styles.
        /// </summary>
        public void BindID(int startRow)
        {
            int maxid = 0;
            int id = 0;
            for (int i = startRow; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.RowHeadersVisible)
                {
                    if (ShowDesc)
                    {
                        TotalRows = showdt.Rows.Count;
                        id = TotalRows - i - PageSize * (PageCurrent - 1);
                        dataGridView1.Rows[i].HeaderCell.Value = id.ToString();
                    }
                    else
                    {
                        id = (PageCurrent - 1) * PageSize + i + 1;
                        dataGridView1.Rows[i].HeaderCell.Value = id.ToString();
                    }
                    maxid = Math.Max(maxid, id);
                }
            }
            SetHeadersWidth(maxid);
            // Mono does not repaint the grid after header values are set.
            dataGridView1.Invalidate();
        }

        /// <summary>
        /// Width is 35 plus 8 per digit of the largest row number: 1250 has 4 digits, so 67. It
        /// only resizes when the current width already fits that 35 + 8n pattern, so a width set
        /// some other way is left alone.
        /// </summary>
        private void SetHeadersWidth(int maxid)
        {
            if ((dataGridView1.RowHeadersWidth - 35) % 8 == 0)
            {
                dataGridView1.RowHeadersWidth = 35 + maxid.ToString().Length * 8;
            }
        }

        /// <summary>
        /// Raises RowDoubleClick once per selected row with column -1, as if each row had been
        /// double-clicked on its header.
        /// </summary>
        private void OpenMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selectedRow in dataGridView1.SelectedRows)
            {
                RowDoubleClick(selectedRow.Index, -1);
            }
        }

        private void TagMenuItem_Click(object sender, EventArgs e)
        {
            SelectRowsTag();
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            SelectRowsDel();
        }

        private void Delete2MenuItem_Click(object sender, EventArgs e)
        {
            SelectRowsDel2();
        }

        /// <summary>
        /// Asks for confirmation before raising DelDB; DeleteDBBtn_Click raises it without asking.
        /// </summary>
        private void DeleteDBMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("清空所有数据，是否继续？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DelDB();
            }
        }

        /// <summary>
        /// The Tag is set in contextMenuStrip1_Opening to the value of the cell under the cursor.
        /// </summary>
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            if (CopyMenuItem.Tag != null)
            {
                Clipboard.SetText(CopyMenuItem.Tag.ToString());
            }
        }

        private void DeleteDBBtn_Click(object sender, EventArgs e)
        {
            DelDB();
        }

        private void Delete2Btn_Click(object sender, EventArgs e)
        {
            SelectRowsDel2();
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            SelectRowsDel();
        }

        /// <summary>
        /// Cancels the menu when the cursor is not over a data row. A right-click on an unselected
        /// row replaces the selection with that row, while a click inside the existing selection
        /// keeps multi-row selection for the menu actions.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            Point position = Cursor.Position;
            Point point = dataGridView1.PointToClient(position);
            var hitTestInfo = dataGridView1.HitTest(point.X, point.Y);
            if (hitTestInfo.RowIndex >= 0)
            {
                DataGridViewRow dataGridViewRow = dataGridView1.Rows[hitTestInfo.RowIndex];
                if (!dataGridViewRow.Selected)
                {
                    dataGridView1.ClearSelection();
                    dataGridViewRow.Selected = true;
                }
                // Stores the clicked cell's value (none on the row header) for CopyMenuItem and the
                // page-relative row index on SendMailMenuItem.
                CopyMenuItem.Tag = (hitTestInfo.ColumnIndex >= 0) ? dataGridViewRow.Cells[hitTestInfo.ColumnIndex].Value : null;
                SendMailMenuItem.Tag = hitTestInfo.RowIndex;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs the UserControl's own OnPaint with the grid's paint arguments; if painting throws,
        /// the control is invalidated to be repainted.
        /// </summary>
        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                OnPaint(e);
            }
            catch (Exception)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Left/Right change pages. Home/End use the navigator's record buttons, so they move to
        /// the first or last row of the current page only. Delete and Enter raise host events.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                MovePreviousPage.PerformClick();
            }
            else if (e.KeyCode == Keys.Right)
            {
                MoveNextPage.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                SelectRowsDel();
            }
            else if (e.KeyCode == Keys.Home)
            {
                MoveFirstItem.PerformClick();
            }
            else if (e.KeyCode == Keys.End)
            {
                MoveLastItem.PerformClick();
            }
            else if (e.KeyCode == Keys.Return)
            {
                SelectRowsEnter();
            }
        }

        /// <summary>
        /// Hooked only when Show3J is false. It paints the row header background and selection,
        /// then draws the header value centered in black, and Handled stops the default header
        /// drawing. A null header value throws and is ignored.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                DataGridView dataGridView = sender as DataGridView;
                if (e.ColumnIndex < 0 && e.RowIndex >= 0 && e.RowIndex < dataGridView.Rows.Count)
                {
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    e.PaintBackground(e.ClipBounds, true);
                    e.Graphics.DrawString(dataGridView.Rows[e.RowIndex].HeaderCell.Value.ToString(), dataGridView.Font, Brushes.Black, e.CellBounds, stringFormat);
                    stringFormat.Dispose();
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancelling suppresses the grid's default error dialog for values it cannot display.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Toggles text wrapping: when checked, rows auto-size to all cells and every column wraps;
        /// unchecking restores fixed row heights and no wrapping.
        /// </summary>
        private void 自动换行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            自动换行ToolStripMenuItem.Checked = !自动换行ToolStripMenuItem.Checked;
            if (自动换行ToolStripMenuItem.Checked)
            {
                dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else
            {
                dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            }
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                if (自动换行ToolStripMenuItem.Checked)
                {
                    column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else
                {
                    column.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                }
            }
        }

        /// <summary>
        /// Exceptions thrown while the base control disposes are ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                RecordShowIdTi.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch { }
        }

        /// <summary>
        /// Builds the read-only, full-row-select grid, the context menu and the navigator. The
        /// navigator's record buttons are bound to bs, and DeleteItem is null, so the navigator
        /// never deletes rows itself; the delete buttons raise SelectRowsDel, SelectRowsDel2 and
        /// DelDB instead. DataBindingComplete is hooked here once, and LoadDataTh later removes and
        /// re-adds it around each fill. Texts and images come from the resource file that
        /// setlanguare reloads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PageDataGridView));
            dataGridView1 = new DataGridView();
            contextMenuStrip1 = new ContextMenuStrip(components);
            OpenMenuItem = new ToolStripMenuItem();
            TagMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            DeleteMenuItem = new ToolStripMenuItem();
            Delete2MenuItem = new ToolStripMenuItem();
            DeleteDBMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            CopyMenuItem = new ToolStripMenuItem();
            SendMailMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            ExportSelectionMenuItem = new ToolStripMenuItem();
            ExportPageMenuItem = new ToolStripMenuItem();
            ExportAllMenuItem = new ToolStripMenuItem();
            bindingNavigator1 = new BindingNavigator(components);
            bindingNavigatorAddNewItem = new ToolStripButton();
            bindingNavigatorCountItem = new ToolStripLabel();
            MoveFirstItem = new ToolStripButton();
            MovePreviousItem = new ToolStripButton();
            MoveNextItem = new ToolStripButton();
            MoveLastItem = new ToolStripButton();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            DeleteBtn = new ToolStripButton();
            Delete2Btn = new ToolStripButton();
            DeleteDBBtn = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            PageSizeBox = new ToolStripTextBox();
            toolStripLabel2 = new ToolStripLabel();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            PageCountLab = new ToolStripLabel();
            CurrPageBox = new ToolStripComboBox();
            toolStripSeparator1 = new ToolStripSeparator();
            MoveLastPage = new ToolStripButton();
            MoveNextPage = new ToolStripButton();
            MovePreviousPage = new ToolStripButton();
            MoveFirstPage = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            自动换行ToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).BeginInit();
            bindingNavigator1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ShowCellErrors = false;
            dataGridView1.ShowRowErrors = false;
            dataGridView1.CellClick += dataGridView1_CellClick;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            dataGridView1.DataBindingComplete += dataGridView1_DataBindingComplete;
            dataGridView1.DataError += dataGridView1_DataError;
            dataGridView1.Paint += dataGridView1_Paint;
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { OpenMenuItem, TagMenuItem, toolStripSeparator4, DeleteMenuItem, Delete2MenuItem, DeleteDBMenuItem, toolStripSeparator5, CopyMenuItem, 自动换行ToolStripMenuItem, SendMailMenuItem, toolStripSeparator6, ExportSelectionMenuItem, ExportPageMenuItem, ExportAllMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            contextMenuStrip1.Opening += contextMenuStrip1_Opening;
            // 
            // OpenMenuItem
            // 
            OpenMenuItem.Name = "OpenMenuItem";
            resources.ApplyResources(OpenMenuItem, "OpenMenuItem");
            OpenMenuItem.Click += OpenMenuItem_Click;
            // 
            // TagMenuItem
            // 
            TagMenuItem.Name = "TagMenuItem";
            resources.ApplyResources(TagMenuItem, "TagMenuItem");
            TagMenuItem.Click += TagMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // DeleteMenuItem
            // 
            DeleteMenuItem.Name = "DeleteMenuItem";
            resources.ApplyResources(DeleteMenuItem, "DeleteMenuItem");
            DeleteMenuItem.Click += DeleteMenuItem_Click;
            // 
            // Delete2MenuItem
            // 
            Delete2MenuItem.Name = "Delete2MenuItem";
            resources.ApplyResources(Delete2MenuItem, "Delete2MenuItem");
            Delete2MenuItem.Click += Delete2MenuItem_Click;
            // 
            // DeleteDBMenuItem
            // 
            DeleteDBMenuItem.Name = "DeleteDBMenuItem";
            resources.ApplyResources(DeleteDBMenuItem, "DeleteDBMenuItem");
            DeleteDBMenuItem.Click += DeleteDBMenuItem_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(toolStripSeparator5, "toolStripSeparator5");
            // 
            // CopyMenuItem
            // 
            CopyMenuItem.Name = "CopyMenuItem";
            resources.ApplyResources(CopyMenuItem, "CopyMenuItem");
            CopyMenuItem.Click += CopyMenuItem_Click;
            // 
            // SendMailMenuItem
            // 
            SendMailMenuItem.Name = "SendMailMenuItem";
            resources.ApplyResources(SendMailMenuItem, "SendMailMenuItem");
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
            // 
            // ExportSelectionMenuItem
            // 
            ExportSelectionMenuItem.Name = "ExportSelectionMenuItem";
            resources.ApplyResources(ExportSelectionMenuItem, "ExportSelectionMenuItem");
            // 
            // ExportPageMenuItem
            // 
            ExportPageMenuItem.Name = "ExportPageMenuItem";
            resources.ApplyResources(ExportPageMenuItem, "ExportPageMenuItem");
            // 
            // ExportAllMenuItem
            // 
            ExportAllMenuItem.Name = "ExportAllMenuItem";
            resources.ApplyResources(ExportAllMenuItem, "ExportAllMenuItem");
            // 
            // bindingNavigator1
            // 
            bindingNavigator1.AddNewItem = bindingNavigatorAddNewItem;
            bindingNavigator1.CountItem = bindingNavigatorCountItem;
            bindingNavigator1.DeleteItem = null;
            resources.ApplyResources(bindingNavigator1, "bindingNavigator1");
            bindingNavigator1.Items.AddRange(new ToolStripItem[] { MoveFirstItem, MovePreviousItem, MoveNextItem, MoveLastItem, bindingNavigatorSeparator, bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator1, bindingNavigatorAddNewItem, DeleteBtn, Delete2Btn, DeleteDBBtn, toolStripSeparator2, PageSizeBox, toolStripLabel2, bindingNavigatorSeparator2, PageCountLab, CurrPageBox, toolStripSeparator1, MoveLastPage, MoveNextPage, MovePreviousPage, MoveFirstPage, toolStripSeparator3 });
            bindingNavigator1.MoveFirstItem = MoveFirstItem;
            bindingNavigator1.MoveLastItem = MoveLastItem;
            bindingNavigator1.MoveNextItem = MoveNextItem;
            bindingNavigator1.MovePreviousItem = MovePreviousItem;
            bindingNavigator1.Name = "bindingNavigator1";
            bindingNavigator1.PositionItem = bindingNavigatorPositionItem;
            // 
            // bindingNavigatorAddNewItem
            // 
            bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // MoveFirstItem
            // 
            MoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MoveFirstItem, "MoveFirstItem");
            MoveFirstItem.Name = "MoveFirstItem";
            // 
            // MovePreviousItem
            // 
            MovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MovePreviousItem, "MovePreviousItem");
            MovePreviousItem.Name = "MovePreviousItem";
            // 
            // MoveNextItem
            // 
            MoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MoveNextItem, "MoveNextItem");
            MoveNextItem.Name = "MoveNextItem";
            // 
            // MoveLastItem
            // 
            MoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MoveLastItem, "MoveLastItem");
            MoveLastItem.Name = "MoveLastItem";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // DeleteBtn
            // 
            DeleteBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(DeleteBtn, "DeleteBtn");
            DeleteBtn.Name = "DeleteBtn";
            DeleteBtn.Click += DeleteBtn_Click;
            // 
            // Delete2Btn
            // 
            Delete2Btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(Delete2Btn, "Delete2Btn");
            Delete2Btn.Name = "Delete2Btn";
            Delete2Btn.Click += Delete2Btn_Click;
            // 
            // DeleteDBBtn
            // 
            DeleteDBBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(DeleteDBBtn, "DeleteDBBtn");
            DeleteDBBtn.Name = "DeleteDBBtn";
            DeleteDBBtn.Click += DeleteDBBtn_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // PageSizeBox
            // 
            PageSizeBox.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(PageSizeBox, "PageSizeBox");
            // Mono lays a ToolStripTextBox out at its text box's preferred size, not at Size.
            PageSizeBox.TextBox.MinimumSize = PageSizeBox.Size;
            PageSizeBox.Name = "PageSizeBox";
            PageSizeBox.Enter += PageSizeBox_Enter;
            PageSizeBox.Leave += PageSizeBox_Leave;
            PageSizeBox.TextChanged += PageSizeBox_TextChanged;
            PageSizeBox.KeyDown += PageSizeBox_KeyDown;
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Alignment = ToolStripItemAlignment.Right;
            toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(toolStripLabel2, "toolStripLabel2");
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Alignment = ToolStripItemAlignment.Right;
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // PageCountLab
            // 
            PageCountLab.Alignment = ToolStripItemAlignment.Right;
            PageCountLab.Name = "PageCountLab";
            resources.ApplyResources(PageCountLab, "PageCountLab");
            // 
            // CurrPageBox
            // 
            CurrPageBox.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(CurrPageBox, "CurrPageBox");
            CurrPageBox.DropDownWidth = 40;
            CurrPageBox.Name = "CurrPageBox";
            CurrPageBox.TextChanged += CurrPageBox_TextChanged;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // MoveLastPage
            // 
            MoveLastPage.Alignment = ToolStripItemAlignment.Right;
            MoveLastPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MoveLastPage, "MoveLastPage");
            MoveLastPage.Name = "MoveLastPage";
            MoveLastPage.Click += MoveLastPage_Click;
            // 
            // MoveNextPage
            // 
            MoveNextPage.Alignment = ToolStripItemAlignment.Right;
            MoveNextPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MoveNextPage, "MoveNextPage");
            MoveNextPage.Name = "MoveNextPage";
            MoveNextPage.Click += MoveNextPage_Click;
            // 
            // MovePreviousPage
            // 
            MovePreviousPage.Alignment = ToolStripItemAlignment.Right;
            MovePreviousPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MovePreviousPage, "MovePreviousPage");
            MovePreviousPage.Name = "MovePreviousPage";
            MovePreviousPage.Click += MovePreviousPage_Click;
            // 
            // MoveFirstPage
            // 
            MoveFirstPage.Alignment = ToolStripItemAlignment.Right;
            MoveFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(MoveFirstPage, "MoveFirstPage");
            MoveFirstPage.Name = "MoveFirstPage";
            MoveFirstPage.Click += MoveFirstPage_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // 自动换行ToolStripMenuItem
            // 
            自动换行ToolStripMenuItem.Name = "自动换行ToolStripMenuItem";
            resources.ApplyResources(自动换行ToolStripMenuItem, "自动换行ToolStripMenuItem");
            自动换行ToolStripMenuItem.Click += 自动换行ToolStripMenuItem_Click;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGridView1);
            Controls.Add(bindingNavigator1);
            Name = "PageDataGridView";
            Load += PageDataGridView_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).EndInit();
            bindingNavigator1.ResumeLayout(false);
            bindingNavigator1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
