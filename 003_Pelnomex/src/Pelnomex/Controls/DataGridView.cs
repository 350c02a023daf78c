/*
 * Wraps a WinForms grid for a native parent window and reports user actions to that window as
 * Win32 messages. Failures are caught and stored in m_ErrString instead of being thrown, and
 * GetErrorString reads them back. Init must run before any other call; SetParent supplies the
 * window that receives the cell-change, double-click, icon-click and context-menu messages.
 * AddIcon registers a row, RowPostPaint draws the icon and records where it landed, and MouseDown
 * tests clicks against that recorded rectangle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NordeTo;
using NordeTo.Properties;
using Pelnomex.Constants;

namespace Pelnomex.Controls
{
    public class DataGridView
    {
        /// <summary>
        /// Native window that receives the grid's messages; CellEnter and DoubleClick send nothing
        /// while it is IntPtr.Zero.
        /// </summary>
        protected IntPtr m_hParent;
        protected WSIDataGridView m_DataGridView = null;
        protected Font m_BoldFont;
        protected Font m_RegFont;
        /// <summary>
        /// Icon resource name plus the rectangle it was last drawn at, in grid client coordinates;
        /// IconRect stays empty until the row is painted.
        /// </summary>
        private struct ST_ICONDATA
        {
            public string IconName;
            public System.Drawing.Rectangle IconRect;
        }

        /// <summary>
        /// Keyed by row index, so each row holds at most one icon.
        /// </summary>
        private Dictionary<int, ST_ICONDATA> IconRows = new Dictionary<int, ST_ICONDATA>();


        /// <summary>
        /// Holds only the most recent error text; each caught exception overwrites it.
        /// </summary>
        protected string m_ErrString = "";
        protected int m_lastToolCol = -1;
        protected int m_lastToolRow = -1;
        protected bool DeletingColumn = false;

        public DataGridView()
        {
        }

        ~DataGridView()
        {
        }

        /// <summary>
        /// Builds and configures the grid once; later calls do nothing while a grid exists, and
        /// Close allows a fresh one to be built. The grid stays hidden until Show is called.
        /// </summary>
        public void Init()
        {
            try
            {

                if (m_DataGridView == null)
                {
                    m_DataGridView = new WSIDataGridView();
                    ((System.ComponentModel.ISupportInitialize)(m_DataGridView)).BeginInit();
                    m_DataGridView.Hide();
                    m_DataGridView.AllowUserToAddRows = false;
                    m_DataGridView.AllowUserToDeleteRows = false;
                    m_DataGridView.AllowUserToOrderColumns = true;
                    m_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    m_DataGridView.Location = new System.Drawing.Point(1, 1);
                    m_DataGridView.Name = "dataGridView1";
                    m_DataGridView.Size = new System.Drawing.Size(833, 557);
                    m_DataGridView.TabIndex = 0;
                    m_DataGridView.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
                    m_DataGridView.MouseDown += new MouseEventHandler(dataGridView_MouseDown);
                    m_DataGridView.CellEnter += new DataGridViewCellEventHandler(dataGridView_CellEnter);
                    m_DataGridView.DoubleClick += new EventHandler(dataGridView_DoubleClick);
                    m_DataGridView.RowPostPaint += new DataGridViewRowPostPaintEventHandler(DataGridView_RowPostPaint);
                    // ColumnHeaderSelect is the starting mode; MouseDown switches between it and
                    // RowHeaderSelect depending on which header is clicked.
                    m_DataGridView.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                    m_DataGridView.MultiSelect = false;
                    m_DataGridView.EnableHeadersVisualStyles = false;
                    ((System.ComponentModel.ISupportInitialize)(m_DataGridView)).EndInit();

                }
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// Disposes the grid and nulls the field so that Init can build a new one.
        /// </summary>
        public void Close()
        {
            try
            {
                if (m_DataGridView != null)
                {
                    m_DataGridView.Dispose();
                    m_DataGridView = null;
                }
                // Forces a collection right after the grid is disposed.
                GC.Collect();
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// When no error was recorded, stores a fixed fallback message, so later calls return that
        /// same text.
        /// </summary>
        public string GetErrorString()
        {
            if (m_ErrString.Length == 0) m_ErrString = "Crystal .NET Engine Error: Unknown error";
            return m_ErrString;
        }

        /// <summary>
        /// Returns null before Init and after Close.
        /// </summary>
        public System.Windows.Forms.DataGridView GetDataGridView()
        {
            try
            {
                return m_DataGridView;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return null;
            }
        }

        public void SetParent(IntPtr hParent)
        {
            try
            {
                m_hParent = hParent;
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        public void Show()
        {
            try
            {
                if (m_DataGridView != null) m_DataGridView.Show();
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// Unlike Show, this has no null check, so calling it before Init throws a
        /// NullReferenceException that is caught and recorded.
        /// </summary>
        public void Hide()
        {
            try
            {
                m_DataGridView.Hide();
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// Sets position and size in pixels relative to the grid's container.
        /// </summary>
        public void Size(int X, int Y, int W, int H)
        {
            try
            {
                m_DataGridView.Left = X;
                m_DataGridView.Top = Y;
                m_DataGridView.Width = W;
                m_DataGridView.Height = H;
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// Adds a read-only text column and returns its index, or -1 on failure.
        /// </summary>
        public int AddColumn(string sHeaderText, int iColumnSize, bool bScrollToEnd)
        {
            try
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = sHeaderText;
                // Setting SelectionMode to ColumnHeaderSelect throws if any column's SortMode is
                // Automatic, so every column added here must stay NotSortable.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.ReadOnly = true;
                int iIndex = m_DataGridView.Columns.Add(col);
                m_DataGridView.Columns[iIndex].Width = iColumnSize;
                
                // Makes the first row's cell in the last column current, which scrolls it into
                // view and raises CellEnter.
                if (bScrollToEnd)
                    m_DataGridView.CurrentCell = m_DataGridView[m_DataGridView.Columns.Count - 1, 0];
 
                return iIndex;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return -1;
            }
        }

        public void SetColumnText(int Index, String sHeaderText)
        {
            try
            {
                m_DataGridView.Columns[Index].HeaderText = sHeaderText;
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// Scans the columns in collection order and returns the first ordinal, case-sensitive
        /// match, or -1 when nothing matches.
        /// </summary>
        public int FindColumnByHeaderText(String sHeaderText)
        {
            try
            {
                foreach (DataGridViewColumn col in m_DataGridView.Columns)
                {
                    if (col.HeaderText.Equals(sHeaderText)) return col.Index;
                }
                return -1;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return -1;
            }
        }

        /// <summary>
        /// DeletingColumn is true only while the removal runs; the finally block clears it even
        /// when the removal throws.
        /// </summary>
        public void DeleteColumn(int Index)
        {
            try
            {
                DeletingColumn = true;
                DataGridViewColumn c = m_DataGridView.Columns[Index];
                m_DataGridView.Columns.Remove(c);
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
            finally { DeletingColumn = false; }
        }

        /// <summary>
        /// Puts the text in the row header and returns the row index. WinForms refuses to add rows
        /// while the grid has no columns, so this returns -1 until a column exists.
        /// </summary>
        public int AddRow(string sHeaderText)
        {
            try
            {
                int iIndex = m_DataGridView.Rows.Add();
                m_DataGridView.Rows[iIndex].HeaderCell.Value = sHeaderText;
                return iIndex;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return -1;
            }
        }

        public void SetRowHeaderSize(int iSize)
        {
            try
            {
                m_DataGridView.RowHeadersWidth = iSize;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        /// <summary>
        /// Parses the cell text as a double and truncates it, so "12.7" gives 12. Text that does
        /// not parse gives -1, which cannot be told apart from a stored "-1". A null value throws
        /// in ToString and also gives -1, and no error is recorded in that case.
        /// </summary>
        public long GetCellValue(int iColIndex, int iRowIndex)
        {
            try
            {
                double lResult;
                if (double.TryParse(m_DataGridView[iColIndex, iRowIndex].Value.ToString(), out lResult))
                    return (long)lResult;
                else
                    return -1;
            }
            catch (Exception) 
            { 
                return -1; 
            }
        }

        public bool SetCellText(int iColIndex, int iRowIndex, string sText)
        {
            try
            {
                m_DataGridView[iColIndex, iRowIndex].Value = sText;
                return true;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return false;
            }
        }

        public bool SetCellColor(int iColIndex, int iRowIndex, Color TextColor)
        {
            try
            {
                m_DataGridView[iColIndex, iRowIndex].Style.ForeColor = TextColor;
                return true;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Changing the current cell raises CellEnter, which sends WSIM_DGV_CELLCHANGE to the
        /// parent.
        /// </summary>
        public void SetSelection(int iColIndex, int iRowIndex)
        {
            try
            {
                m_DataGridView.CurrentCell = m_DataGridView[iColIndex, iRowIndex];
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        /// <summary>
        /// Registers the icon before the row is painted. A second call for the same row throws in
        /// Dictionary.Add, and that error is recorded, so the first icon is kept.
        /// </summary>
        public void AddIcon(string sIconName, int iRowIndex)
        {
            try
            {
                ST_ICONDATA iconData = new ST_ICONDATA();
                iconData.IconName = sIconName;
                IconRows.Add(iRowIndex, iconData);
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        /// <summary>
        /// Header height plus every row's height, plus room for a horizontal scroll bar and a top
        /// and bottom border. For example, a header of 23, three rows of 22, a scroll bar of 17 and
        /// a border of 1 give 23+66+17+2 = 108.
        /// </summary>
        public int GetIdealGridHeight()
        {
            try
            {
                int h = m_DataGridView.ColumnHeadersHeight;
                foreach (DataGridViewRow row in m_DataGridView.Rows)
                {
                    h += row.Height;
                }
                h += SystemInformation.HorizontalScrollBarHeight;
                h += SystemInformation.BorderSize.Height * 2;
                return h;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
                return 0;
            }
        }





        /// <summary>
        /// A left click on a row header (column -1) switches to row selection and may report an
        /// icon hit. A left click on a column header (row -1) switches back to column selection. A
        /// right click always sends the raw hit indices, which can be -1, and it does this without
        /// checking m_hParent.
        /// </summary>
        protected void dataGridView_MouseDown(object sender, MouseEventArgs eArgs)
        {
            try
            {
                if (eArgs.Button == MouseButtons.Left)
                {
                    System.Windows.Forms.DataGridView.HitTestInfo ht = m_DataGridView.HitTest(eArgs.X, eArgs.Y);
                    if ((ht.ColumnIndex == -1) && (ht.RowIndex >= 0))
                    {
                        if (m_DataGridView.SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                        {
                            m_DataGridView.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                        }
                        ST_ICONDATA iconData = new ST_ICONDATA();
                        if (IconRows.TryGetValue(ht.RowIndex, out iconData))
                        {
                            // Compares against the rectangle stored by RowPostPaint, both edges
                            // inclusive.
                            if ((eArgs.X >= iconData.IconRect.Left) && (eArgs.X <= iconData.IconRect.Right) &&
                                (eArgs.Y >= iconData.IconRect.Top) && (eArgs.Y <= iconData.IconRect.Bottom))
                            {
                                // ht.ColumnIndex is always -1 here, so the parent receives -1 as
                                // the column.
                                IntPtr vCol = new IntPtr(ht.ColumnIndex);
                                IntPtr vRow = new IntPtr(ht.RowIndex);
                                Win32Wrapper.SendMessage(m_hParent, AppConstants.WSIM_DGV_ICONCLICK, vCol, vRow);
                            }
                        }
                    }
                    else if ((ht.RowIndex == -1) && (ht.ColumnIndex >= 0))
                    {
                        if (m_DataGridView.SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect)
                        {
                            m_DataGridView.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                        }
                    }

                }
                else if (eArgs.Button == MouseButtons.Right)
                {
                    System.Windows.Forms.DataGridView.HitTestInfo ht = m_DataGridView.HitTest(eArgs.X, eArgs.Y);
                    IntPtr vCol = new IntPtr(ht.ColumnIndex);
                    IntPtr vRow = new IntPtr(ht.RowIndex);
                    Win32Wrapper.SendMessage(m_hParent, AppConstants.WSIM_DGV_CONTEXTMENU, vCol, vRow);

                }
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// SendMessage blocks until the parent has handled the cell change.
        /// </summary>
        protected void dataGridView_CellEnter(object sender, DataGridViewCellEventArgs eArgs)
        {
            try
            {
                if (m_hParent != IntPtr.Zero)
                {
                    IntPtr vCol = new IntPtr(eArgs.ColumnIndex);
                    IntPtr vRow = new IntPtr(eArgs.RowIndex);
                    Win32Wrapper.SendMessage(m_hParent, AppConstants.WSIM_DGV_CELLCHANGE, vCol, vRow);
                }
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

        /// <summary>
        /// DoubleClick carries no coordinates, so the cursor's screen position is converted to grid
        /// client coordinates for the hit test. Only a hit on a data cell is posted, and
        /// PostMessage queues it without waiting for the parent.
        /// </summary>
        protected void dataGridView_DoubleClick(object sender, EventArgs eArgs)
        {
            try
            {
                if (m_hParent != IntPtr.Zero)
                {
                    Point pt = Cursor.Position;
                    pt = m_DataGridView.PointToClient(Cursor.Position);
                    System.Windows.Forms.DataGridView.HitTestInfo ht = m_DataGridView.HitTest(pt.X, pt.Y);
                    if ((ht.ColumnIndex >= 0) && (ht.RowIndex >= 0))
                    {
                        IntPtr vCol = new IntPtr(ht.ColumnIndex);
                        IntPtr vRow = new IntPtr(ht.RowIndex);
                        Win32Wrapper.PostMessage(m_hParent, AppConstants.WSIM_DGV_DBLCLICKCELL, vCol, vRow);
                    }
                }
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }


        /// <summary>
        /// Draws a row's registered icon after the row paints. Its rectangle is stored for
        /// MouseDown to hit-test. A missing resource yields null, and the Width access then throws,
        /// which is caught and recorded.
        /// </summary>
        protected void DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs eArgs)
        {
            try
            {
                ST_ICONDATA iconData = new ST_ICONDATA();
                if (IconRows.TryGetValue(eArgs.RowIndex, out iconData))
                {
                    object o = Resources.ResourceManager.GetObject(iconData.IconName);
                    Icon iControl = (Icon)o;

                    System.Drawing.Graphics g = eArgs.Graphics;
                    // The icon is aligned to the right edge of the row header. The y offset is row
                    // height minus icon height; for a row of 22 and an icon of 16 it sits
                    // 6 pixels below the top of the row.
                    int x = eArgs.RowBounds.X + m_DataGridView.RowHeadersWidth - iControl.Width;
                    int y = eArgs.RowBounds.Y + (m_DataGridView.Rows[eArgs.RowIndex].Height - iControl.Height);
                    iconData.IconRect = new Rectangle(x, y, iControl.Width, iControl.Height);
                    // ST_ICONDATA is a struct, so iconData is a copy; it must be written back or
                    // MouseDown would never see the rectangle.
                    IconRows[eArgs.RowIndex] = iconData;
                    g.DrawIcon(iControl, x, y);

                }
            }
            catch (Exception e) { m_ErrString = e.ToString(); }
        }

    }
}
