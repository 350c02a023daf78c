/*
 * Shows the same timed readings in two views: a grid and a chart. By default these are vital signs
 * with an EKG marker line; after SetAnestheticsProperty they are drug doses drawn as horizontal
 * rows, with stage bands and a time picker that edits column headers. The host must call Init
 * first, then optionally SetAnestheticsProperty, then add rows, columns and cell text. SetCellText
 * and finished cell edits copy each cell into a chart DataPoint whose Tag is that cell, and later
 * overwrites, removals and tooltips find the point again through that Tag. Column header text such
 * as "10:15" or "1:05 p" becomes an OLE Automation date used as the X value, and axis bounds are
 * snapped to 5-minute marks. Scrolling, focus, tooltips, validation and time edits go to the
 * owning window as Win32 messages, with strings and int arrays copied into unmanaged memory for
 * each send.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Linq;
using NordeTo;
using NordeTo.Resources;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Timers;
using ResourceResx = NordeTo.Properties.Resources;

namespace Pelnomex.Controls
{
    /// <summary>
    /// The class derives from DataGridView but does its visible work on the separate m_DataGridView
    /// and m_Chart that Init creates. Several public methods here (Invalidate, Size, Height,
    /// ColumnCount, EndEdit) share names with base members and act on those two controls instead.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        private Size old_size;
        /// <summary>
        /// Unmanaged buffer holding the last [column, row, enter-key] triple sent with the
        /// validate-cell message. It stays allocated after the send, is replaced on the next
        /// finished edit and is freed by the finalizer.
        /// </summary>
        private IntPtr m_point;

        /// <summary>
        /// Chooses StringToHGlobalUni or StringToHGlobalAnsi for every string sent to the owning
        /// window, so it has to match the character set that window reads.
        /// </summary>
        protected bool IsUnicode;
        /// <summary>
        /// Set by the edit box's Enter key just before the edit is ended. CellEndEdit copies it
        /// into the third slot of the coordinates it sends, then clears it.
        /// </summary>
        protected bool EndEditByEnterKey { get; set; }
        /// <summary>
        /// Switches the whole control between the vitals layout and the drug-row layout. It is set
        /// to true only by SetAnestheticsProperty and never set back to false here, so once
        /// switched the control keeps the drug layout.
        /// </summary>
        protected bool Anesthetics { get; set; }
        /// <summary>
        /// Null until SetAnestheticsProperty creates it; the picker floats over a column header
        /// while that header's time is being edited.
        /// </summary>
        private HeaderDateTimePicker m_DateTimePicker = null;
        /// <summary>
        /// Index of the column whose header is open in the picker, or -1 when no header edit is
        /// open. It is cleared after a valid time, on scrolling and by Reset.
        /// </summary>
        protected int DateTimePickerColumn { get; set; }
        /// <summary>
        /// Numeric value the cell held when its edit began, or -1 when the cell was empty.
        /// CellEndEdit uses it to tell a cell emptied by the user from one that was always empty,
        /// and to write the old value back when the owner refuses the change.
        /// </summary>
        protected double PreviousCellValue { get; set; }
        /// <summary>
        /// Fore color of the cell before its edit. On a revert, red or coral here turns back into
        /// the over-max or near-max flag.
        /// </summary>
        protected Color PreviousCellColor { get; set; }
        /// <summary>
        /// Cell this class last put into edit mode; it is set to null whenever an edit is ended or
        /// dropped.
        /// </summary>
        protected DataGridViewCell EditCell { get; set; }
        /// <summary>
        /// StoredCellColumn and StoredCellRow hold the position saved by StoreCurrentCell for
        /// RestoreCurrentCell; both are 0 until the first store.
        /// </summary>
        protected int StoredCellColumn { get; set; }
        protected int StoredCellRow { get; set; }
        protected Chart m_Chart = null; //Need to know if this is null

        private int m_col = 0;
        private IList<RowData> rows = new List<RowData>();
        private int m_FirstDisplayCol = 0;
        /// <summary>
        /// Stages in the order AddStage received them. The last one is the open stage, whose end
        /// time follows the clock (today) or SetMinMaxDatTime (past dates).
        /// </summary>
        private LinkedList<Stage> stages = new LinkedList<Stage>();
        /// <summary>
        /// Alpha value, 0 to 255, of the filled circle that PaintLayerImage draws behind flagged
        /// icons.
        /// </summary>
        protected int Transparency { get; set; }
        /// <summary>
        /// Cell that was current when a cell in column 0 or 1 last changed state. Clicks on those
        /// label columns move the selection back here.
        /// </summary>
        protected DataGridViewCell CellBeforeStateChange { get; set; }
        /// <summary>
        /// Last horizontal grid offset reported to the owner, so scroll events that do not change
        /// it are not sent again.
        /// </summary>
        private int m_HorizontalScrollPos = 0;
        private double m_ChartHorizontalPos = 0;
        /// <summary>
        /// External lower time bound from SetMinMaxDatTime, as an OLE Automation date floored to 5
        /// minutes. 0 means unset; otherwise it only moves earlier until ResetChart sets it back to
        /// 0.
        /// </summary>
        private double m_dMinDatTime = 0;
        /// <summary>
        /// External upper time bound, ceilinged to 5 minutes. 0 means unset; otherwise it only
        /// moves later until ResetChart.
        /// </summary>
        private double m_dMaxDatTime = 0;
        /// <summary>
        /// X value of the last marker drawn by AddEKGMarker, or NaN after ResetEKGMarker;
        /// RestoreEKGMarker redraws the marker from it.
        /// </summary>
        private double m_PrevEKGMarkerPos = double.NaN;
        /// <summary>
        /// Read when the picker format and the X-axis label format are set up, so it must be set
        /// before Init and SetAnestheticsProperty to change those. Stage tooltips read the backing
        /// field each time the strips are rebuilt.
        /// </summary>
        protected bool TimeIs24h
        {
            get { return timeis24h; }
            set { timeis24h = value; }
        }
        /// <summary>
        /// Read-only state from the owner. Any value other than NA makes the grid read-only.
        /// Restricted, Deleted, InactiveAppt, Approved and NoBMI each stop the header time picker
        /// from opening.
        /// </summary>
        protected eReadOnlyFlag ReadOnlyFlag
        {
            get { return readonlyflag; }
            set { readonlyflag = value; }
        }
        private bool timeis24h = false;
        private eReadOnlyFlag readonlyflag = eReadOnlyFlag.NA;
        private bool stagesChanged = false;
        /// <summary>
        /// True once AddStage gets a stage with an empty code. From then on the red "now" line is
        /// not drawn, the timer stays off and a gray dashed line marks dtEndStage.
        /// </summary>
        private bool hasEndStages = false;
        /// <summary>
        /// OLE Automation time of the end-of-stages entry; it is meaningful only while hasEndStages
        /// is true.
        /// </summary>
        private double dtEndStage = 0;
        /// <summary>
        /// With 10 pixels per minute, a 700-pixel-wide plot shows a 70-minute window (see
        /// AdjustScaleView).
        /// </summary>
        private static float PIXELSPERMINUTE = 10.0f;
        /// <summary>
        /// Height of one drug row in Y units. For anesthetics the Y range is set equal to the plot
        /// height in pixels, so one unit is one pixel.
        /// </summary>
        private static int ANESTHETICROWHEIGHT = 20;
        /// <summary>
        /// Pixel width kept left of the plot for drug names in anesthetics mode (see
        /// m_Chart_SizeChanged).
        /// </summary>
        private static int ANESTHETICDRUGNAMEOFFSET = 130;
        /// <summary>
        /// Height of the "Stages" band above the drug rows. It is subtracted from the plot pixels
        /// in GetAxisYPixels and is also the tooltip zone for stage strip lines.
        /// </summary>
        private static int ANESTHETICSTAGENAMEOFFSET = 20;
        /// <summary>
        /// Starts at 500 ms to find the next whole minute, then runs every 60 s (see OnTimerEvent).
        /// Elapsed is raised on a thread-pool thread, so the handler has to move to the chart's
        /// thread before touching the UI.
        /// </summary>
        private System.Timers.Timer aTimer = new System.Timers.Timer();
        /// <summary>
        /// OLE Automation date of the appointment from SetAppointmentDate, or 0. It is compared for
        /// exact equality with DateTime.Today.ToOADate(), so only a value with no time of day
        /// counts as today.
        /// </summary>
        private double m_dApptDate = 0;
        /// <summary>
        /// False whenever data or size changed. The next Customize pass then rebuilds the Empty
        /// series, extends flow lines and re-scrolls, and the next Paint rescales the view and sets
        /// this flag to true.
        /// </summary>
        private bool scaleAdjusted = false;
        /// <summary>
        /// Chart X position chosen by ScrollToDateTime. The next unadjusted Customize pass applies
        /// it again after rescaling, then sets it back to -1, which means none.
        /// </summary>
        private double m_scrollerPos = -1;
        /// <summary>
        /// False until the first SetMinMax after a reset; that call pins the Y minimum to 0 and
        /// sizes the view once.
        /// </summary>
        private bool isInit = false;

        /// <summary>
        /// nTransparency becomes the alpha of flagged icon fills, and bIsUnicode picks the string
        /// encoding for messages to the owner. The timer handler reads m_Chart.InvokeRequired each
        /// time it fires, not here, so m_Chart only has to exist before the timer is first enabled.
        /// </summary>
        public DataGridViewEx(int nTransparency, bool bIsUnicode)
        {
            Anesthetics = false;
            EndEditByEnterKey = false;
            PreviousCellValue = -1.0;
            PreviousCellColor = System.Drawing.Color.White;
            DateTimePickerColumn = -1;
            EditCell = null;
            Transparency = nTransparency;
            IsUnicode = bIsUnicode;
            m_BoldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            m_RegFont = new Font("Microsoft Sans Serif", 8.25f);

            aTimer.Elapsed += (source, e) => OnTimerEvent(source, e, this, m_Chart.InvokeRequired);
            aTimer.Interval = 500;
            aTimer.Enabled = false;
        }

        /// <summary>
        /// Frees the buffer left by the last CellEndEdit send, if one was allocated.
        /// </summary>
        ~DataGridViewEx()
        {
            if ((int)m_point != 0) Marshal.FreeHGlobal(m_point);
        }

        /// <summary>
        /// Closing is refused while the header picker is visible. With unsaved anesthetic edits the
        /// user is asked, and a Yes clears m_Modified. The simulated Escape then hides the picker,
        /// so a second call can return true.
        /// </summary>
        public bool CanClose()
        {
            bool bCanClose = true;
            if (m_DateTimePicker != null)
                bCanClose = !m_DateTimePicker.Visible;
            if (Anesthetics && m_Modified)
            {
                bool bDiscard = MessageBox.Show("Changes will be lost. Are you sure you want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                bCanClose &= bDiscard;
                m_Modified = !bDiscard;
            }
            dataGridView_KeyUp(this, new KeyEventArgs(Keys.Escape));
            return bCanClose;
        }

        /// <summary>
        /// Must run after Init, because it uses both m_DataGridView and m_Chart. It undoes the
        /// marker cursor that InitChart set up while Anesthetics was still false, replaces the
        /// vitals icons with drug icons and allows a taller chart.
        /// </summary>
        public void SetAnestheticsProperty()
        {
            this.Anesthetics = true;
            
            // Create the DateTimePicker
            m_DateTimePicker = new HeaderDateTimePicker();
            m_DateTimePicker.KeyUp += new KeyEventHandler(dtp_KeyUp);
            m_DateTimePicker.LostFocus += new EventHandler(dtp_LostFocus);
            // "h:mm t" shows a single am/pm letter, such as "1:05 P". CloseEmbeddedDateTimePicker
            // lowercases it to "1:05 p" for the header, and HeaderToTime later appends "m" to
            // parse "1:05 pm".
            m_DateTimePicker.CustomFormat = ((timeis24h) ? "HH:mm" : "h:mm t");
            // Added to the grid's own controls so it can sit over a column header.
            m_DataGridView.Controls.Add(m_DateTimePicker);
            m_DataGridView.ScrollBars = ScrollBars.Both;

            m_Chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
            m_Chart.ChartAreas["ChartArea1"].AxisX.MinorGrid.Enabled = false;
            m_Chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;
            m_Chart.ChartAreas["ChartArea1"].AxisY.MinorGrid.Enabled = false;
            // Y scroll steps of 20 match the height of one drug row.
            m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = 20;
            m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Number;
            m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 20;
            AddAnestheticsIcons(IconSize.Small);
            m_Chart.MaximumSize = new System.Drawing.Size(2000, 1300);
            m_Chart.ChartAreas["ChartArea1"].BorderDashStyle = ChartDashStyle.Solid;
            m_Chart.ChartAreas["ChartArea1"].BorderColor = ColorTranslator.FromHtml("#999999");
            m_Chart.ChartAreas["ChartArea1"].BorderWidth = 1;
            m_Chart.ChartAreas["ChartArea1"].CursorX.IntervalType = DateTimeIntervalType.NotSet;
            m_Chart.ChartAreas["ChartArea1"].CursorX.Interval = 0;
            m_Chart.ChartAreas["ChartArea1"].CursorX.IsUserEnabled = false;
            m_Chart.ChartAreas["ChartArea1"].CursorX.LineColor = System.Drawing.Color.White;
            m_Chart.ChartAreas["ChartArea1"].CursorX.LineWidth = 0;
        }

        // user has pressed the enter key so lets verify the datetimepicker's time with the C++ code and close
        // the datetimepicker if ok
        private int ValidTime(int iNew)
        {
            // Packs the picker hour, the picker minute and the new-column flag into three ints;
            // 13:05 on a NEW column gives [13, 5, 1]. The owner gets the column index in wParam
            // and returns DT_VALID, DT_INVALID or DT_DISCARD, which CloseEmbeddedDateTimePicker
            // switches on.
            int[] values = { 0, 0, 0};
            values[0] = m_DateTimePicker.Value.Hour;
            values[1] = m_DateTimePicker.Value.Minute;
            values[2] = iNew;

            // SendMessage waits until the owner has handled the message, so the buffer can be
            // freed in finally as soon as the call returns.
            var valuesPtr = Marshal.AllocHGlobal(Marshal.SizeOf(values[0]) * values.Length);
            Marshal.Copy(values, 0, valuesPtr, values.Length);
            IntPtr retval;
            try
            {
                retval = Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_VALIDATETIME, new IntPtr(DateTimePickerColumn), valuesPtr);
            }
            finally
            {
                Marshal.FreeHGlobal(valuesPtr);
            }
            return retval.ToInt32();
        }

        // when user finished with the datetimepicker need to close it and restore the old header
        // and also have to lose grid focus and give back to program before call grid begin edit
        // this function is called when the datetimepicker loses focus
        private void CloseEmbeddedDateTimePicker(int retVal = 0)
        {
            // CanValidate is cleared at the end, so once a pass has run, a later Enter, grid click
            // or focus loss does nothing until CanValidate is set again.
            if (Anesthetics && m_DateTimePicker.CanValidate)
            {
                bool bNewCol = false;

                // The picker cannot close and is marked as validating while the owner decides;
                // both flags are reset once the outcome is known.
                m_DateTimePicker.CanClose = false;
                m_DataGridView.CancelEdit();
                m_DateTimePicker.Validating = true;
                // A NEW header has no time to compare against, so it is always sent for
                // validation.
                bNewCol = m_DataGridView.Columns[DateTimePickerColumn].HeaderText.Equals("NEW");
                // A nonzero retVal from the caller skips the check. With 0, the owner is only
                // asked for a NEW column or when the picked time differs from the header; an
                // unchanged time leaves retVal at 0 for the switch below.
                if (retVal == 0)
                {
                    if (bNewCol || HeaderToTime(m_DataGridView.Columns[DateTimePickerColumn].HeaderCell.Value.ToString()) != m_DateTimePicker.Value)
                        retVal = ValidTime(bNewCol ? 1 : 0);
                }

                // The three outcomes are the constants the owner returns from the validate-time
                // message.
                switch (retVal)
                {
                    case ((int)WrapperEnums.CONSTANT.DT_VALID):
                        try
                        {
                            m_DateTimePicker.CanClose = true;
                            m_DateTimePicker.Visible = false;
                            m_DateTimePicker.Hide();
                            m_DataGridView.Columns[DateTimePickerColumn].ReadOnly = false;
                            // A column that already had a time header is being moved to a new
                            // time, so the owner also gets the old time.
                            bool bContinueCol = (!m_DataGridView.Columns[DateTimePickerColumn].HeaderText.Equals("NEW") &&
                                                    m_DataGridView.Columns[DateTimePickerColumn].HeaderCell.Value != null);

                            if (bContinueCol)   // Only do check for start time if not a new column
                            {
                                DateTime StartTime = HeaderToTime(m_DataGridView.Columns[DateTimePickerColumn].HeaderCell.Value.ToString());
                                // Layout is [newHour, newMinute, oldHour, oldMinute]; moving 10:15
                                // to 10:20 sends [10, 20, 10, 15].
                                int[] values = { 0, 0, 0, 0 };
                                values[0] = m_DateTimePicker.Value.Hour;
                                values[1] = m_DateTimePicker.Value.Minute;
                                values[2] = StartTime.Hour;
                                values[3] = StartTime.Minute;


                                var valuesPtr = Marshal.AllocHGlobal(Marshal.SizeOf(values[0]) * values.Length);
                                Marshal.Copy(values, 0, valuesPtr, values.Length);
                                IntPtr retval;
                                try
                                {
                                    retval = Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_TIMECHANGED, new IntPtr(DateTimePickerColumn), valuesPtr);
                                }
                                finally
                                {
                                    Marshal.FreeHGlobal(valuesPtr);
                                }
                            }

                            // restore old header and position cell on the first row of the restored header and start editing
                            m_DataGridView.Columns[DateTimePickerColumn].HeaderCell.Value = m_DateTimePicker.Text.ToLowerInvariant();
                            // Mode 0 colors the header green, which
                            // dataGridView_ColumnHeaderMouseClick requires before it will open the
                            // picker on this column again.
                            SetHeaderCellColor(DateTimePickerColumn, 0);
                            // After an accepted time, editing starts in row 0 of that column so
                            // the first dose can be typed at once.
                            m_DataGridView.CurrentCell = m_DataGridView[DateTimePickerColumn, 0];
                            EditCell = m_DataGridView.CurrentCell;
                            m_DataGridView.BeginEdit(true);
                            // -1 marks that no header edit is open any more; scroll and mouse
                            // handlers check this value.
                            DateTimePickerColumn = -1;
                        }
                        catch
                        {
                        }
                        break;
                    case ((int)WrapperEnums.CONSTANT.DT_INVALID):      // keep date time picker
                        // Both rejection outcomes hide the picker and clear the current cell. The
                        // column keeps the writable state it was given when the picker opened.
                        m_DateTimePicker.CanClose = true;
                        m_DateTimePicker.Visible = false;
                        m_DataGridView.CurrentCell = null;
                        break;
                    case ((int)WrapperEnums.CONSTANT.DT_DISCARD):      // lose date time picker
                        m_DateTimePicker.CanClose = true;
                        m_DateTimePicker.Visible = false;
                        m_DataGridView.CurrentCell = null;
                        break;
                }
                m_DateTimePicker.Validating = false;
                m_DateTimePicker.CanValidate = false;
            }
        }

        // enter key causes edit to be overridden, trap that and do what the units expects with TimeSet and Parent and not move the focus
        private void dtp_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter triggers validation here; Escape is handled by dataGridView_KeyUp.
            if (e.KeyCode == Keys.Return)
            {
                // Unhooking first stops the focus move to the grid from firing dtp_LostFocus,
                // which would hide the picker and notify the owner before validation runs. Both
                // handlers are attached again afterwards. Removing with a new delegate works
                // because delegates to the same method and target compare equal.
                m_DateTimePicker.KeyUp -= new KeyEventHandler(dtp_KeyUp);

                m_DateTimePicker.LostFocus -= new EventHandler(dtp_LostFocus);
                m_DataGridView.Focus();
                
                CloseEmbeddedDateTimePicker();
                m_DateTimePicker.LostFocus += new EventHandler(dtp_LostFocus);
                m_DateTimePicker.KeyUp += new KeyEventHandler(dtp_KeyUp);
            }
        }

        /// <summary>
        /// Hides the picker and tells the owner, with empty arguments, that it lost focus; it does
        /// not validate the time.
        /// </summary>
        private void dtp_LostFocus(object sender, EventArgs e)
        {
            m_DateTimePicker.Visible = false;
            Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_DATETIMEPICKERLOSEFOCUS, new IntPtr(0), new IntPtr(0));
        }


        //******************************************************
        // Method to set the time format property
        //******************************************************

        public void Set24TimeFormat(bool is24) 
        { 
            TimeIs24h = is24; 
        }

        //******************************************************
        // Method to set the readonly mode property
        //******************************************************

        public void SetReadOnlyMode(int iReadOnly)
        {
            // The int is cast to eReadOnlyFlag without a range check, so any value other than NA's
            // makes the whole grid read-only.
            ReadOnlyFlag = (eReadOnlyFlag)iReadOnly;
            this.m_DataGridView.ReadOnly = (this.ReadOnlyFlag != eReadOnlyFlag.NA);
        }

        /// <summary>
        /// Widens the externally supplied time range. The start is floored and the end ceilinged to
        /// 5 minutes, and each is kept only if it extends the current bound (0 means unset). A
        /// string that does not parse leaves its bound unchanged.
        /// </summary>
        public void SetMinMaxDatTime(string sMinDatTime, string sMaxDatTime)
        {
            var bMinMaxChanged = false;
            double dt = 0.0;

            DateTime dtTemp;
            dtTemp = default(DateTime);

            if (DateTime.TryParse(sMinDatTime, out dtTemp))
            {
                // Floor first steps back a minute: 10:07 gives 10:05, and an exact 10:05 gives
                // 10:00.
                var start = Floor(dtTemp, new TimeSpan(0, 0, 5, 0));
                dt = start.ToOADate();
                if (m_dMinDatTime == 0 || dt < m_dMinDatTime)
                {
                    bMinMaxChanged = true;
                    m_dMinDatTime = dt;
                }
            }

            double dt2 = 0.0;
            if (DateTime.TryParse(sMaxDatTime, out dtTemp))
            {
                // Ceiling first adds a minute: 10:12 gives 10:15, and an exact 10:15 gives 10:20.
                var end = Ceiling(dtTemp, new TimeSpan(0, 0, 5, 0));
                dt2 = end.ToOADate();
                if (m_dMaxDatTime == 0 || dt2 > m_dMaxDatTime)
                {
                    bMinMaxChanged = true;
                    m_dMaxDatTime = dt2;
                    // For a past appointment whose stages have no end entry, the open stage is
                    // stretched to the new range. A maximum of 10:12 gives m_dMaxDatTime 10:15 and
                    // a stage end of Ceiling(10:10) = 10:15. Today's open stage follows the clock
                    // instead.
                    if (stages.Any() && !hasEndStages && DateTime.Today.ToOADate() != m_dApptDate)
                    {
                        end = Ceiling(DateTime.FromOADate(m_dMaxDatTime).AddMinutes(-5), new TimeSpan(0, 0, 5, 0));
                        var dt2_2 = end.ToOADate();
                        if (dt2_2 > stages.Last().EndTime)
                            stages.Last().SetEndTime(dt2_2);
                    }
                }
            }

            // The chart is redrawn and the owner told its position only when one of the bounds
            // moved.
            if (bMinMaxChanged)
            {
                m_Chart.Refresh();
                syncChartScroller();
            }
        }

        //******************************************************
        // Method to initialize the grid and chart
        //******************************************************
        public void Init()
        {
            // Each control is built only while its field is still null, so calling Init again
            // keeps the existing ones. Any exception is stored in m_ErrString instead of being
            // thrown.
            try
            {
                if (m_DataGridView == null)
                {
                    // Created hidden; ShowGrid or ShowChart later decides which view is visible.
                    m_DataGridView = new WSIDataGridView();

                    ((System.ComponentModel.ISupportInitialize)(m_DataGridView)).BeginInit();
                    m_DataGridView.Hide();

                    // 
                    // dataGridView1
                    // 
                    m_DataGridView.AllowUserToAddRows = false;
                    m_DataGridView.AllowUserToDeleteRows = false;
                    m_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    m_DataGridView.Location = new System.Drawing.Point(1, 1);
                    m_DataGridView.Name = "dataGridView1";
                    m_DataGridView.Size = new System.Drawing.Size(833, 557);
                    m_DataGridView.TabIndex = 0;

                    m_DataGridView.BackgroundColor = SystemColors.ButtonFace;               //The edit dialog has a gray background
                    m_DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;    //Selecting always selects/focuses on the cell
                    m_DataGridView.MultiSelect = false;                                     //We don"t want multiple cells to be selected
                    m_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    m_DataGridView.RowHeadersWidth = 150;                                   //The first column is the one for labels, not columns all columns highlight when selected
                    m_DataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//Fix the column width so it does not autosize, or can be sized by user
                    m_DataGridView.ScrollBars = ScrollBars.Horizontal;                      
                    m_DataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                    m_DataGridView.EnableHeadersVisualStyles = false;
                    m_DataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;

                    // ********************************
                    // Add in event handlers
                    // ********************************
                    m_DataGridView.MouseDown += new MouseEventHandler(this.dataGridView_MouseDown);
                    // Mouse, selection, paint and scroll handlers are shared by both modes; each
                    // one checks Anesthetics itself where the behavior differs.
                    m_DataGridView.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_CellEnter);
                    m_DataGridView.DoubleClick += new System.EventHandler(this.dataGridView_DoubleClick);
                    m_DataGridView.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DataGridView_RowPostPaint);
                    m_DataGridView.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_CellLeave);
                    m_DataGridView.Scroll += new ScrollEventHandler(this.dataGridView_Scroll);
                    m_DataGridView.Dock = DockStyle.Fill;
                    m_DataGridView.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseMove);
                    m_DataGridView.CellMouseLeave += new DataGridViewCellEventHandler(this.dataGridView_CellMouseLeave);
                    m_DataGridView.CellStateChanged += new DataGridViewCellStateChangedEventHandler(this.m_DataGridView_CellStateChanged);
                    m_DataGridView.CellMouseClick += new DataGridViewCellMouseEventHandler(this.m_DataGridView_CellMouseClick);
                    m_DataGridView.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.m_DataGridView_RowPrePaint);
                    m_DataGridView.CellMouseDoubleClick += m_DataGridView_CellMouseDoubleClick;

                    // ***************************************
                    // Add in anesthetics specific event handlers
                    // ***************************************
                    m_DataGridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_ColumnHeaderMouseClick);
                    m_DataGridView.KeyUp += new KeyEventHandler(this.dataGridView_KeyUp);
                    m_DataGridView.KeyDown += new KeyEventHandler(this.dataGridView_KeyDown);
                    m_DataGridView.KeyPress += new KeyPressEventHandler(this.dataGridView_KeyPress);
                    m_DataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
                    m_DataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
                    m_DataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
                    m_DataGridView.SelectionChanged += new EventHandler(this.dataGridView_SelectionChanged);
                    

                    // Column headers use an 8-point bold font; row and cell text wrapping is
                    // turned off so every row stays one line high.
                    Font HeaderFont = new Font(FontFamily.GenericSansSerif, 8.0f, FontStyle.Bold);
                    m_DataGridView.ColumnHeadersDefaultCellStyle.Font = HeaderFont;
                    m_DataGridView.AllowUserToResizeColumns = false;
                    m_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                    m_DataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                    m_DataGridView.AllowUserToOrderColumns = false;
                    m_DataGridView.MouseEnter += new EventHandler(dataGridView_MouseEnter);
                    m_DataGridView.MouseLeave += new EventHandler(dataGridView_MouseLeave);
                    
                    ((System.ComponentModel.ISupportInitialize)(m_DataGridView)).EndInit();
                }

                // The chart is built only once; SetAnestheticsProperty later changes this setup
                // for the drug layout.
                if (m_Chart == null)
                {
                    m_Chart = new Chart();
                    ChartArea chartArea1 = new ChartArea();
                    ((System.ComponentModel.ISupportInitialize)(m_Chart)).BeginInit();
                    // InitChart runs before the area is added, normally while Anesthetics is still
                    // false. That is why it sets up the marker cursor, which
                    // SetAnestheticsProperty later switches off.
                    InitChart(chartArea1);
                    m_Chart.ChartAreas.Add(chartArea1);

                    m_Chart.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
                    
                    m_Chart.MaximumSize = new System.Drawing.Size(2000, 300);                        
                    m_Chart.Name = "chart1";
                    m_Chart.TabIndex = 1;
                    m_Chart.Text = "chart1";
                    
                    m_Chart.Location = new Point(0, 0);
                    m_Chart.Size = new Size(833, 300);
                    m_Chart.BackColor = SystemColors.ButtonFace;

                    m_Chart.Palette = ChartColorPalette.None;
                    m_Chart.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.m_Chart_GetToolTipText);
                    m_Chart.Customize += new EventHandler(this.m_Chart_Customize);
                    m_Chart.SizeChanged += new EventHandler(this.m_Chart_SizeChanged);
                    m_Chart.Paint += new PaintEventHandler(this.m_Chart_Paint);
                    m_Chart.MouseClick += new MouseEventHandler(this.m_Chart_MouseClick);
                    m_Chart.MouseDown += new MouseEventHandler(this.m_Chart_MouseDown);
                    // AxisViewChanged fires after the user scrolls the chart, and m_ChartChanged
                    // passes the new position to the owner.
                    m_Chart.AxisViewChanged += new EventHandler<ViewEventArgs>(m_ChartChanged);

                    // Vitals icon set; SetAnestheticsProperty clears it and registers the drug
                    // icons instead.
                    AddIcons(IconSize.Small);
                    ((System.ComponentModel.ISupportInitialize)(m_Chart)).EndInit();
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// In anesthetics mode a double click on column 0 or 1 puts the selection back on the last
        /// remembered data cell, so those label columns never stay selected.
        /// </summary>
        void m_DataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Anesthetics && e.ColumnIndex < 2 && CellBeforeStateChange != null)
            {
                SetSelectionWithoutEdit(CellBeforeStateChange.ColumnIndex, CellBeforeStateChange.RowIndex);
            }
        }

        /// <summary>
        /// Paints the cells and the header itself and sets Handled, so default row painting is
        /// skipped. The header parts leave out ContentBackground and ErrorIcon, so row header error
        /// icons are not drawn.
        /// </summary>
        void m_DataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            e.PaintCells(e.ClipBounds, DataGridViewPaintParts.All);
            e.PaintHeader(DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }

        /// <summary>
        /// Single clicks on the label columns follow the same rule as double clicks.
        /// </summary>
        void m_DataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Anesthetics && e.ColumnIndex < 2 && CellBeforeStateChange != null)
            {
                SetSelectionWithoutEdit(CellBeforeStateChange.ColumnIndex, CellBeforeStateChange.RowIndex);
            }


        }

        /// <summary>
        /// This makes sure we are never selecting a cell in row and column headers.  It should not allow default selection.
        /// </summary>
        void m_DataGridView_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            // Remembers where to return to: the current cell, or row 0 of the picker column while
            // no cell is current.
            if (Anesthetics && e.Cell.ColumnIndex < 2)
            {
                e.Cell.Selected = false;
                if (m_DataGridView.CurrentCell != null)
                    CellBeforeStateChange = m_DataGridView.CurrentCell;
                else if (DateTimePickerColumn > 1)
                    CellBeforeStateChange = m_DataGridView[DateTimePickerColumn, 0];

            }
        }

        private void dataGridView_MouseEnter(object sender, System.EventArgs e)
        {
            //Return focus to the main form
            Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_SETFOCUS, new IntPtr(0), new IntPtr(0));
        }

        private void dataGridView_MouseLeave(object sender, System.EventArgs e)
        {
            //Return focus to the dialog
            Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_KILLFOCUS, new IntPtr(0), new IntPtr(0));
        }


        /// <summary>
        /// Passes chart scrolling to the owner, but only when there is data and the X scroll bar is
        /// showing.
        /// </summary>
        private void m_ChartChanged(object sender, ViewEventArgs e)
        {
            if (!this.m_hParent.Equals(0))
            {
                if (!ChartHasDataPoints() || !m_Chart.ChartAreas["ChartArea1"].AxisX.ScrollBar.IsVisible)
                    return;

                syncChartScroller();
            }
        }

        /// <summary>
        /// Sends the chart's X view start as a number string (an OLE Automation date in the current
        /// culture's format) in wParam. In lParam, 3 marks the anesthetics chart and 2 the vitals
        /// chart; the grids use 1 and 0.
        /// </summary>
        private void syncChartScroller()
        {
            //Sync up the chart position
            m_ChartHorizontalPos = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position;
            string sPos = Convert.ToString(m_ChartHorizontalPos);
            IntPtr ipPos = (IsUnicode) ? System.Runtime.InteropServices.Marshal.StringToHGlobalUni(sPos) : System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sPos);
            Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_SCROLLCHANGED, ipPos, new IntPtr((Anesthetics) ? 3 : 2));      //3 = Horizontal scroll for chart
        }

        void m_Chart_Scroll(object sender, ScrollBarEventArgs eArgs)
        {
            if (!this.m_hParent.Equals(0))
            {
                //Sync up the chart position
                m_ChartHorizontalPos = eArgs.ChartArea.AxisX.ScaleView.Position;
                string sPos = Convert.ToString(m_ChartHorizontalPos);
                IntPtr ipPos = (IsUnicode) ? System.Runtime.InteropServices.Marshal.StringToHGlobalUni(sPos) : System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sPos);

                var ptMax = eArgs.Axis.ScaleView.ViewMaximum;
                var ptMin = eArgs.Axis.ScaleView.ViewMinimum;

                Win32Wrapper.SendMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_SCROLLCHANGED, ipPos, new IntPtr((Anesthetics) ? 3 : 2));      //3 = Horizontal scroll for chart
            }
        }

        /// <summary>
        /// Static so it can run again through BeginInvoke with the instance passed in. The first
        /// call comes from the timer thread; the queued call runs on the chart's thread with
        /// bInvokeUI false and does the work.
        /// </summary>
        private static void OnTimerEvent(Object source, ElapsedEventArgs e, DataGridViewEx myClass, bool bInvokeUI = false)
        {
            // While the interval is still 500 ms, ticks are dropped until one lands on second 0.
            // The interval then becomes one minute, so later ticks fall close to each minute
            // boundary.
            if (myClass.aTimer.Interval != 60 * 1000)
            {
                if (e.SignalTime.Second != 0)
                    return;
                myClass.aTimer.Interval = 60 * 1000;
            }
            // On the pool thread the chart reports InvokeRequired true, so the work is queued to
            // the chart's thread.
            if (bInvokeUI)
            {
                myClass.InvokeUI(() =>
                {
                    OnTimerEvent(source, e, myClass);
                });
                return;
            }
            // The timer stops itself once the appointment is not today or an end-of-stages entry
            // exists; SetAppointmentDate or AddStage can start it again.
            if (DateTime.Today.ToOADate() != myClass.m_dApptDate)
            {
                myClass.aTimer.Enabled = false;
                return;
            }
            if (myClass.hasEndStages)
            {
                myClass.aTimer.Enabled = false;
                return;
            }
            if (myClass.stages.Any())
            {
                var stage = myClass.stages.Last();
                var now = DateTime.Now;
                // The open stage ends at the current whole minute; 10:42:37 becomes 10:42:00. The
                // strips and flow-line ends are then redrawn to that time.
                stage.SetEndTime(now.AddSeconds(-now.Second).ToOADate());
            }
            myClass.SetStageStripLines(myClass.stages);
            myClass.AdjustContinuedFlow();
        }


        /// <summary>
        /// Every call first clears the date, so a string that does not parse switches off the
        /// today-only behavior. A date equal to today restarts the 500 ms search for the minute
        /// boundary. Other dates do not stop a running timer here; OnTimerEvent stops it on its
        /// next tick.
        /// </summary>
        public void SetAppointmentDate(string strDate)
        {
            m_dApptDate = 0;
            DateTime dtTemp;
            dtTemp = default(DateTime);
            if (DateTime.TryParse(strDate, out dtTemp))
            {
                m_dApptDate = dtTemp.ToOADate();
                if(DateTime.Today == dtTemp)
                {
                    aTimer.Interval = 500;
                    aTimer.Enabled = true;
                }
            } 
        }

        /// <summary>
        /// BeginInvoke queues the action on the chart's UI thread and returns at once, so the
        /// caller cannot rely on the action having run.
        /// </summary>
        private void InvokeUI(System.Action a)
        {
            m_Chart.BeginInvoke(new MethodInvoker(a));
        }
        /// <summary>
        /// Same as InvokeUI but for the grid's thread; used by the selection methods that may be
        /// called off the UI thread.
        /// </summary>
        private void InvokeGridUI(System.Action a)
        {
            m_DataGridView.BeginInvoke(new MethodInvoker(a));
        }
        
        /// <summary>
        /// A start time that does not parse is ignored. Each call first closes the previous stage
        /// at the new start. A non-empty code opens a new stage, while an empty code records the
        /// end of all stages and stops the timer. The view then scrolls so the right end of the
        /// data is visible.
        /// </summary>
        public void AddStage(string stageName, string code, string stageStartTime, System.Drawing.Color stageColor, string description)
        {
            DateTime dtTemp;
            dtTemp = default(DateTime);
            if (!DateTime.TryParse(stageStartTime, out dtTemp))
                return;
            var stageStart = dtTemp.ToOADate();
            stagesChanged  = true;
            if (stages.Any())
            {
                var LastStage = stages.Last();
                LastStage.SetEndTime(dtTemp.ToOADate());
                // Axis bounds are only widened when they are already set; NaN means the axis is
                // still automatic.
                if (!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum))
                    m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(Math.Max(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum, LastStage.EndTime)), new TimeSpan(0, 0, 5, 0)).ToOADate();
            }
            if (!string.IsNullOrEmpty(code))
            {
                var stage = new Stage
                {
                    StageName = stageName,
                    StartTime = stageStart,
                    StageColor = stageColor,
                    Description = description
                };
                // A past appointment's new stage gets a provisional end at Ceiling(start): 09:58
                // gives 10:00, and 10:00 gives 10:05. The next AddStage or SetMinMaxDatTime moves
                // it. Today's stage ends at the current whole minute, and the timer keeps moving
                // it.
                bool bCurrentDate = (DateTime.Today.ToOADate() == m_dApptDate);
                if (bCurrentDate)
                {
                    var dt = DateTime.Now;
                    stage.SetEndTime(dt.AddSeconds(-dt.Second).ToOADate());
                }
                else
                    stage.SetEndTime(Ceiling(DateTime.FromOADate(stage.StartTime), new TimeSpan(0, 0, 5, 0)).ToOADate());
                    
                stages.AddLast(stage);
                if (!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum))
                {
                    m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = Floor(DateTime.FromOADate(Math.Min(m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum, stageStart)), new TimeSpan(0, 0, 5, 0)).ToOADate();
                }

                if (bCurrentDate)
                    aTimer.Interval = 500;
                // The timer runs only for today's appointment; the 500 ms interval set just above
                // restarts the search for the minute boundary.
                aTimer.Enabled = bCurrentDate;
            }
            else
            {
                // From here on the red "now" line is replaced by a gray dashed line at this time,
                // and the axis maximum is ceilinged to it.
                hasEndStages = true;
                dtEndStage = stageStart;
                if (!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum))
                    m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(dtEndStage), new TimeSpan(0, 0, 5, 0)).ToOADate();
                aTimer.Enabled = false;
            }
            
            // Scrolls to the last window when the maximum lies beyond the first window, otherwise
            // to the start.
            if (!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum))
                AdjustHScrollPosition(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum);
        }

        /// <summary>
        /// Puts the Y view just under the Stages band. With a Y maximum of 249 and a view size of
        /// 249 the position is max(0, 249 - 20 - 249) = 0. Nothing happens while the maximum is
        /// automatic.
        /// </summary>
        private void AdjustVScrollPosition()
        {
            if (double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum))
                return;
            m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = Math.Max(0, m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum - ANESTHETICSTAGENAMEOFFSET - m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size);
        }

        /// <summary>
        /// Shows either the first window or the last one. When Xlabel lies past Minimum plus the
        /// view size, the view ends at Ceiling(Maximum); otherwise it starts at Minimum. Example:
        /// Minimum 08:00, view 60 minutes, Xlabel 09:30 (past 09:00) and Maximum 09:35 give a start
        /// of 09:40 - 60 min = 08:40. It returns early while Minimum or the view size is automatic,
        /// or Minimum is not positive.
        /// </summary>
        private void AdjustHScrollPosition(double Xlabel)
        {
            if (double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum) || m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum <= 0)
                return;
            if (double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size))
                return;
            var xPos = Xlabel;
            var viewSizePos = DateTime.FromOADate(m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum);
            viewSizePos = viewSizePos.AddMinutes(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size);
            if (xPos > viewSizePos.ToOADate())
            {
                m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Ceiling(DateTime.FromOADate(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum), new TimeSpan(0, 0, 5, 0)).Subtract(new TimeSpan(0, 0, (int)m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size, 0)).ToOADate();
            }
            else
            {
                m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum;
            }
            syncChartScroller();
        }

        /// <summary>
        /// Rebuilds every X strip line from the stage list: one colored band per stage, a red
        /// 3-pixel line at "now" for today's appointment without an end entry, and a gray dashed
        /// line at the end entry. It then resets the X axis bounds from the stages, the chart data
        /// and the external range, snapped to 5 minutes. Customize calls it on every render pass.
        /// </summary>
        private void SetStageStripLines(LinkedList<Stage> stagesList)
        {
            m_Chart.ChartAreas["ChartArea1"].AxisX.StripLines.Clear();

            foreach (var stage in stagesList)
            {
                var strip = new StripLine();
                if (Anesthetics && !string.IsNullOrEmpty(stage.StageName))
                {
                    strip.Tag = stage.StageName;
                    strip.Text = stage.StageName;
                    strip.TextAlignment = System.Drawing.StringAlignment.Center;
                    strip.TextOrientation = TextOrientation.Horizontal;
                    strip.TextLineAlignment = System.Drawing.StringAlignment.Near;
                    strip.ToolTip = stage.Description + " Start Time: " + DateTime.FromOADate(stage.StartTime).ToString(((timeis24h) ? "HH:mm" : "h:mm tt"));
                    // add in stages custom axis labels
                    AddStagesCustomLabel();
                }
                // Interval 0 draws the band once, from IntervalOffset (the stage start) for
                // StripWidth minutes; a 10:00 start with a 45-minute duration covers 10:00 to
                // 10:45.
                strip.Interval = 0;
                strip.IntervalOffset = stage.StartTime;
                strip.StripWidth = stage.Duration();
                strip.IntervalOffsetType = DateTimeIntervalType.Auto;
                strip.StripWidthType = DateTimeIntervalType.Minutes;
                strip.BackColor = stage.StageColor;
                m_Chart.ChartAreas["ChartArea1"].AxisX.StripLines.Add(strip);
            }

            var stageOffset = 0.0;

            // The red line sits at the open stage's end, which the timer keeps on the current
            // minute, or at the current whole minute when there are no stages.
            if (!hasEndStages && m_dApptDate == DateTime.Today.ToOADate())
            {
                var now = new StripLine();
                if (stagesList.Any())
                    now.IntervalOffset = stagesList.Last().EndTime;
                else
                {
                    var dateNow = DateTime.Now;
                    now.IntervalOffset = dateNow.AddSeconds(-dateNow.Second).ToOADate();
                }
                now.BorderColor = System.Drawing.Color.Red;
                now.BorderWidth = 3;
                m_Chart.ChartAreas["ChartArea1"].AxisX.StripLines.Add(now);
                stageOffset = now.IntervalOffset;
            }
            if (hasEndStages)
            {
                var endStageLine = new StripLine();
                endStageLine.IntervalOffset = dtEndStage;
                endStageLine.BorderColor = System.Drawing.Color.Gray;
                endStageLine.BorderDashStyle = ChartDashStyle.Dash;
                endStageLine.BorderWidth = 3;
                m_Chart.ChartAreas["ChartArea1"].AxisX.StripLines.Add(endStageLine);
            }

            if (stagesList.Any())
            {
                // The minimum is the earliest of the first stage start, any data point and
                // m_dMinDatTime, floored to 5 minutes. The maximum on the next line is built the
                // same way from the last stage end and ceilinged.
                m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = Floor(DateTime.FromOADate(Math.Min(GetFirstXValue(stagesList.First().StartTime), m_dMinDatTime == 0 ? stagesList.First().StartTime : Math.Min(m_dMinDatTime, stagesList.First().StartTime))), new TimeSpan(0, 0, 5, 0)).ToOADate();
                m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(Math.Max(GetLastXValue(stagesList.Last().EndTime), m_dMaxDatTime == 0 ? stagesList.Last().EndTime : Math.Max(m_dMaxDatTime, stagesList.Last().EndTime))), new TimeSpan(0, 0, 5, 0)).ToOADate();
            }
            else if (hasEndStages)
            {
                // With only an end entry and no stages, just the maximum is set, from that end
                // time.
                m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(dtEndStage), new TimeSpan(0, 0, 5, 0)).ToOADate();
            }
            else
            {
                // With neither stages nor an end entry, only the external range sets bounds, and
                // only where it was supplied.
                if (m_dMinDatTime != 0)
                    m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = Floor(DateTime.FromOADate(m_dMinDatTime), new TimeSpan(0, 0, 5, 0)).ToOADate();
                if (m_dMaxDatTime != 0)
                    m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(m_dMaxDatTime), new TimeSpan(0, 0, 5, 0)).ToOADate();
            }

            // Keeps the red "now" line inside the axis. If it lies past the maximum, the maximum
            // moves to its Ceiling; a line at 10:42 gives a maximum of 10:45.
            if (stageOffset > 0 && stageOffset > m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum - 0)
            {
                m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(stageOffset), new TimeSpan(0, 0, 5, 0)).ToOADate();
            }
        }

        /// <summary>
        /// Labels the Y band from plotHeight up to plotHeight + 20 as "Stages", above the first
        /// drug row; a plotHeight of 229 gives 229 to 249.
        /// </summary>
        private void AddStagesCustomLabel()
        {
            int plotHeight = GetAxisYPixels();
            CustomLabel stages = new CustomLabel() { FromPosition = plotHeight + ANESTHETICSTAGENAMEOFFSET, ToPosition = plotHeight, Text = "Stages", RowIndex = 0, LabelMark = LabelMarkStyle.None };
            m_Chart.ChartAreas["ChartArea1"].AxisY.CustomLabels.Add(stages);
        }

        /// <summary>
        /// Runs the pending rescale once after each change. In vitals mode it also draws the marker
        /// icon at the cursor when none is present, which is how the marker comes back after its
        /// series was cleared.
        /// </summary>
        private void m_Chart_Paint(object sender, PaintEventArgs e)
        {
            if (m_Chart.Series.Count > 0)
            {
                if (!scaleAdjusted)
                {
                    AdjustScaleView();
                    scaleAdjusted = true;
                }
                if (!Anesthetics && !HasEKGMarker())
                {
                    double dataPointX = m_Chart.ChartAreas["ChartArea1"].CursorX.Position;
                    if (!double.IsNaN(dataPointX))
                    {
                        AddEKGMarker(dataPointX);
                    }
                }
            }
        }

        /// <summary>
        /// Reports the cursor time as hour * 100 + minute in wParam and seconds in lParam: 14:37:22
        /// posts 1437 and 22. PostMessage does not wait for the owner to handle it.
        /// </summary>
        private void m_Chart_MouseClick(object sender, MouseEventArgs eArgs)
        {
            if (Anesthetics) return;
            double dataPointX = m_Chart.ChartAreas["ChartArea1"].CursorX.Position;
            if (!double.IsNaN(dataPointX))
            {
                DateTime time = DateTime.FromOADate(dataPointX);
                int iTime = time.Hour * 100 + time.Minute;
                Win32Wrapper.PostMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_MARKERCHANGED, new IntPtr(iTime), new IntPtr(time.Second));
            }
        }

        /// <summary>
        /// Moves the marker icon to the cursor on mouse down; the click handler then reports the
        /// time. Errors are stored in m_ErrString.
        /// </summary>
        private void m_Chart_MouseDown(object sender, MouseEventArgs eArgs)
        {
            if (Anesthetics) return;
            try
            {
                double dataPointX = m_Chart.ChartAreas["ChartArea1"].CursorX.Position;
                if (!double.IsNaN(dataPointX))
                {
                    ClearEKGMarker();
                    AddEKGMarker(dataPointX);
                    Invalidate(); //This forces the grid update
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Sets the inner plot rectangle, in percent of the chart, so that its pixel width is a
        /// multiple of 10, i.e. whole minutes at PIXELSPERMINUTE. Nothing changes while the chart
        /// is no wider than the left offset or no taller than 22 pixels.
        /// </summary>
        private void m_Chart_SizeChanged(object sender, EventArgs e)
        {
            int chartOffsetX = (Anesthetics) ? ANESTHETICDRUGNAMEOFFSET : 40;           //Non anesthetics chart scroll display will cut off number to left without this offset    
            int chartOffsetY = 16;           //Top Label
            int chartOffsetHeight = 31;       //Bottom Label
            if (Anesthetics)
            {
                chartOffsetHeight = 35;
            }

            if (m_Chart.Size.Width > chartOffsetX && m_Chart.Size.Height > 22)
            {
                scaleAdjusted = false;
                // The remainder is added to the left margin. Width 833 in anesthetics mode leaves
                // 833 - 130 = 703 pixels, remainder 3, so X = 133 / 833 ≈ 15.97% and the plot is
                // exactly 700 pixels, 70 minutes.
                int remainder = (m_Chart.Size.Width - chartOffsetX) % 10;
                m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.X = (float)(chartOffsetX * 100) / m_Chart.Size.Width + (float)(remainder * 100) / m_Chart.Width;
                // Y and height leave 16 pixels for the top label and the bottom offset below. A
                // 300-pixel chart with the anesthetics 35-pixel bottom gives Y ≈ 5.33% and height
                // 100 - 11.67 - 5.33 = 83%.
                m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Y = (float)(chartOffsetY * 100) / m_Chart.Size.Height;

                m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Width = 100 - m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.X;

                float height = 100 - (float)(chartOffsetHeight * 100) / m_Chart.Size.Height - m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Y;
                // A height outside 0 to 100 percent, which very small charts can produce, falls
                // back to 100.
                m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height = (height < 0 || height > 100) ? 100 : height;

                AdjustScaleView();
                // Need to force anesthetic drug names to shift along with chart contents
                if (Anesthetics)
                {
                    // Drug row positions and labels depend on the plot height, so after a resize
                    // every point's Y value and every row label is recomputed.
                    UpdateSeriesValues();
                }
            }
        }

        /// <summary>
        /// Customize fires before each chart render. Stage strips are rebuilt on every pass. On the
        /// first pass after a change it also rebuilds the Empty series, fixes the ends of flow
        /// lines and restores the scroll position: a pending ScrollToDateTime position wins,
        /// otherwise the view jumps to the right end. Exceptions are stored, not thrown.
        /// </summary>
        private void m_Chart_Customize(object sender, EventArgs e)
        {
            try
            {
                if (m_Chart.Series.Count > 0)
                {
                    if (!scaleAdjusted)
                    {
                        SetEmptySeries();
                    }
                    SetStageStripLines(stages);
                    
                    if (!scaleAdjusted)
                    {
                        //Deal with Continued Flow end point here...
                        if (Anesthetics)
                        {
                            AdjustContinuedFlow();
                        }
                        if (m_scrollerPos != -1)
                        {
                            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = m_scrollerPos;
                            syncChartScroller();
                            m_scrollerPos = -1;
                        }
                        else if (!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum))
                            AdjustHScrollPosition(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum);
                        if (Anesthetics)
                            AdjustVScrollPosition();
                    }
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }
        /// <summary>
        /// Anesthetic line points store Y as [row position, dose rate, flags]. A last point with a
        /// nonzero rate stands for a flow still running, so its line is carried to an end X. That
        /// end is the open stage's end, else the end-entry time, else the current minute for
        /// today's appointment; otherwise the series is left alone.
        /// </summary>
        private void ExtendContinuedFlowEndPoint()
        {
            if (!Anesthetics)
                return;
            try
            {
                foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty" && s.ChartType == SeriesChartType.Line && s.Points.Count() > 0))
                {
                    DataPoint lastPoint = series.Points[series.Points.Count() - 1];
                    // A rate of 0 marks a stopped flow, which is not extended.
                    if (lastPoint.YValues.Length < 1 || lastPoint.YValues[1].Equals(0))
                        continue;
                    double xPos = 0;
                    if (stages.Any())
                    {
                        xPos = stages.Last().EndTime;
                    }
                    else if (hasEndStages)
                    {
                        xPos = dtEndStage;
                    }
                    else if (DateTime.Today.ToOADate() == m_dApptDate)
                    {
                        var dt = DateTime.Now;
                        xPos = dt.AddSeconds(-dt.Second).ToOADate();
                    }
                    else
                        continue;

                    // Untagged points are extension points left by an earlier pass. A lone one is
                    // simply removed; otherwise every untagged point except the last is removed
                    // before a fresh end is set.
                    if (series.Points.Count() == 1 && series.Points[0].Tag == null)
                    {
                        series.Points.RemoveAt(0);
                    }
                    else
                    {
                        // The loop walks backward from the second-to-last point, so removing a
                        // point does not shift the indexes still to be visited.
                        for (int i = series.Points.Count() - 2; i >= 0; --i)
                        {
                            if (series.Points[i].Tag == null)
                                series.Points.RemoveAt(i);
                        }
                        if (series.Points.Count() == 0)
                        {
                            continue;
                        }
                        else if (series.Points.Count() > 1)
                        {
                            DataPoint penultimatePoint = series.Points[series.Points.Count() - 2];
                            //Only draw the added line when the two last points overlap on the Y axis...
                            if (penultimatePoint.YValues.Length > 1)
                            {
                                // An untagged last point takes the rate of the point before it.
                                // When the last two rates match, the last point just slides to
                                // xPos; a rate 5 line whose extension sat at 10:30 moves to 10:45
                                // once the stage end is 10:45.
                                if (lastPoint.Tag == null)
                                    lastPoint.YValues[1] = penultimatePoint.YValues[1];
                                if (penultimatePoint.YValues[1] == lastPoint.YValues[1])
                                {
                                    lastPoint.XValue = xPos;
                                    continue;
                                }
                            }
                        }
                        //We have to add an invisible DataPoint to signify the end of the vertical line going down for the canceled/completed events
                        DataPoint pointNew = lastPoint.Clone();
                        //We no longer have the tag associated with this point
                        pointNew.Tag = null;
                        pointNew.XValue = xPos;
                        // The clone keeps the row position and the rate; YValues[2] = 1 is the
                        // Normal flag, so the end point draws with the plain icon.
                        if (pointNew.YValues.Length > 2)
                            pointNew.YValues[2] = 1;
                        series.Points.Add(pointNew);
                    }
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Extends the continued flow lines and removes the DataPoint image markers where a line series keeps the same value as the previous point
        /// </summary>
        private void AdjustContinuedFlow()
        {
            if (!Anesthetics || !ChartHasDataPoints())
                return;

            // Extends first, so the marker clean-up below sees the final list of points.
            ExtendContinuedFlowEndPoint();
            if (!m_Chart.Series.Any())
                return;
            try
            {
                foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty"))
                {
                    if (series.Points.Any())
                    {
                        foreach (DataPoint dataPoint in series.Points)
                        {
                            RemoveContinousFlowImageMarker(series.Name, dataPoint);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show(ex.StackTrace);

                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// The line segment leading into a point takes that point's color. Where a point repeats
        /// the previous rate, its icon is hidden and the next segment gets the drug color. A rate
        /// of 0 after a nonzero rate keeps a stop icon built from the point's flags. A segment
        /// starting at a zero-rate point is made fully transparent, so nothing is drawn after a
        /// stop.
        /// </summary>
        private void RemoveContinousFlowImageMarker(string seriesName, DataPoint dataPoint)
        {
            if (Anesthetics)
            {
                if (m_Chart.Series[seriesName].ChartType == SeriesChartType.Line)
                {
                    int idx = m_Chart.Series[seriesName].Points.IndexOf(dataPoint);
                    // The first point has no earlier point to compare against.
                    if (idx < 1)
                        return;
                    if (m_Chart.Series[seriesName].Points[idx - 1].YValues.Length >= 1 && m_Chart.Series[seriesName].Points[idx].YValues.Length >= 1 && m_Chart.Series[seriesName].Points[idx].YValues[1].Equals(m_Chart.Series[seriesName].Points[idx - 1].YValues[1]))
                    {
                        m_Chart.Series[seriesName].Points[idx].MarkerImage = null;
                        if (idx < m_Chart.Series[seriesName].Points.Count - 1)
                            m_Chart.Series[seriesName].Points[idx + 1].Color = GetVitalColor(0);
                    }

                    // Two zero-rate points in a row keep only the first stop icon.
                    if (m_Chart.Series[seriesName].Points[idx].YValues.Length > 1 && m_Chart.Series[seriesName].Points[idx].YValues[1].Equals(0))
                    {
                        if (m_Chart.Series[seriesName].Points[idx - 1].YValues.Length > 1 && m_Chart.Series[seriesName].Points[idx - 1].YValues[1].Equals(0))
                        {
                            m_Chart.Series[seriesName].Points[idx].MarkerImage = null;
                        }
                        else
                        {
                            //remove any colors one the continued flow markers
                            m_Chart.Series[seriesName].Points[idx].MarkerImage = GetDataPointImage(0, (m_Chart.Series[seriesName].Points[idx].YValues.Length > 2 && m_Chart.Series[seriesName].Points[idx].YValues[2] > 0) ? (DataPointFlags)m_Chart.Series[seriesName].Points[idx].YValues[2] : DataPointFlags.Normal);
                        }
                    }

                    // Alpha 0 hides the segment that runs from a stopped point to this one.
                    if (m_Chart.Series[seriesName].Points[idx - 1].YValues.Length > 1 && m_Chart.Series[seriesName].Points[idx - 1].YValues[1].Equals(0))
                    {
                        m_Chart.Series[seriesName].Points[idx].Color = Color.FromArgb(0, 254, 254, 254);
                    }
                }
            }
        }

        private void NormalizeDataPoints(Series series)
        {
            if (series.Points[0].Tag == null || ((DataGridViewCell)series.Points[0].Tag).OwningRow == null)
                return;

            DataGridViewRow dataGridViewRow = ((DataGridViewCell)series.Points[0].Tag).OwningRow;
            NormalizeDataPoints(series, dataGridViewRow);
        }

        private void NormalizeDataPoints(Series series, DataGridViewRow row, int maxIndex = 0)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (string.IsNullOrEmpty(cell.OwningColumn.HeaderText) || cell.OwningColumn.HeaderText.Equals("NEW"))
                    return;

                if (series.Points.Any(p => p.Tag == cell))
                    continue;
                else if (maxIndex > 0 && cell.RowIndex <= maxIndex)
                {
                    if (cell.Value == null)
                    {
                        double dtVal = 0;
                        HeaderToTime(cell.OwningColumn.HeaderText, out dtVal, false);
                        DataPoint dataPoint = new DataPoint(dtVal, 0);
                        dataPoint.IsEmpty = true;
                        dataPoint.Tag = cell;
                        InsertDataPoint(dtVal, series.Name, dataPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an invisible "Empty" line series with points at the X axis minimum and maximum,
        /// and for anesthetics at the Y minimum and maximum, so the chart keeps its full range even
        /// where drug series are sparse. Any earlier Empty series is replaced. The helpers that
        /// scan series skip it by name.
        /// </summary>
        private void SetEmptySeries()
        {
            try
            {
                if (!ChartHasDataPoints())
                    return;
                Series emptySeries = new Series("Empty");
                emptySeries.XValueType = ChartValueType.Time;
                emptySeries.YValueType = ChartValueType.Auto;
                emptySeries.ChartType = SeriesChartType.Line;
                emptySeries.MarkerColor = Color.Transparent;
                emptySeries.EmptyPointStyle.Color = Color.Transparent;
                //Add the start and end to the empty series
                double YValue = 0;
                if (Anesthetics)
                    YValue = m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum;
                DataPoint point = new DataPoint(m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum, YValue);
                point.IsEmpty = true;
                emptySeries.Points.Add(point);
                if (Anesthetics)
                    YValue = m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum;
                DataPoint point2 = new DataPoint(m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum, YValue);
                point2.IsEmpty = true;
                emptySeries.Points.Add(point2);
                if (m_Chart.Series.FindByName("Empty") != null)
                    m_Chart.Series.Remove(m_Chart.Series.FindByName("Empty"));
                m_Chart.Series.Add(emptySeries);

                // Fills the Empty series with empty points at one-minute steps between its two
                // ends.
                m_Chart.DataManipulator.InsertEmptyPoints(1, IntervalType.Minutes, "Empty");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// True when any series other than Empty has a point; false when there are no series at
        /// all.
        /// </summary>
        private bool ChartHasDataPoints()
        {
            bool dataPoints = false;
            try
            {
                dataPoints = m_Chart.Series.Where(s => s.Name != "Empty").Any(series => series.Points.Any());
            }
            catch (Exception ex)
            {
                throw;
            }
            return dataPoints;
        }

        /// <summary>
        /// Sets up the X axis as time in minutes: labels and major lines every 5 minutes, minor
        /// lines every minute, a one-hour view and 1-minute scroll steps. The Y axis is plain
        /// numbers with 50-unit steps and a 200-unit view. Position and InnerPlotPosition are set
        /// by hand to full size so m_Chart_SizeChanged can place the plot in percent.
        /// </summary>
        private void InitChart(ChartArea chartArea1)
        {
            try
            {
                chartArea1.Name = "ChartArea1";

                chartArea1.AxisX.Interval = 5;          //Marks & numbers every 5 minutes
                chartArea1.AxisX.IntervalType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.FixedCount;
                chartArea1.AxisX.IsMarginVisible = true;
                chartArea1.AxisX.IsMarksNextToAxis = true;
                chartArea1.AxisX.MinorGrid.Enabled = true;          //minor gridlines every minute
                chartArea1.AxisX.MinorGrid.LineColor = Color.LightGray;
                chartArea1.AxisX.MinorGrid.IntervalType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.MinorGrid.Interval = 1;
                chartArea1.AxisX.MajorGrid.LineColor = ColorTranslator.FromHtml("#999999");
                chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.None;

                chartArea1.AxisX.ScrollBar.Enabled = true;
                chartArea1.AxisX.ScrollBar.Size = SystemInformation.HorizontalScrollBarHeight;
                chartArea1.AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;     // No zoom buttons
                chartArea1.AxisX.ScrollBar.IsPositionedInside = true;
                chartArea1.AxisX.ScrollBar.BackColor = SystemColors.Control;                    //The edit dialog has a gray background
                chartArea1.AxisX.ScrollBar.ButtonColor = Color.FromArgb(204, 204, 204);
                chartArea1.CursorX.AutoScroll = true;

                // Set this Marker chart for non-anesthetics
                if (!Anesthetics)
                {
                    chartArea1.CursorX.IntervalType = DateTimeIntervalType.Seconds;
                    chartArea1.CursorX.Interval = 1; //We want to move the marker on a seconds interval
                    chartArea1.CursorX.IsUserEnabled = true;
                    chartArea1.CursorX.LineColor = Color.Black;
                    chartArea1.CursorX.LineWidth = 2;
                }

                chartArea1.AxisX.ScaleView.Size = 60 * 1; //Default to one hour view
                chartArea1.AxisX.ScaleView.SizeType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.ScaleView.MinSize = 0;
                chartArea1.AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.ScaleView.SmallScrollSize = 1;
                chartArea1.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.ScaleView.SmallScrollMinSize = 1;

                // The label format is read once here, so Set24TimeFormat after Init does not
                // change it.
                chartArea1.AxisX.LabelStyle.Format = ((TimeIs24h) ? "HH:mm" : "hh:mm tt");
                chartArea1.AxisX.LabelStyle.Interval = 5;
                chartArea1.AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Minutes;
                chartArea1.AxisX.IsLabelAutoFit = false;
                chartArea1.AxisX.LabelStyle.Font = new Font(FontFamily.GenericSansSerif, 7.0f, FontStyle.Regular);
                chartArea1.AxisX.LabelStyle.IsStaggered = false;
                chartArea1.AxisX.LabelStyle.IsEndLabelVisible = false;
                chartArea1.AxisX.LabelStyle.TruncatedLabels = true;
                chartArea1.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;

                //Empty Series has min set to 0
                chartArea1.AxisY.Minimum = 0;
                chartArea1.AxisY.Interval = 50;
                chartArea1.AxisY.IntervalOffset = 50;
                chartArea1.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
                chartArea1.AxisY.IntervalType = DateTimeIntervalType.Number;
                chartArea1.AxisY.IsMarginVisible = true;
                chartArea1.AxisY.IsLabelAutoFit = false;
                chartArea1.AxisY.LabelStyle.Font = new Font(FontFamily.GenericSansSerif, 8.0f, FontStyle.Regular);
                chartArea1.AxisY.LabelStyle.IsEndLabelVisible = true;
                chartArea1.AxisY.LabelStyle.IsStaggered = false;
                chartArea1.AxisY.LabelStyle.TruncatedLabels = true;
                chartArea1.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.None;

                chartArea1.AxisY.ScaleView.SizeType = DateTimeIntervalType.Number;
                chartArea1.AxisY.ScaleView.Size = 200;  //Start with 200, no need to do 10 iterations every single time
                chartArea1.AxisY.ScaleView.SizeType = DateTimeIntervalType.Number;
                chartArea1.AxisY.ScaleView.SmallScrollSize = 50;
                chartArea1.AxisY.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Number;
                chartArea1.AxisY.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Number;
                chartArea1.AxisY.ScaleView.SmallScrollMinSize = 50;
                chartArea1.AxisY.ScrollBar.Enabled = true;
                chartArea1.AxisY.ScrollBar.Size = SystemInformation.VerticalScrollBarWidth;
                chartArea1.AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;     // Chart has grid, does not need these buttons
                chartArea1.AxisY.ScrollBar.IsPositionedInside = true;
                chartArea1.AxisY.ScrollBar.BackColor = SystemColors.Control;                    // The edit dialog has a gray background
                chartArea1.AxisY.ScrollBar.ButtonColor = Color.FromArgb(204, 204, 204);
                chartArea1.CursorY.AutoScroll = true;
                chartArea1.CursorY.Interval = 50;
                chartArea1.AxisY.MinorGrid.Enabled = true;
                chartArea1.AxisY.MinorGrid.LineColor = Color.LightGray;
                chartArea1.AxisY.MinorGrid.IntervalType = DateTimeIntervalType.Number;
                chartArea1.AxisY.MinorGrid.Interval = 10;
                chartArea1.AxisY.MajorGrid.LineColor = ColorTranslator.FromHtml("#999999");
                chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.None;

                chartArea1.Position.Auto = false;
                chartArea1.Position = new ElementPosition(0, 0, 100, 100);
                chartArea1.InnerPlotPosition.Auto = false;
                chartArea1.InnerPlotPosition = new ElementPosition(0, 0, 100, 100);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Collects the grid cells of every data point under the mouse, across all series. The
        /// result is [count, col1, row1, col2, row2, ...]; two hits give, for example, [4, 5, 2, 5,
        /// 3], and no hits give an empty list. IsContinuedLine ends up describing the last hit
        /// examined, and offset, once set to 1, stays 1 for later hits.
        /// </summary>
        private List<int> GetOverlappedDataPointsTT(int x, int y, ref int offset, ref bool IsContinuedLine)
        {
            List<int> screenPoints = new List<int>();
            HitTestResult[] results = m_Chart.HitTest(x, y, false, ChartElementType.DataPoint);
            foreach (HitTestResult res in results)
            {
                if (res.Object is DataPoint)
                {
                    DataPoint dataPoint = res.Object as DataPoint;
                    double pointXPixel = res.ChartArea.AxisX.ValueToPixelPosition(dataPoint.XValue);
                    double pointYPixel = res.ChartArea.AxisY.ValueToPixelPosition(dataPoint.YValues[0]);

                    // A point within 5 pixels on both axes counts as lying under the mouse.
                    bool IsOverlappedWithContinuedDataPoints = (Math.Abs(Math.Round(x - pointXPixel)) <= 5 &&
                                                                Math.Abs(Math.Round(y - pointYPixel)) <= 5);

                    IsContinuedLine = (res.Series != null && res.Series.ChartType == SeriesChartType.Line);
                    if (IsContinuedLine || IsOverlappedWithContinuedDataPoints)
                    {
                        // fix the dataPoint cell reference only if it is Anesthetics continued flow markers 
                        DataGridViewCell cell = dataPoint.Tag as DataGridViewCell;
                        if (cell != null)
                        {
                            // On a line, a point more than 5 pixels right of the mouse means the
                            // hovered segment leads into it, so the dose belongs to the column
                            // before. The shift is only applied while that column stays past
                            // column 1.
                            if (IsContinuedLine && (x + 5) < pointXPixel &&
                                (cell.ColumnIndex - 1) > 1)
                                offset = 1;

                            screenPoints.AddRange(new int[] { cell.ColumnIndex - offset, cell.RowIndex });
                        }
                        else if (IsContinuedLine && Anesthetics && res.Series.Name != "Empty" && res.PointIndex > 0)
                        {
                            offset = 1; //The last "real" point is not the one we want.  Decrement Column to point at the one we want
                            cell = res.Series.Points[res.PointIndex - 1].Tag as DataGridViewCell;
                            if (cell != null)
                                screenPoints.AddRange(new int[] { cell.ColumnIndex, cell.RowIndex });
                        }
                    }
                }
            }
            // The count of ints is put in front so the owner knows how many follow.
            if (screenPoints.Count > 0)
                screenPoints.Insert(0, screenPoints.Count);
            return screenPoints;
        }

        /// <summary>
        /// Decides what the owner shows. Data points report the cells under the mouse; custom Y
        /// labels report their drug-row cell and its tooltip text. Strip lines count only within
        /// the top 20 pixels, where stage names sit. Anything else resets the remembered tooltip
        /// and sends a chart-mouse-leave message.
        /// </summary>
        void m_Chart_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            try
            {
                int offset = 0;
                bool IsContinuedLine = false;
                bool IsChartLine = false;
                List<int> coords = new List<int>();
                switch (e.HitTestResult.ChartElementType)
                {
                    case ChartElementType.DataPoint:
                        int idx = e.HitTestResult.PointIndex;
                        DataPoint point = e.HitTestResult.Series.Points[idx];

                        //Get every DataPoint in the same position regardless of it being in this series or not
                        coords = GetOverlappedDataPointsTT(e.X, e.Y, ref offset, ref IsContinuedLine);
                        IsChartLine = true;
                        if (coords.Count == 0)
                            return;
                        break;
                    case ChartElementType.AxisLabels:
                        CustomLabel customLabel = e.HitTestResult.Object as CustomLabel;
                        if (customLabel != null)
                        {
                            DataGridViewCell dataGridViewCell = customLabel.Tag as DataGridViewCell;
                            if (dataGridViewCell != null)
                            {
                                coords.AddRange(new int[] { dataGridViewCell.ColumnIndex, dataGridViewCell.RowIndex });
                                coords.Insert(0, coords.Count);
                                e.Text = dataGridViewCell.ToolTipText;
                                IsChartLine = true;
                            }
                        }
                        break;
                    // Only the stage name band at the top of the plot gives a tooltip; the rest of
                    // a stage band is treated like empty chart area.
                    case ChartElementType.StripLines:
                        //Click tooltips to show stages details
                        if (e.Y <= ANESTHETICSTAGENAMEOFFSET)
                            IsChartLine = true;
                        break;
                }
                
                if (IsChartLine)
                {
                    try
                    {
                        int[] coordsArray = coords.ToArray();
                        if (offset > 0 && coordsArray[0] - offset > 1) coordsArray[0] -= offset; //Decrement Column to point at the one we want
                        if (IsContinuedLine)
                        {
                            old_tooltip = "";
                            if (old_coords[0] == coordsArray[0] && old_coords[1] == coordsArray[1])
                                return;
                            else
                                old_coords = coordsArray;
                            coords[0] = 1;
                        }
                    }
                    catch (Exception ext)
                    {
                        //Don't worry about it, the tooltip will probably just not catch the DataPoint
                    }

                    // Repeated text with the same coordinate count, or empty text, sends nothing,
                    // so moving within one point does not send again.
                    if (System.String.CompareOrdinal(old_tooltip, e.Text) == 0 && old_coordinatecnt == coords.Count ||
                    String.IsNullOrEmpty(e.Text))
                        return;

                    IntPtr ptxt = (IsUnicode) ? System.Runtime.InteropServices.Marshal.StringToHGlobalUni(e.Text) : System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(e.Text);
                    old_tooltip = e.Text;
                    old_coordinatecnt = coords.Count;

                    var array = coords.ToArray();

                    var ptArray = IntPtr.Zero;
                    // An empty coordinate list is sent as a zero pointer; FreeHGlobal accepts
                    // IntPtr.Zero, so the finally block needs no check.
                    if (array.Length != 0)
                        ptArray = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf(array[0]) * array.Length);
                    try
                    {
                        if (ptArray != IntPtr.Zero)
                            System.Runtime.InteropServices.Marshal.Copy(array, 0, ptArray, array.Length);
                        Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_GETCHARTTOOLTIP, ptxt, ptArray);
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(ptArray);
                        Marshal.FreeHGlobal(ptxt);
                    }
                }
                else
                {
                    old_coords[0] = old_coords[1] = 0;
                    old_tooltip = "";
                    Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_CHARTMOUSELEAVE, new IntPtr(0), new IntPtr(0));
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Last tooltip text, coordinate count and coordinate pair sent to the owner, used to
        /// suppress repeats; they are cleared when the mouse leaves every chart element.
        /// </summary>
        private string old_tooltip = "";
        private int old_coordinatecnt = 0;
        private int[] old_coords = new int[2];

        /// <summary>
        /// Shows the grid and hides the chart; both sit at the same rectangle set by Size, so only
        /// one is visible at a time.
        /// </summary>
        public void ShowGrid()
        {
            try
            {
                m_Chart.Hide();
                m_Chart.Visible = false;
                m_DataGridView.Show();
                m_DataGridView.Visible = true;
                m_DataGridView.BringToFront();
                m_DataGridView.Invalidate();
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Opposite of ShowGrid: hides the grid and brings the chart forward.
        /// </summary>
        public void ShowChart()
        {
            try
            {
                m_DataGridView.Hide();
                m_DataGridView.Visible = false;
                m_Chart.Show();
                m_Chart.Visible = true;
                m_Chart.BringToFront();
                m_Chart.Invalidate();
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        public void EnableChart(bool bEnable)
        {
            try
            {
                m_Chart.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Gives the grid and the chart the same rectangle and sets the Y view position back to 0.
        /// </summary>
        public void Size(int X, int Y, int W, int H)
        {
            try
            {
                m_DataGridView.Left = X;
                m_DataGridView.Top = Y;
                m_DataGridView.Width = W;
                m_DataGridView.Height = H;
                m_Chart.Left = X;
                m_Chart.Top = Y;
                m_Chart.Width = W;
                m_Chart.Height = H;
                m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = 0;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Sizes the views from pixels. The X view is the plot width divided by 10 pixels per
        /// minute, and MinSize is set to the same value so the view cannot be shrunk below it.
        /// Position.Width is 100 from InitChart, so the formula turns percent into pixels.
        /// </summary>
        private void AdjustScaleView()
        {
            try
            {
                //Make chart horizontal scroller agree with the data grid horizontal scroller--Accurately size the chart scroller
                Size size = m_Chart.Size;
                if (m_Chart.Series.Count == 0)
                    return;

                if (m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height > 0 && m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Width > 0)
                {
                    // 833 pixels times 84.03% inner width gives 700 pixels, a 70-minute view.
                    m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size = Math.Round((float)m_Chart.Size.Width * m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Width / m_Chart.ChartAreas["ChartArea1"].Position.Width / PIXELSPERMINUTE);
                    //Max number of minutes that will be dislayed on each screen--too large and it flickers and crashes
                    m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size;
                    //Scale the Y axis for anesthetics to contain all the PointDataPoints
                    if (Anesthetics)
                        m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = GetAxisYPixels() + ANESTHETICSTAGENAMEOFFSET;
                    else
                    {
                        // The vitals Y view is the plot height rounded up to a multiple of 50,
                        // with 200 as the floor: 253 pixels gives 300.
                        m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = Math.Ceiling((int)(m_Chart.Size.Height * m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height) / m_Chart.ChartAreas["ChartArea1"].Position.Height / 50f) * 50;//A good multiple here keeps chart from has flat top so looking at EKG line is more accurate
                        if (m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size < 200) //We want at least a 200 unit high view
                            m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = 200;
                    }
                }

                m_Chart.Invalidate();
                old_size = size;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //******************************************************
        // Method to get a handle to the chart
        //******************************************************
        public Chart GetChartView()
        {
            try
            {
                return m_Chart;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return null;
            }
        }

        //******************************************************
        // Method to get the value of a cell
        //******************************************************
        public long GetCellValue(int iColIndex, int iRowIndex)
        {
            // The cell text is parsed and truncated toward zero, so "12.7" gives 12. An empty
            // cell, text that does not parse, or a bad index gives -1.
            try
            {
                double val;
                if (Double.TryParse(m_DataGridView[iColIndex, iRowIndex].Value.ToString(), out val))
                    return (long)(val);
                return -1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public void ClearSelection()
        {
            m_DataGridView.ClearSelection();
        }

        public int GetStoredCurrentColumn()
        {
            return StoredCellColumn;
        }

        public int GetStoredCurrentRow()
        {
            return StoredCellRow;
        }

        /// <summary>
        /// Removes the single marker icon held in the "EKGMarker" series (index 9); does nothing in
        /// anesthetics mode.
        /// </summary>
        public void ClearEKGMarker()
        {
            if (Anesthetics) //The EKG Marker should not be visible on the anesthetics display
                return;

            String seriesName = GetSeriesName(9);

            Series seriesEKG = m_Chart.Series[seriesName];
            if (seriesEKG.Points.Count > 0)
            {
                while (seriesEKG.Points.Count > 0)
                    seriesEKG.Points.RemoveAt(0);
            }
        }

        /// <summary>
        /// True when the marker series holds an icon; always false in anesthetics mode.
        /// </summary>
        public bool HasEKGMarker()
        {
            if (Anesthetics) //The EKG Marker should not be visible on the anesthetics display
                return false;

            string seriesName = GetSeriesName(9);

            Series seriesEKG = m_Chart.Series[seriesName];
            return seriesEKG.Points.Count > 0;
        }

        /// <summary>
        /// Draws the marker icon at x with Y 295, but only once the EKG series (index 0) has
        /// points. x is remembered for RestoreEKGMarker. Callers clear the old icon first, so the
        /// series keeps one point.
        /// </summary>
        public void AddEKGMarker(double x)
        {
            if (Anesthetics) //The EKG Marker should not be visible on the anesthetics display
                return;

            string seriesName = GetSeriesName(0);

            Series seriesEKG = m_Chart.Series[seriesName];
            if (seriesEKG.Points.Count == 0)
                return;

            m_PrevEKGMarkerPos = x;
            seriesName = GetSeriesName(9);

            DataPoint dataPointX = new DataPoint(x, 295);
            dataPointX.MarkerImage = GetDataPointImage(9, DataPointFlags.Normal);
            dataPointX.MarkerImageTransparentColor = Color.White;
            m_Chart.Series[seriesName].Points.Add(dataPointX);
        }
        /// <summary>
        /// Clears both the EKG event icons and the marker icon.
        /// </summary>
        public void ClearEKGMarkerPoints()
        {
            // EKG Marker not applicable for anesthetics
            if (Anesthetics)
                return;

            String seriesName = GetSeriesName(0);

            Series seriesEKG = m_Chart.Series[seriesName];
            if (seriesEKG.Points.Count > 0)
            {
                while (seriesEKG.Points.Count > 0)
                    seriesEKG.Points.RemoveAt(0);
            }

            ClearEKGMarker();
        }

        /// <summary>
        /// Adds an EKG event icon at the header time with Y 280, just below the marker at 295;
        /// iMode 1 picks the second icon (image index 8). It returns true every time, including in
        /// anesthetics mode and for times that do not parse.
        /// </summary>
        public bool AddEKGMarkerPoint(string StartTime, int iMode)
        {
            double dXLabel = 0;
            if (Anesthetics || !HeaderToTime(StartTime, out dXLabel, false))
            {
                return true;
            }

            string seriesName = GetSeriesName(0);
            DataPoint dataPointX = new DataPoint(dXLabel, 280);
            dataPointX.MarkerImage = GetDataPointImage((iMode == 1) ? 8 : 0, DataPointFlags.Normal);
            dataPointX.MarkerImageTransparentColor = Color.White;
            m_Chart.Series[seriesName].Points.Add(dataPointX);

            return true;
        }

        /// <summary>
        /// Moves the cursor and marker to a time given with seconds ("HH:mm:ss", or "h:mm:ss" with
        /// a or p). When that time is outside the visible range, the view is moved to start there
        /// and the owner is told.
        /// </summary>
        public void SetEKGMarker(String StartTime)
        {
            try
            {
                if (Anesthetics) //The EKG Marker should not be visible on the anesthetics display
                    return;

                double dXLabel = 0;
                if (HeaderToTime(StartTime, out dXLabel, true) == false)
                {
                    return;
                }

                m_Chart.ChartAreas["ChartArea1"].CursorX.SetCursorPosition(dXLabel);
                ClearEKGMarker();
                AddEKGMarker(dXLabel);
                Invalidate(); //This forces the grid update
                if (dXLabel > m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMaximum || dXLabel < m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMinimum)
                {
                    m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dXLabel;
                    syncChartScroller();
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Encodes the cursor as hour * 100 + minute + second / 100: 14:37:22 returns 1437.22.
        /// Returns 0 when there is no cursor position.
        /// </summary>
        public double GetEKGMarker()
        {
            double dataPointX = m_Chart.ChartAreas["ChartArea1"].CursorX.Position;
            if (!double.IsNaN(dataPointX))
            {
                DateTime time = DateTime.FromOADate(dataPointX);
                return time.Hour * 100 + time.Minute + time.Second / 100.0;
            }
            else
                return 0;
        }
        public void ResetEKGMarker()
        {
            m_PrevEKGMarkerPos = double.NaN;
        }

        /// <summary>
        /// Redraws the last remembered marker and posts its time to the owner just as a chart click
        /// does. Does nothing after ResetEKGMarker.
        /// </summary>
        public void RestoreEKGMarker()
        {
            double dataPointX = m_PrevEKGMarkerPos;
            if (!double.IsNaN(dataPointX))
            {
                m_Chart.ChartAreas["ChartArea1"].CursorX.Position = dataPointX;
                ClearEKGMarker();
                AddEKGMarker(dataPointX);
                Invalidate(); //This forces the grid update
                if (dataPointX > m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMaximum || dataPointX < m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMinimum)
                {
                    m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dataPointX;
                    syncChartScroller();
                }


                DateTime time = DateTime.FromOADate(dataPointX);
                int iTime = time.Hour * 100 + time.Minute;
                Win32Wrapper.PostMessage(m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_MARKERCHANGED, new IntPtr(iTime), new IntPtr(time.Second));
            }
        }

        //******************************************************
        // Method set the text of a cell
        //******************************************************
        // Value = Text to add to the cell.
        // ErrFlag = If true then the cell is given a warning icon
        // ArtifactFlag = If true then the cell is given a artifact icon
        // OverMaxFlag = If true the cell will have its forecolor set to red
        // NearMaxFlag = If true then the cell is given a warning icon
        // TooltipExtra = Any additional information to be displayed on the tooltip after the data summary
        // AppendTextToTooltip = If true then tooltip is made from "Row Header Text + Value + TooltipExtra".
        //                       Set to false to use cell.Tooltip = Tooltip
        public bool SetCellText(int iColIndex, int iRowIndex, string sText, bool bError, bool bArtifact, bool bOverMax, bool bNearMax, string sTooltipExtra, bool bAppendTextToTooltip)
        {
            try
            {
                // Only upper bounds are checked; negative indexes reach the catch and return
                // false.
                if (!(iColIndex < this.m_DataGridView.ColumnCount && iRowIndex < this.m_DataGridView.RowCount))
                    return false;

                m_DataGridView[iColIndex, iRowIndex].Value = sText;
                // Over max wins over near max for the text color.
                m_DataGridView[iColIndex, iRowIndex].Style.ForeColor = ((bOverMax) ? Color.Red : ((bNearMax) ? Color.Coral : Color.Black));  // Set to red if over max
                if (!Anesthetics || iColIndex > 1)  //Do not give anesthetic cells a background color
                    m_DataGridView[iColIndex, iRowIndex].Style.BackColor = (bOverMax && !bArtifact) ? Color.FromArgb(255, 225, 232) :
                                                                              ((bNearMax) ? Color.Bisque : Color.White); //Set back color if over max, but not now for artifacts

                bool bBold = bArtifact || bError || bOverMax || bNearMax;
                // Text of 9 or more characters stays regular even when flagged.
                if (bBold && sText.Length >= 9) bBold = false;
                SetCellBold(iColIndex, iRowIndex, bBold);


                if (bAppendTextToTooltip)
                {
                    // A row header "HR" and text "88" give the tooltip " HR: 88", with the extra
                    // text on a new line.
                    m_DataGridView[iColIndex, iRowIndex].ToolTipText = " " + m_DataGridView.Rows[iRowIndex].HeaderCell.Value.ToString() + ": " + sText;
                    if (sTooltipExtra.Length > 0)
                    {
                        m_DataGridView[iColIndex, iRowIndex].ToolTipText += System.Environment.NewLine;
                        m_DataGridView[iColIndex, iRowIndex].ToolTipText += sTooltipExtra;
                    }
                }
                else
                {
                    // Without bAppendTextToTooltip the extra text is added after whatever tooltip
                    // the cell already had.
                    m_DataGridView[iColIndex, iRowIndex].ToolTipText += sTooltipExtra;
                }

                // Normal is always set, so flag names used for image lookup always start with
                // "Normal", as in "Normal, OverMax".
                DataPointFlags dataPointFlags = DataPointFlags.Normal;
                if (bError) dataPointFlags |= DataPointFlags.Error;
                if (bArtifact) dataPointFlags |= DataPointFlags.Artifact;
                if (bNearMax) dataPointFlags |= DataPointFlags.NearMax;
                if (bOverMax) dataPointFlags |= DataPointFlags.OverMax;

                if (Anesthetics)
                {
                    // In anesthetics mode columns 0 and 1 hold labels and are never plotted.
                    if (iColIndex > 1)
                    {
                        // Need to clear any existing ErrorText
                        m_DataGridView[iColIndex, iRowIndex].ErrorText = null;
                        AddSeriesPoint(iColIndex, iRowIndex, sText, sTooltipExtra, m_DataGridView[iColIndex, iRowIndex], dataPointFlags);
                    }
                }
                else  //Not an Anesthetics package, we are doing vitals/EKG curve/marker
                {
                    // In vitals mode row 0 is not plotted from cell text, and neither are columns
                    // with empty headers.
                    if (iRowIndex > 0 && m_DataGridView.Columns[iColIndex].HeaderText.Length > 0)
                    {
                        // Need to clear any existing ErrorText
                        m_DataGridView[iColIndex, iRowIndex].ErrorText = null;
                        AddSeriesPoint(iColIndex, iRowIndex, sText, sTooltipExtra, m_DataGridView[iColIndex, iRowIndex], dataPointFlags);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Bit flags. Their ToString forms, such as "Normal, Error", form part of the chart image
        /// names, and anesthetic points store the integer value in YValues[2].
        /// </summary>
        [Flags]
        private enum DataPointFlags
        {
            Normal = 1 << 0,
            Artifact = 1 << 1,
            Error = 1 << 2,
            OverMax = 1 << 3,
            NearMax = 1 << 4
        }

        /// <summary>
        /// Strips the "E" and "*" markers, merges the flags and turns the column header into the X
        /// value. Columns whose header is not a time (NEW, Total, empty) add nothing. In vitals
        /// mode row 4 holds blood pressure as "sys/dia": "120/80" puts 120 in the Sys series and 80
        /// in the Dia series (index 7), both tagged with the same cell. Exceptions are swallowed.
        /// </summary>
        private void AddSeriesPoint(int iColIndex, int iRowIndex, string sText, string extraToolTip, DataGridViewCell dataGridViewCell, DataPointFlags dataPointFlags = DataPointFlags.Normal)
        {
            try
            {
                DataPointFlags flags = DataPointFlags.Normal;
                //Removed any error characters that might be in the vitals data
                sText = RemoveErrorAndArtifactMarkers(sText, out flags);
                flags = flags | dataPointFlags;

                //Add a DataPoint to the anesthetics or marker/EKG
                double Xlabel = 0;
                if (HeaderToTime(m_DataGridView.Columns[iColIndex].HeaderText, out Xlabel, false))
                {
                    //Do single bar BP
                    if (!Anesthetics && iRowIndex == 4)
                    {
                        string sysVal = "";
                        string diaVal = "";
                        GetBPValues(sText, out sysVal, out diaVal);

                        //Do Sys
                        SetDataPoint(iRowIndex, extraToolTip, dataGridViewCell, Xlabel, sysVal, string.Format("Systolic {0}: {1}", m_DataGridView.Rows[iRowIndex].HeaderCell.Value.ToString(), sysVal), flags);
                        //Do Dia
                        SetDataPoint(7, extraToolTip, dataGridViewCell, Xlabel, diaVal, string.Format("Diastolic {0}: {1}", m_DataGridView.Rows[iRowIndex].HeaderCell.Value.ToString(), diaVal), flags);
                    }
                    else //do every other single measurement except BP
                        SetDataPoint(iRowIndex, extraToolTip, dataGridViewCell, Xlabel, sText, m_DataGridView.Rows[iRowIndex].HeaderCell.Value.ToString() + ": " + sText, flags);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Anesthetic series are chosen by position, so the series index must equal the grid row;
        /// vitals series are chosen by the name for the row index. A drug point sits at its row's Y
        /// position and stores [position, rate, flags], and a rate of 0 or text that does not parse
        /// gets a zero-size marker. Vitals points use the value itself as Y. The cell goes into
        /// Tag, which later overwrites and removals match on.
        /// </summary>
        private void SetDataPoint(int iRowIndex, string extraToolTip, DataGridViewCell dataGridViewCell, double Xlabel, string sText, string tt, DataPointFlags dataPointFlags)
        {
            String seriesName = (Anesthetics) ? m_Chart.Series[iRowIndex].Name : GetSeriesName(iRowIndex);
            DataPoint dataPoint;
            double value = 0;
            Double.TryParse(sText, out value);
            var imageName = "";
            if (Anesthetics)
            {
                dataPoint = new DataPoint(Xlabel, CalculateAnestheticsYValue(iRowIndex));
                if (value > 0)
                {
                    dataPoint.SetValueY(CalculateAnestheticsYValue(iRowIndex), value, (double)(int)dataPointFlags);
                    imageName = GetDataPointImage(0, dataPointFlags);
                }
                else
                {
                    dataPoint.SetValueY(CalculateAnestheticsYValue(iRowIndex), 0, (double)(int)dataPointFlags);
                    dataPoint.MarkerSize = 0;
                }
            }
            else
            {
                dataPoint = new DataPoint(Xlabel, value);
                imageName = GetDataPointImage(iRowIndex, dataPointFlags);
            }
            dataPoint.MarkerImageTransparentColor = System.Drawing.Color.White;
            dataPoint.ToolTip = tt;
            dataPoint.Tag = dataGridViewCell;
            if (!string.IsNullOrEmpty(extraToolTip))
            {
                dataPoint.ToolTip += Environment.NewLine;
                dataPoint.ToolTip += extraToolTip;
            }

            //Is this is an overwite insertion
            if (m_Chart.Series[seriesName].Points.Any(p => p.Tag == dataPoint.Tag))
            {
                // A point already tagged with this cell is replaced, not duplicated.
                OverwiteDataPoint(Xlabel, sText, seriesName, dataPoint);
            }
            else
            {
                // In vitals mode an emptied cell that never had a point adds nothing; in
                // anesthetics mode an empty cell still becomes a zero-rate point.
                if (string.IsNullOrEmpty(sText) && !Anesthetics)
                    return;
                else
                {
                    //Is this is an insertion before the series end
                    if (GetLastXValue(Xlabel) < Xlabel)
                    {
                        //Fast add at end time
                        m_Chart.Series[seriesName].Points.Add(dataPoint);
                    }
                    else
                    {
                        InsertDataPoint(Xlabel, seriesName, dataPoint);
                    }
                }
            }
            //Fix for out of order X value
            SetMinMax(sText, Xlabel);
            if (!string.IsNullOrEmpty(imageName))
            {
                dataPoint.MarkerImage = imageName;
            }
            // Makes the next Customize and Paint passes rebuild Empty, extend flow lines again and
            // rescale.
            scaleAdjusted = false;
        }

        /// <summary>
        /// Removes the old point for the cell and inserts the new one in X order. Empty text on a
        /// line series, or in vitals mode, leaves the point removed, which is how emptying a cell
        /// deletes its point. Single requires exactly one point per cell in the series.
        /// </summary>
        private void OverwiteDataPoint(double Xlabel, string sText, string seriesName, DataPoint dataPoint)
        {
            DataPoint pointToReplace = m_Chart.Series[seriesName].Points.Single(p => p.Tag == dataPoint.Tag);
            int idx = m_Chart.Series[seriesName].Points.IndexOf(pointToReplace);
            if (Anesthetics && dataPoint.YValues[0].Equals(0))
                RestoreContinousFlowImageMarkers(seriesName, idx);
            m_Chart.Series[seriesName].Points.Remove(pointToReplace);
            if (m_Chart.Series[seriesName].ChartType == SeriesChartType.Line && string.IsNullOrEmpty(sText))
                return;
            else if (string.IsNullOrEmpty(sText) && !Anesthetics)
                return;
            InsertDataPoint(Xlabel, seriesName, dataPoint);
        }

        /// <summary>
        /// Gives the neighbors of a removed point their icons back, built from their own flags in
        /// YValues[2], or Normal when no flags are stored.
        /// </summary>
        private void RestoreContinousFlowImageMarkers(string seriesName, int idx)
        {
            //It's overwriting a data point.
            //This is probably a delete
            //The previous point is going away and losing the color, so it has to be restored
            if (idx > 0)
            {
                m_Chart.Series[seriesName].Points[idx - 1].MarkerImage = GetDataPointImage(0, (m_Chart.Series[seriesName].Points[idx - 1].YValues.Length > 2 && m_Chart.Series[seriesName].Points[idx - 1].YValues[2] > 0) ? (DataPointFlags)m_Chart.Series[seriesName].Points[idx - 1].YValues[2] : DataPointFlags.Normal);
                m_Chart.Series[seriesName].Points[idx - 1].MarkerImageTransparentColor = Color.White;
            }
            //It's also overwriting the next (if there is one) because of how the continuing flow rate works.
            if (idx < m_Chart.Series[seriesName].Points.Count - 1)
            {
                m_Chart.Series[seriesName].Points[idx + 1].MarkerImage = GetDataPointImage(0, (m_Chart.Series[seriesName].Points[idx + 1].YValues.Length > 2 && m_Chart.Series[seriesName].Points[idx + 1].YValues[2] > 0) ? (DataPointFlags)m_Chart.Series[seriesName].Points[idx + 1].YValues[2] : DataPointFlags.Normal);
                m_Chart.Series[seriesName].Points[idx + 1].MarkerImageTransparentColor = Color.White;
            }
        }

        /// <summary>
        /// Inserts before the first point whose X is not smaller, so a sorted series stays sorted
        /// and a point with an equal X goes before the existing one. Points at 10:00 and 10:10
        /// receive a 10:05 point at index 1. When every X is smaller, the point is added at the
        /// end.
        /// </summary>
        private void InsertDataPoint(double Xlabel, string seriesName, DataPoint dataPoint)
        {
            //Need to make sure points are regularized by the corresponding header timestamp
            var q = m_Chart.Series[seriesName].Points.SkipWhile(p => p.XValue < Xlabel);
            if (q.Any())
            {
                int idx2 = m_Chart.Series[seriesName].Points.IndexOf(q.First());
                m_Chart.Series[seriesName].Points.Insert(idx2, dataPoint);
            }
            else
            {
                m_Chart.Series[seriesName].Points.Add(dataPoint);
            }
        }

        /// <summary>
        /// Image names are the flags' ToString plus the series name, so Normal with Error on row 1
        /// looks up "Normal, ErrorHR". An empty string, meaning no icon, comes back when AddIcons
        /// or AddAnestheticsIcons registered no such image.
        /// </summary>
        private string GetDataPointImage(int index, DataPointFlags dataPointFlags)
        {
            NamedImage namedImage = m_Chart.Images.FindByName(dataPointFlags.ToString() + GetSeriesName(index));
            if (namedImage != null)
                return dataPointFlags.ToString() + GetSeriesName(index);
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Removes the first "E" and the first "*", then trims: "98*" gives "98" with Artifact, and
        /// " E120 " gives "120". The "E" sets no flag here; SetCellText's bError does that.
        /// </summary>
        private string RemoveErrorAndArtifactMarkers(string sText, out DataPointFlags dataPointFlags)
        {
            dataPointFlags = DataPointFlags.Normal;
            if (sText.Contains("E"))
            {
                sText = sText.Remove(sText.IndexOf('E'), 1);
            }
            if (sText.Contains("*")) //Asterisk is for Artifact
            {
                sText = sText.Remove(sText.IndexOf('*'), 1);
                dataPointFlags = dataPointFlags | DataPointFlags.Artifact;
            }
            return sText.Trim();
        }

        /// <summary>
        /// The X bounds come from all data and the external range, snapped to 5 minutes. In vitals
        /// mode the Y maximum rises to the next multiple of 50 at or above the value: 137 over a
        /// maximum of 100 gives 150. In anesthetics mode the Y maximum is the plot pixels plus the
        /// stage band, and the minimum drops to the value minus one row height, then snaps to 0
        /// when the rows fit.
        /// </summary>
        private void SetMinMax(string sText, double Xlabel)
        {
            m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = Floor(DateTime.FromOADate(GetFirstXValue(Xlabel)), new TimeSpan(0, 0, 5, 0)).ToOADate();
            m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(GetLastXValue(Xlabel)), new TimeSpan(0, 0, 5, 0)).ToOADate();

            double yVal = 0;
            Double.TryParse(sText, out yVal);

            if (Anesthetics)
            {
                m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum = GetAxisYPixels() + ANESTHETICSTAGENAMEOFFSET;

                if (!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum))
                    m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = Math.Min(yVal - ANESTHETICROWHEIGHT, m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum);
                else
                    m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = yVal - ANESTHETICROWHEIGHT;
                double val = m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum;
                AdjustAxisYMinimumForScroller(ref val);
                if (val == 0)
                    m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = val;
            }
            else
                m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum = Math.Ceiling(Math.Max(yVal, m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum) / 50) * 50;
            if (!isInit)
            {
                m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = 0;
                isInit = true;
                AdjustScaleView();
            }
        }

        /// <summary>
        /// A negative minimum becomes 0 when the rows fit above it. With a maximum of 249 and 5
        /// non-Empty series, 249 - 100 = 149 &gt; 20, so the minimum becomes 0. With 12 series, 249
        /// - 240 = 9 is not greater, so the negative minimum stays and the bottom rows remain
        /// reachable.
        /// </summary>
        private void AdjustAxisYMinimumForScroller(ref double val)
        {
            //Make sure that the anesthetic curves don't disappear off the bottom of the chart.  Having the chart at zero stops that from happening.
            if (Anesthetics && val < 0)
            {
                int seriesCnt = 0;
                foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty"))
                    ++seriesCnt;
                //We don't have to have it at zero if there is room for the pixels on the chart.
                if (m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum - ANESTHETICROWHEIGHT * seriesCnt > ANESTHETICROWHEIGHT)
                    val = 0;
            }
        }

        /// <summary>
        /// Smallest X over defaultVal, every point outside Empty and m_dMinDatTime when it is set.
        /// An exception stops the scan and returns the value found so far.
        /// </summary>
        private double GetFirstXValue(double defaultVal)
        {
            double retValue = defaultVal;
            try
            {
                if (m_Chart.Series.Any())
                {
                    foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty"))
                    {
                        if (series.Points.Any())
                        {
                            //Can't guarantee that the points are in the correct order on the timeline, so do this.
                            DataPoint dataPoint = series.Points.FindMinByValue("X");
                            if (dataPoint != null)
                                retValue = Math.Min(retValue, dataPoint.XValue);
                        }
                    }
                }
                //Check min and max custom values if they're available.
                if (m_dMinDatTime > 0 && retValue > m_dMinDatTime)
                    retValue = m_dMinDatTime;
            }
            catch (Exception ex)
            {
            }
            return retValue;
        }


        /// <summary>
        /// Largest X over defaultVal, every point outside Empty and m_dMaxDatTime when it is set,
        /// so the result is never below defaultVal.
        /// </summary>
        private double GetLastXValue(double defaultVal)
        {
            double retValue = defaultVal;
            try
            {
                if (m_Chart.Series.Any())
                {
                    foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty"))
                    {
                        if (series.Points.Count > 0)
                        {
                            //Can't guarantee that the points are in the correct order on the timeline, so do this.
                            DataPoint dataPoint = series.Points.FindMaxByValue("X");
                            if (dataPoint != null)
                                retValue = Math.Max(retValue, dataPoint.XValue);
                        }
                    }
                }

                //Check min and max custom values if they're available.
                if (m_dMaxDatTime > 0 && retValue < m_dMaxDatTime)
                    retValue = m_dMaxDatTime;
            }
            catch (Exception ex)
            {
            }
            return retValue;
        }

        private double GetMaxYValue(double defaultVal = 0)
        {
            double retValue = defaultVal;
            try
            {
                if (m_Chart.Series.Any())
                {
                    foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty"))
                    {
                        if (series.Points.Any())
                        {
                            DataPoint dataPoint = series.Points.FindMaxByValue("Y");
                            if (dataPoint != null && series.Points.Any() && dataPoint.YValues.Any())
                                retValue = Math.Max(retValue, dataPoint.YValues.Max());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return retValue;
        }

        /// <summary>
        /// Always at least one minute earlier than the input: 10:07 gives 10:05, and 10:05 gives
        /// 10:00. Ticks count from year 1, which starts on a whole 5 minutes, so the results line
        /// up with clock marks.
        /// </summary>
        private static DateTime Floor(DateTime dateTime, TimeSpan interval)
        {
            dateTime = dateTime.Subtract(new TimeSpan(0, 0, 1, 0));
            return dateTime.AddTicks(-(dateTime.Ticks % interval.Ticks));
        }

        /// <summary>
        /// Always at least one minute later than the input: 10:03 gives 10:05, and 10:05 gives
        /// 10:10. Together with Floor this leaves a margin at both ends of the axis.
        /// </summary>
        private static DateTime Ceiling(DateTime dateTime, TimeSpan interval)
        {
            dateTime = dateTime.AddMinutes(1);
            var overflow = dateTime.Ticks % interval.Ticks;

            return overflow == 0 ? dateTime : dateTime.AddTicks(interval.Ticks - overflow);
        }

        /// <summary>
        /// Only text with exactly one "/" is split. "120/80" gives "120" and "80", and "120/" gives
        /// "120" and "". "120" or "120/80/1" give two empty strings.
        /// </summary>
        private void GetBPValues(string sText, out string sysVal, out string diaVal)
        {
            sysVal = "";
            diaVal = "";
            if (string.IsNullOrEmpty(sText))
                return;
            string[] values = sText.Split('/');
            if (values.Count() == 2)
            {
                sysVal = values[0].Length > 0 ? values[0] : "";
                diaVal = values[1].Length > 0 ? values[1] : "";
            }
        }

        /// <summary>
        /// Returns DateTime.Now for empty text or text that does not parse, so a failed parse reads
        /// as the current time. A parsed time carries today's date, because the format has no date
        /// part; "13:05" uses "HH:mm".
        /// </summary>
        private DateTime HeaderToTime(string headerText)
        {
            headerText = headerText.Trim();
            DateTime time = DateTime.Now;
            if (!string.IsNullOrEmpty(headerText))
            {
                string format = "HH:mm";
                // Headers such as "1:05 p" get an "m" to make "pm" for the "h:mm tt" format. Any
                // 'a' or 'p' anywhere in the text switches the format.
                if (headerText.Contains("a") || headerText.Contains("p"))
                {
                    headerText += "m";
                    format = "h:mm tt";
                }
                try
                {
                    time = DateTime.ParseExact(headerText, format, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                }
            }
            return time;
        }

        /// <summary>
        /// In anesthetics mode empty, NEW and Total headers fail at once. A parsed header becomes
        /// today's date at that time, as an OLE Automation date; every data point's X comes from
        /// here. bIncSec expects seconds, as in "1:05:30 p". Any failure returns false with 0.
        /// </summary>
        private bool HeaderToTime(string headerText, out double dateTime, bool bIncSec = false)
        {
            headerText = headerText.Trim();
            if (Anesthetics && (string.IsNullOrEmpty(headerText) || headerText.Equals("NEW") || headerText.Equals("Total")))
            {
                dateTime = 0;
                return false;
            }
            if (!string.IsNullOrEmpty(headerText))
            {
                string format = bIncSec ? "HH:mm:ss" : "HH:mm";
                if (headerText.Contains("a") || headerText.Contains("p"))
                {
                    headerText += "m";
                    format = bIncSec ? "h:mm:ss tt" : "h:mm tt";
                }
                DateTime time;
                if (DateTime.TryParseExact(headerText, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out time))
                {
                    dateTime = time.ToOADate();
                    return true;
                }
            }
            dateTime = 0;
            return false;
        }

        /// <summary>
        /// Redraws both controls; PerformLayout makes the grid lay out its columns and rows again
        /// before it repaints.
        /// </summary>
        public void Invalidate()
        {
            m_DataGridView.Invalidate();
            m_DataGridView.PerformLayout();
            m_Chart.Invalidate();
        }

        /// <summary>
        /// Height needed for the column headers, one horizontal scroll bar and the top and bottom
        /// borders, with no data rows.
        /// </summary>
        public int GetIdealGridHeight()
        {
            try
            {
                int height = m_DataGridView.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
                return height + SystemInformation.BorderSize.Height * 2;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return 0;
            }
        }

        public void FlashNewColumn(int col)
        {
        }

        /// <summary>
        /// Does nothing when no column has that header text (negative index).
        /// </summary>
        public void ScrollToCol(string sHeaderText)
        {
            int col = FindColumnByHeaderText(sHeaderText);
            if (col >= 0)
                ScrollToCol(col);
        }

        protected void SetColumnColour(int col, Color colour)
        {
            for (int row = 0; row < m_DataGridView.Rows.Count; row++)
                m_DataGridView[col, row].Style.BackColor = colour;
        }

        public void SetLockedColumnColor(int col)
        {
            m_DataGridView.Columns[col].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// Ends any edit, changes the column's display position, then starts editing row 0 of the
        /// column whose index is dest.
        /// </summary>
        public void MoveColumn(int src, int dest)
        {
            m_DataGridView.EndEdit();
            m_DataGridView.Columns[src].DisplayIndex = dest;
            EditCell = m_DataGridView[dest, 0];
            m_DataGridView.BeginEdit(true);
            m_DataGridView.CurrentCell = EditCell;
        }

        /// <summary>
        /// Columns start read-only. In anesthetics mode a column is writable only when its header
        /// is a time, i.e. not empty, NEW or Total, and its cells use the "n" number format.
        /// Returns the new index, or -1 with m_ErrString set.
        /// </summary>
        public int AddColumn(string sHeaderText, int iColumnSize, bool bScrollToEnd)
        {
            try
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = sHeaderText;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.ReadOnly = true;
                column.Width = iColumnSize;
                column.HeaderCell.Style.BackColor = Color.FromArgb(240, 240, 240);
                if (Anesthetics)
                {
                    column.DefaultCellStyle.Format = "n";
                    column.ReadOnly = string.IsNullOrEmpty(sHeaderText) || sHeaderText.Equals("NEW") || sHeaderText.Equals("Total");
                }
                int idx = m_DataGridView.Columns.Add(column);
                if (bScrollToEnd)
                    ScrollToLastCol();
                return idx;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Removes the column's chart points before the grid column; each series loses the first
        /// point it finds at the column's time. When the column was at or past the axis maximum,
        /// the maximum is recomputed from what is left, and the minimum is pulled down if it would
        /// exceed it. The grid column is removed by base.DeleteColumn even when the chart step
        /// failed.
        /// </summary>
        public void DeleteColumn(int Index)
        {
            if (Anesthetics)
            {
                EditCell = null;
                m_DataGridView.EndEdit();
                ResetColumnsToReadOnly();
            }
            try
            {
                double dXLabel = 0;
                if (HeaderToTime(m_DataGridView.Columns[Index].HeaderText, out dXLabel, false))
                {
                    foreach (Series series in m_Chart.Series)
                    {
                        if (series.Points.Count > 0)
                        {
                            DataPoint point = series.Points.FindByValue(dXLabel, "X");
                            if (point != null)
                            {
                                series.Points.Remove(point);
                            }
                        }
                    }
                    if (m_Chart.Series.Count > 0)
                    {
                        if (Ceiling(DateTime.FromOADate(dXLabel), new TimeSpan(0, 0, 5, 0)).ToOADate() >= m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum)
                        {
                            ResetMaxX();
                        }
                        if (m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum > m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum)
                        {
                            m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
            base.DeleteColumn(Index);
        }

        /// <summary>
        /// Removes the column's chart points like DeleteColumn, but keeps the column and leaves the
        /// axis bounds alone.
        /// </summary>
        public void ClearColumn(int Index)
        {
            if (Anesthetics)
            {
                EditCell = null;
                m_DataGridView.EndEdit();
                ResetColumnsToReadOnly();
            }
            try
            {
                double dXLabel = 0;
                if (HeaderToTime(m_DataGridView.Columns[Index].HeaderText, out dXLabel, false))
                {
                    foreach (Series series in m_Chart.Series)
                    {
                        if (series.Points.Count > 0)
                        {
                            DataPoint point = series.Points.FindByValue(dXLabel, "X");
                            if (point != null)
                            {
                                series.Points.Remove(point);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// The maximum becomes Ceiling of the latest remaining X. With no points maxX stays 0, the
        /// OLE Automation zero date, which gives 00:05 on that day. Empty is then rebuilt to the
        /// new range.
        /// </summary>
        private void ResetMaxX()
        {
            try
            {
                double maxX = 0;
                foreach (Series series in m_Chart.Series)
                {
                    if (series.Name.CompareTo("Empty") != 0)
                    {
                        if (series.Points.Count > 0)
                        {
                            DataPoint point = series.Points.FindMaxByValue("X");
                            if (point != null)
                            {
                                maxX = Math.Max(point.XValue, maxX);
                            }
                        }
                    }
                }
                m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Ceiling(DateTime.FromOADate(maxX), new TimeSpan(0, 0, 5, 0)).ToOADate();
                SetEmptySeries();
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// In anesthetics mode a new header also empties every cell in the column and recomputes
        /// whether it is writable.
        /// </summary>
        public void SetColumnText(int index, string sHeaderText)
        {
            try
            {
                if (!(index < m_DataGridView.Columns.Count))
                    return;
                m_DataGridView.Columns[index].HeaderText = sHeaderText;
                if (Anesthetics)
                {
                    m_DataGridView.Columns[index].ReadOnly = string.IsNullOrEmpty(sHeaderText) || sHeaderText.Equals("NEW") || sHeaderText.Equals("Total");
                    for (int row = 0; row < m_DataGridView.RowCount; row++)
                        m_DataGridView[index, row].Value = null;
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Sets up the column like AddColumn, minus the number format and the scrolling, and
        /// inserts it at iColumn. Returns iColumn, or -1 with m_ErrString set.
        /// </summary>
        public int InsertColumn(string sHeaderText, int iColumn, int iColumnSize)
        {
            try
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = sHeaderText;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.ReadOnly = true;
                column.Width = iColumnSize;
                column.HeaderCell.Style.BackColor = Color.FromArgb(240, 240, 240);
                if (Anesthetics)
                {
                    column.ReadOnly = string.IsNullOrEmpty(sHeaderText) || sHeaderText.Equals("NEW") || sHeaderText.Equals("Total");
                }
                m_DataGridView.Columns.Insert(iColumn, column);
                return iColumn;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return -1;
            }
        }

        /// <summary>
        /// The grid row is added first; failures while creating its series are swallowed, so the
        /// row index is still returned. In anesthetics mode each row gets a RowData entry for the
        /// percentage limit and a series named after its header, in row order, which SetDataPoint
        /// and RemoveDataPoint rely on.
        /// </summary>
        public int AddRow(string sHeaderText, int iRowHeight, bool showLine, bool bPercentage = false)
        {
            try
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = sHeaderText;
                row.HeaderCell.Style.BackColor = Color.FromArgb(240, 240, 240);
                row.Height = iRowHeight;
                int idx = m_DataGridView.Rows.Add(row);
                try
                {
                    if (Anesthetics)
                    {
                        rows.Add(new RowData(bPercentage));
                        CreateSeries(m_Chart.Series, sHeaderText, idx, showLine);
                    }
                    else
                    {
                        CreateVitalsSeries(m_Chart.Series, idx, showLine);
                    }
                }
                catch (Exception)
                {
                }
                return idx;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Row 4 makes both the Sys and Dia series, and row 0 makes the EKG series plus the
        /// EKGMarker series (index 9). Every other row makes one series named by GetSeriesName.
        /// </summary>
        private void CreateVitalsSeries(SeriesCollection seriesCollection, int idx, bool showLine)
        {
            if (idx == 4)
            {
                //BP has a systolic and a diastolic series
                CreateSeries(seriesCollection, GetSeriesName(idx), idx, showLine);
                CreateSeries(seriesCollection, GetSeriesName(7), idx, showLine);
            }
            else
            {
                CreateSeries(seriesCollection, GetSeriesName(idx), idx, showLine);
                if (idx == 0)
                    CreateSeries(seriesCollection, GetSeriesName(9), 9, showLine);
            }
        }

        /// <summary>
        /// Anesthetic series all use the drug color and add a Y-axis label for their row; vitals
        /// series take their row's color. showLine picks a line or a point chart.
        /// </summary>
        private void CreateSeries(SeriesCollection seriesCollection, string seriesName, int idx, bool showLine)
        {
            Series series = new Series(seriesName);
            series.XValueType = ChartValueType.Time;
            series.YValueType = ChartValueType.Double;
            if (Anesthetics)
            {
                series.YValueType = ChartValueType.String;
                m_Chart.ChartAreas["ChartArea1"].AxisY.CustomLabels.Add(CreateCustomLabel(seriesName, idx));
                series.BorderWidth = 3;
                series.Color = GetVitalColor(0);
                series.EmptyPointStyle.Color = Color.Transparent;
            }
            else
            {
                series.Color = GetVitalColor(idx);
            }
            series.ChartType = showLine ? SeriesChartType.Line : SeriesChartType.Point;
            series.EmptyPointStyle.Color = Color.Transparent;
            seriesCollection.Add(series);
        }

        /// <summary>
        /// Each label spans one row height down from the row's top. With plotHeight 229, row 0
        /// covers 229 to 209 and row 1 covers 209 to 189, centered on the Y values 219 and 199 from
        /// CalculateAnestheticsYValue. Tag and tooltip come from the row's column 0 cell, which the
        /// tooltip handler reads back.
        /// </summary>
        private CustomLabel CreateCustomLabel(string seriesName, int idx)
        {
            int plotHeight = GetAxisYPixels();
            string text = LeftJustifyString(seriesName, m_Chart.ChartAreas["ChartArea1"].AxisY.LabelStyle.Font, ANESTHETICDRUGNAMEOFFSET);
            return new CustomLabel()
            {
                FromPosition = plotHeight - idx * ANESTHETICROWHEIGHT,
                ToPosition = plotHeight - (idx * ANESTHETICROWHEIGHT + ANESTHETICROWHEIGHT),
                Text = text,
                RowIndex = 0,
                LabelMark = LabelMarkStyle.None,
                Tag = m_DataGridView[0, idx],
                ToolTip = m_DataGridView[0, idx].ToolTipText
            };
        }

        /// <summary>
        /// Ends any edit, then reports the hit cell to the owner; header areas report -1 indexes. A
        /// left click on a cell of the column whose header picker is open validates the picked time
        /// first. In anesthetics mode a right click on the label columns also puts the selection
        /// back on the last data cell.
        /// </summary>
        protected void dataGridView_MouseDown(object sender, MouseEventArgs eArgs)
        {
            try
            {
                //Return focus to the dialog
                if (!this.m_hParent.Equals(0))
                {
                    m_DataGridView.EndEdit(); //If you don't do this, the dropdown box remains
                    //Send the dataGridView_CellEnter event notice back to the main form
                    if (eArgs.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        System.Windows.Forms.DataGridView.HitTestInfo dataGridViewTestInfo = m_DataGridView.HitTest(eArgs.X, eArgs.Y);
                        if (dataGridViewTestInfo.Type != DataGridViewHitTestType.None && dataGridViewTestInfo.ColumnIndex == DateTimePickerColumn && dataGridViewTestInfo.RowIndex >= 0)
                        {
                            CloseEmbeddedDateTimePicker(0);
                        }
                        Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_LEFTMOUSEDOWN, new IntPtr(dataGridViewTestInfo.ColumnIndex), new IntPtr(dataGridViewTestInfo.RowIndex));
                    }
                    else if (eArgs.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        System.Windows.Forms.DataGridView.HitTestInfo dataGridViewTestInfo = m_DataGridView.HitTest(eArgs.X, eArgs.Y);
                        Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_RIGHTMOUSEDOWN, new IntPtr(dataGridViewTestInfo.ColumnIndex), new IntPtr(dataGridViewTestInfo.RowIndex));
                        if (Anesthetics)
                        {
                            if (dataGridViewTestInfo.ColumnIndex < 2 && CellBeforeStateChange != null)
                            {
                                SetSelectionWithoutEdit(CellBeforeStateChange.ColumnIndex, CellBeforeStateChange.RowIndex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// This EndEdit is the class's own version, which only ends an anesthetic cell edit in
        /// progress. The owner is then told which cell was left.
        /// </summary>
        protected void dataGridView_CellLeave(object sender, DataGridViewCellEventArgs eArgs)
        {
            try
            {
                EndEdit();
                if (!this.m_hParent.Equals(0))
                    Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_CELLLEAVE, new IntPtr(eArgs.ColumnIndex), new IntPtr(eArgs.RowIndex));
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Checks only anesthetic data columns other than Total. Values must be at most 999.99, and
        /// rows marked as percentage must stay under 101, so 100.5 passes and 101 fails. A failure
        /// sets ErrorText, shows a message and returns false. An empty value, or text that does not
        /// parse, passes.
        /// </summary>
        protected bool ValidateCell(int col, int row)
        {
            bool bRet = true;

            if (Anesthetics && col > 1)
            {
                if (m_DataGridView.Columns[col].HeaderText != null && !m_DataGridView.Columns[col].HeaderText.Equals("Total"))
                {
                    if (m_DataGridView.IsCurrentCellInEditMode)
                        m_DataGridView.EndEdit();

                    String strVal = "";

                    if (m_DataGridView[col, row].Value != null)
                    {
                        strVal = m_DataGridView[col, row].Value.ToString();
                    }

                    // Check that the user didn't enter too many/few digits
                    try
                    {
                        double val = 0;

                        // Default waste range = 0 to 999.99
                        if (FindColumnByHeaderText("Waste") == col)
                        {
                            if (!string.IsNullOrEmpty(strVal) && Double.TryParse(strVal, out val) && val > 999.99)
                            {
                                m_DataGridView[col, row].ErrorText = "Too large.";

                                MessageBox.Show("The Waste value entered is not within the allowable range. Valid values are 0 to 999.99", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                bRet = false;
                            }
                            else
                                m_DataGridView[col, row].ErrorText = null;
                        }
                        else // Default range = 0 to 999.99
                        {
                            if (!string.IsNullOrEmpty(strVal) && Double.TryParse(strVal, out val))
                            {
                                if (val > 999.99)
                                {
                                    m_DataGridView[col, row].ErrorText = "Too large.";

                                    MessageBox.Show("The Anesthetic value entered is not within the allowable range. Valid values are 0 to 999.99", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    bRet = false;
                                }
                                else if (row < rows.Count && rows[row].IsPercentage && val >= 101.0)
                                {
                                    m_DataGridView[col, row].ErrorText = "Too large.";
                                    MessageBox.Show("The Anesthetic value entered is not within the allowable range. Valid values are 0 to 100", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    bRet = false;
                                }
                                else
                                {
                                    m_DataGridView[col, row].ErrorText = null;
                                }
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Invalid character entered.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        m_DataGridView[col, row].Value = null;

                        bRet = false;
                    }
                    m_DataGridView.InvalidateCell(col, row);
                }
            }

            return bRet;
        }

        protected void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// In anesthetics mode any scroll hides the picker without validating it and ends the edit.
        /// A horizontal move reports the new pixel offset, with lParam 1 for the anesthetics grid
        /// and 0 for the vitals grid.
        /// </summary>
        protected void dataGridView_Scroll(object sender, ScrollEventArgs eArgs)
        {
            try
            {
                if (Anesthetics)
                {
                    m_DateTimePicker.Visible = false;
                    m_DateTimePicker.Hide();
                    m_DateTimePicker.Validating = false;
                    m_DataGridView.EndEdit();
                    EditCell = null;
                    DateTimePickerColumn = -1;
                }

                if (!this.m_hParent.Equals(0) && eArgs.ScrollOrientation == System.Windows.Forms.ScrollOrientation.HorizontalScroll)
                {
                    if (m_HorizontalScrollPos != eArgs.NewValue)
                    {
                        m_HorizontalScrollPos = eArgs.NewValue;

                        //Sync up the chart position
                        Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_SCROLLCHANGED, new IntPtr(m_HorizontalScrollPos), new IntPtr((Anesthetics) ? 1 : 0));      //0 = Horizontal scroll for grid
                    }
                }
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
            }
        }

        /// <summary>
        /// Sends a cell's tooltip only when the mouse enters a different cell. The coordinates
        /// follow the chart's format [count, col, row], here [2, col, row]. In anesthetics mode the
        /// row header counts as column 0, the drug name cell.
        /// </summary>
        private void dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (m_lastToolCol == e.ColumnIndex && m_lastToolRow == e.RowIndex)
                return;

            int col = e.ColumnIndex;

            if (col < 0 && e.RowIndex >= 0 && Anesthetics) col = 0; //Hover over drug names should produce the EKG Marker drug tooltip

            if (col >= 0 && e.RowIndex >= 0 && !this.m_hParent.Equals(0))
            {
                object val = m_DataGridView[col, e.RowIndex].ToolTipText;
                if (val != null && !String.IsNullOrEmpty(val.ToString()))
                {
                    IntPtr ptxt = (IsUnicode) ? System.Runtime.InteropServices.Marshal.StringToHGlobalUni(val.ToString()) : System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(val.ToString());

                    //Because we want two values, we have to allocate a pointer on the heap for that
                    int[] coords = { 2, col, e.RowIndex };

                    var ptCoords = Marshal.AllocHGlobal(Marshal.SizeOf(coords[0]) * coords.Length);
                    Marshal.Copy(coords, 0, ptCoords, 3); //3 because of the 2 we added
                    try
                    {
                        Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_GETCHARTTOOLTIP, ptxt, ptCoords);
                        
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(ptCoords);
                        Marshal.FreeHGlobal(ptxt);

                    }


                    m_lastToolCol = e.ColumnIndex;
                    m_lastToolRow = e.RowIndex;
                }
            }
        }

        /// <summary>
        /// Resetting the last cell makes the next move send its tooltip again.
        /// </summary>
        private void dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            m_lastToolCol = m_lastToolRow = -1;
            Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_CELLMOUSELEAVE, new IntPtr(e.ColumnIndex), new IntPtr(e.RowIndex));
        }

        /// <summary>
        /// Leaves only time columns writable. Columns 0 and 1, and empty, NEW and Total headers are
        /// read-only. So is a time column when FindColumnByHeaderText returns a different index for
        /// the same text, as with a second "10:15".
        /// </summary>
        private void ResetColumnsToReadOnly()
        {
            for (int i = 0; i < m_DataGridView.ColumnCount; i++)
            {
                bool bReadOnly = (i < 2 || String.IsNullOrEmpty(m_DataGridView.Columns[i].HeaderText) ||
                                  m_DataGridView.Columns[i].HeaderText.Equals("NEW") || m_DataGridView.Columns[i].HeaderText.Equals("Total"));

                if (!bReadOnly)
                {
                    //See if it's a dupe column and is not the original column
                    if (m_DataGridView.Columns[i].HeaderText.Length > 0)
                    {
                        int idx = FindColumnByHeaderText(m_DataGridView.Columns[i].HeaderText);
                        if (idx > 0 && idx != i)
                            bReadOnly = true;
                    }
                }
                m_DataGridView.Columns[i].ReadOnly = bReadOnly;
            }
        }

        /// <summary>
        /// Ctrl+N acts as a click on the NEW header. Ctrl+T opens the picker for the current cell's
        /// column, but only when that column is a time column.
        /// </summary>
        public void ProcessCtrlKey(int key)
        {
            if (Anesthetics)
            {
                if (key == 78) //cntrl n
                {
                    dataGridView_ColumnHeaderMouseClick(this, new DataGridViewCellMouseEventArgs(FindColumnByHeaderText("NEW"), -1, 0, 0,
                        new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0)));
                }
                else if (key == 84) //cntrl t
                {
                    if(m_DataGridView.CurrentCell != null && m_DataGridView.CurrentCell.ColumnIndex >= 2 &&
                        !String.IsNullOrEmpty(m_DataGridView.Columns[m_DataGridView.CurrentCell.ColumnIndex].HeaderText) &&
                        !m_DataGridView.Columns[m_DataGridView.CurrentCell.ColumnIndex].HeaderText.Equals("Total") &&
                        !m_DataGridView.Columns[m_DataGridView.CurrentCell.ColumnIndex].HeaderText.Equals("NEW"))
                    dataGridView_ColumnHeaderMouseClick(this, new DataGridViewCellMouseEventArgs(m_DataGridView.CurrentCell.ColumnIndex, -1, 0, 0,
                        new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0)));
                }
            }
        }

        /// <summary>
        /// Opens the time picker over a header. The header must belong to a time column (index 2 or
        /// more, non-empty, not Total) and must be green, as set by SetHeaderCellColor mode 0.
        /// Restricted ignores the click silently, and the other read-only states show why editing
        /// is blocked. A NEW column starts at the current time; other columns start at their header
        /// time.
        /// </summary>
        private void dataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Anesthetics)
            {
                //Check to see if the appointment is a historical appointment we only want to be able to read the data
                if (ReadOnlyFlag == eReadOnlyFlag.Restricted)
                    return;

                // Can't add medications with no medications in the row
                if (m_DataGridView.Rows.Count == 0)
                {
                    MessageBox.Show(ResourceString.SurgeryDrugsRequired, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // This is an event that flushes out a close event if a new button has been hit
                    if (String.IsNullOrEmpty(m_DataGridView.Columns[e.ColumnIndex].HeaderText))
                        Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_DATETIMEPICKERLOSEFOCUS, new IntPtr(0), new IntPtr(0));
                    if (e.ColumnIndex >= 2 && !string.IsNullOrEmpty(m_DataGridView.Columns[e.ColumnIndex].HeaderText) && !m_DataGridView.Columns[e.ColumnIndex].HeaderText.Equals("Total") && m_DataGridView.Columns[e.ColumnIndex].HeaderCell.Style.ForeColor == Color.Green)
                    {
                        // End the edit on the prev dude
                        m_DataGridView.EndEdit();
                        EditCell = null;
                        if (ReadOnlyFlag == eReadOnlyFlag.Deleted)
                        {
                            MessageBox.Show(ResourceString.ApptPtCaseDeleted, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (ReadOnlyFlag == eReadOnlyFlag.InactiveAppt)
                        {
                            MessageBox.Show(ResourceString.ApptIsInactive, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (ReadOnlyFlag == eReadOnlyFlag.Approved)
                        {
                            MessageBox.Show(ResourceString.AppointmentApproved, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (ReadOnlyFlag == eReadOnlyFlag.NoBMI)
                        {
                            MessageBox.Show(ResourceString.AppointmentHasNoBMI, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        //Make sure we aren't swiping the "Total" Column
                        if (!string.IsNullOrEmpty(m_DataGridView.Columns[e.ColumnIndex + 1].HeaderText) && m_DataGridView.Columns[e.ColumnIndex + 1].HeaderText.Equals("Total"))
                            ScrollToCol(m_DataGridView.ColumnCount - 1);

                        // Columns are reset first; then the picker column is made writable and the
                        // current cell is cleared, so changing ReadOnly does not throw.
                        ResetColumnsToReadOnly();
                        DateTimePickerColumn = e.ColumnIndex;
                        
                        //So we don't throw a cell can't be set is ReadOnly exception
                        m_DataGridView.CurrentCell = null;

                        //Open up the HeaderDateTimePicker control
                        m_DataGridView.Columns[DateTimePickerColumn].ReadOnly = false;
                        // The picker is placed one row height above the first visible row's cell,
                        // which puts it over the column header.
                        System.Drawing.Rectangle r = this.m_DataGridView.GetCellDisplayRectangle(DateTimePickerColumn, this.m_DataGridView.FirstDisplayedScrollingRowIndex, true);

                        m_DateTimePicker.Size = m_DataGridView.Columns[DateTimePickerColumn].HeaderCell.Size;
                        m_DateTimePicker.Location = new System.Drawing.Point(r.X, r.Y - m_DataGridView.Rows[0].Height);
                        m_DateTimePicker.Parent = m_hParent;
                        if (m_DataGridView.Columns[e.ColumnIndex].HeaderText.Equals("NEW"))
                            m_DateTimePicker.Value = DateTime.Now;
                        else
                        {
                            DateTime StartTime = HeaderToTime(m_DataGridView.Columns[e.ColumnIndex].HeaderCell.Value.ToString());
                            m_DateTimePicker.Value = StartTime;
                        }

                        m_DateTimePicker.Visible = true;
                        m_DateTimePicker.Validating = false;
                        m_DateTimePicker.Show();
                        m_DateTimePicker.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Can be called from any thread; off the grid's thread it queues itself there. Indexes
        /// past the end are ignored, and exceptions such as a refused current-cell change are
        /// swallowed.
        /// </summary>
        public void SetSelectionWithoutEdit(int iColIndex, int iRowIndex)
        {
            if (m_DataGridView.InvokeRequired)
            {
                InvokeGridUI(() =>
                {
                    SetSelectionWithoutEdit(iColIndex, iRowIndex);
                });
                return;
            }
            if (!(iColIndex < m_DataGridView.ColumnCount && iRowIndex < m_DataGridView.RowCount))
                return;

            try
            {
                m_DataGridView.CurrentCell = m_DataGridView[iColIndex, iRowIndex];
            }
            catch
            {
            }
        }

        /// <summary>
        /// A row one past the end falls back to the last row: with 5 rows, row 5 becomes 4, while
        /// row 6 is ignored. In anesthetics mode the cell is also recorded as EditCell and the grid
        /// takes focus.
        /// </summary>
        public void SetSelection(int iColIndex, int iRowIndex)
        {
            if (!(iColIndex < m_DataGridView.ColumnCount))
                return;
            if (!(iRowIndex < m_DataGridView.RowCount))
                if (!((iRowIndex = iRowIndex - 1) < m_DataGridView.RowCount))
                    return;

            try
            {
                m_DataGridView.CurrentCell = m_DataGridView[iColIndex, iRowIndex];
                if (Anesthetics)
                {
                    EditCell = m_DataGridView.CurrentCell;
                    m_DataGridView.Focus();
                }
            }
            catch
            {
                if (Anesthetics)
                {
                    EditCell = null;
                    m_DataGridView.EndEdit();
                }
            }
        }

        /// <summary>
        /// Enter starts editing the current cell; Escape hides the picker. Home goes to the first
        /// data cell (column 2, row 0), and Left into column 0 or 1 moves back to column 2. Nothing
        /// happens in vitals mode.
        /// </summary>
        private void dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (Anesthetics)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        if (m_DataGridView.CurrentCell != null)
                        {
                            EditCell = m_DataGridView.CurrentCell;
                            m_DataGridView.BeginEdit(true);
                        }
                        break;
                    case Keys.Escape:
                        m_DateTimePicker.Visible = false;
                        break;
                    case Keys.Home:
                        SetSelectionWithoutEdit(2, 0);
                        break;
                    case Keys.Left:
                        if (m_DataGridView.CurrentCell != null && m_DataGridView.CurrentCell.ColumnIndex < 2)
                            SetSelectionWithoutEdit(2, m_DataGridView.CurrentCell.RowIndex);
                        break;
                }
            }
        }

        // This is called out if you hit a key that needs an edit control
        // Also custom validation (MinMax) should be done here if you want to block spaces etc from the
        // cell itself PLUS USING EVENTS IN A RELEASEUP MANNER CAUSES PROBLEMS WITH FOCUS/EDITING REVERTING
        // and you can't rely on an event being generated in order to trip a calc recheck so call it here
        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (Anesthetics)
            {
                m_DataGridView[m_DataGridView.CurrentCell.ColumnIndex, m_DataGridView.CurrentCell.RowIndex].ErrorText = null;
                m_DataGridView.InvalidateCell(m_DataGridView.CurrentCell.ColumnIndex, m_DataGridView.CurrentCell.RowIndex);  //Updates the Error Display

                TextBox tx = e.Control as TextBox;

                // Six characters are enough for the largest allowed value, "999.99".
                tx.MaxLength = 6;

                // Make sure we don't have multiple copies of the keypress and keyup methods
                tx.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
                tx.KeyUp += new KeyEventHandler(EditingControl_KeyUp);

                tx.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
                tx.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);

                tx.TextChanged -= tx_TextChanged;
                tx.TextChanged += tx_TextChanged;
            }
        }

        /// <summary>
        /// Set when the edit box gets non-empty text; cleared at the end of each edit and by a Yes
        /// in CanClose.
        /// </summary>
        bool m_Modified = false;
        void tx_TextChanged(object sender, EventArgs e)
        {
            TextBox tx = sender as TextBox;
            if (tx != null && !string.IsNullOrEmpty(tx.Text))
            {
                m_Modified = true;
            }
        }

        private void dataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (Anesthetics)
            {
                if (m_DateTimePicker.Visible)
                {
                }
            }
        }

        /// <summary>
        /// While the picker is open no cell may become current, so any selection is dropped at
        /// once.
        /// </summary>
        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (Anesthetics)
            {
                if (m_DateTimePicker.Visible)
                {
                    m_DataGridView.CancelEdit();
                    m_DataGridView.CurrentCell = null;
                }
            }
        }

        /// <summary>
        /// Stores the old value and color, then shows the text in black while it is being edited.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (Anesthetics)
            {
                PreviousCellValue = -1;
                PreviousCellColor = m_DataGridView[e.ColumnIndex, e.RowIndex].Style.ForeColor;
                SetCellColor(e.ColumnIndex, e.RowIndex, System.Drawing.Color.Black);
                object val = m_DataGridView[e.ColumnIndex, e.RowIndex].Value;
                if (val != null && !String.IsNullOrEmpty(val.ToString()))
                {
                    double number = 0;
                    // Text that does not parse leaves number at 0, so PreviousCellValue becomes 0
                    // and not -1, and the cell still counts as having held a value.
                    Double.TryParse(val.ToString(), out number);
                    PreviousCellValue = number;
                }
            }
        }

        /// <summary>
        /// After an anesthetic edit, first asks the owner whether the change is allowed, then
        /// updates or removes the cell's chart point. For time columns it then requests the end
        /// time, validates the value and sends the coordinates and the value in hundredths. Errors
        /// are shown in a message box.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Anesthetics)
                {
                    // Waste column values are not plotted, and they skip both the permission check
                    // and the end-time request.
                    bool bWaste = FindColumnByHeaderText("Waste") == e.ColumnIndex ? true : false;

                    // If we have cleared out cell and this is not waste and we have modified the cell...
                    if (!bWaste)
                    {
                        object val = m_DataGridView[e.ColumnIndex, e.RowIndex].Value;

                        // Counts as changed when the cell now has text, or when it was emptied
                        // after holding a value (PreviousCellValue above -1).
                        if ((val != null && !string.IsNullOrEmpty(val.ToString())) || (val == null && PreviousCellValue > -1.0))
                        {
                            // The owner answers 0 to refuse. The old value is then written back,
                            // with red or coral turning back into the over-max or near-max flag,
                            // or the cell is emptied, and the selection stays on the cell.
                            if ((int)Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_INITIALCELLVALUE, new IntPtr(e.RowIndex), new IntPtr(0)) == 0)
                            {
                                //skip over revert if restricted editing time is not allowed
                                if (PreviousCellValue > -1.0)
                                {
                                    SetCellText(e.ColumnIndex, e.RowIndex, PreviousCellValue.ToString(), false, false, PreviousCellColor.Equals(Color.Red), PreviousCellColor.Equals(Color.Coral), string.Empty, false);
                                }
                                else
                                    m_DataGridView[e.ColumnIndex, e.RowIndex].Value = null;
                                SetSelectionWithoutEdit(e.ColumnIndex, e.RowIndex);
                                m_DataGridView.Focus();
                                return;
                            }
                        }
                    }

                    // Add in a marker to the graph
                    DataGridViewCell cell = m_DataGridView[e.ColumnIndex, e.RowIndex];
                    string sText = "";
                    // Non-waste cells with a value update their point; waste cells and emptied
                    // cells lose theirs.
                    if (!bWaste && cell.Value != null)
                    {
                        sText = cell.Value.ToString();
                        AddSeriesPoint(e.ColumnIndex, e.RowIndex, sText, cell.ToolTipText, cell, DataPointFlags.Normal);
                    }
                    else
                    {
                        // Clear out cell value
                        RemoveDataPoint(cell);
                    }
                    EditCell = null;

                    m_Modified = false;

                    if (e.ColumnIndex > 1)
                    {
                        object val = m_DataGridView[e.ColumnIndex, e.RowIndex].Value;

                        if ((val != null && !string.IsNullOrEmpty(val.ToString())) || (val == null && PreviousCellValue > -1.0))
                        {
                            if (!bWaste)
                            {
                                DateTime StartTime = HeaderToTime(m_DataGridView.Columns[e.ColumnIndex].HeaderCell.Value.ToString());
                                Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_GETENDTIME, new IntPtr(StartTime.Hour), new IntPtr(StartTime.Minute));
                            }
                            SetCellColor(e.ColumnIndex, e.RowIndex, PreviousCellColor);

                            PreviousCellValue = -1;
                            PreviousCellColor = System.Drawing.Color.White;

                            //This is only for anesthetic updates
                            ValidateCell(e.ColumnIndex, e.RowIndex);

                            // The coordinates are [col, row, 1 if the edit was ended by Enter,
                            // else 0]; the buffer stays in m_point until the next send or the
                            // finalizer.
                            int[] coords = { e.ColumnIndex, e.RowIndex, System.Convert.ToInt32(EndEditByEnterKey) };
                            EndEditByEnterKey = false;
                            if ((int)m_point != 0) Marshal.FreeHGlobal(m_point);
                            m_point = Marshal.AllocHGlobal(Marshal.SizeOf(coords[0]) * coords.Length);
                            Marshal.Copy(coords, 0, m_point, 3); //3 because of added last element 
                            // The value is sent in hundredths: "12.5" sends 1250, text that does
                            // not parse sends 0, and an emptied cell sends -1.
                            double number = -1;
                            if (val != null)
                            {
                                if (Double.TryParse(val.ToString(), out number))
                                    number *= 100; //We have to convert to percentage
                                else
                                    number = 0;
                            }

                            int iVal = System.Convert.ToInt32(number);    //0.00-100.00 = 0-10000
                            Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_VALIDATECELL, new IntPtr(iVal), m_point);
                        }
                        else
                            Win32Wrapper.SendMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_VALIDATECELL, new IntPtr(0), new IntPtr(0));
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Picks the series at the row's index, so it depends on series order matching row order,
        /// and removes the first point tagged with the cell.
        /// </summary>
        private void RemoveDataPoint(DataGridViewCell cell)
        {
            Series series = m_Chart.Series[cell.RowIndex];
            if (series.Points.Any(p => p.Tag == cell))
            {
                DataPoint point = series.Points.First(p => p.Tag == cell);
                series.Points.Remove(point);
                scaleAdjusted = false;
            }
        }

        /// <summary>
        /// The flag is set before EndEdit, so CellEndEdit sees it in the same call.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (Anesthetics)
            {
                if (e.KeyCode == Keys.Return)
                {
                    EndEditByEnterKey = true;
                    m_DataGridView.EndEdit();
                }
            }
        }

        /// <summary>
        /// Only digits, "." and Backspace reach the box, so letters and the minus sign are dropped.
        /// char.IsNumber also lets through other Unicode number characters.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Anesthetics)
            {
                if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            var g = sender;
        }

        private void dataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Registers vitals icons for Normal combined with every mix of Artifact, Error and
        /// OverMax. Shifting i = 0 to 7 one bit past Normal gives the values 1, 3, 5 ... 15. It
        /// also adds the plain EKG, second EKG and marker icons. Images from an earlier set are
        /// cleared first.
        /// </summary>
        private void AddIcons(IconSize iconSize)
        {
            m_Chart.Images.Clear();
            int[] ar = Enumerable.Range(0, 8).ToArray();
            foreach (int i in ar)
                AddExtraImages(iconSize, (DataPointFlags)(1 << 0 | i << 1));
            NamedImage namedEKG = new NamedImage(DataPointFlags.Normal.ToString() + GetSeriesName(0), BuildImage(ResourceResx.EKG_Icon, DataPointFlags.Normal, 0));
            m_Chart.Images.Add(namedEKG);
            NamedImage namedEKG2 = new NamedImage(DataPointFlags.Normal.ToString() + GetSeriesName(8), BuildImage(ResourceResx.EKG_Icon2, DataPointFlags.Normal, 8));
            m_Chart.Images.Add(namedEKG2);
            NamedImage namedEKGMarker = new NamedImage(DataPointFlags.Normal.ToString() + GetSeriesName(9), BuildImage(ResourceResx.EKGMarker, DataPointFlags.Normal, 9));
            m_Chart.Images.Add(namedEKGMarker);
        }

        /// <summary>
        /// i = 0 to 15 covers every mix of the four flags with Normal (odd values 1 to 31), all
        /// under the series name "Drug".
        /// </summary>
        private void AddAnestheticsIcons(IconSize iconSize)
        {
            m_Chart.Images.Clear();
            int[] ar = Enumerable.Range(0, 16).ToArray();
            foreach (int i in ar)
                AddAnestheticsImages(iconSize, (DataPointFlags)(1 << 0 | i << 1));
        }

        /// <summary>
        /// One image per vitals series (indexes 1 to 7) for the given flags, from the bitmap set
        /// chosen by iconSize.
        /// </summary>
        private void AddExtraImages(IconSize iconSize, DataPointFlags dataPointFlags)
        {
            string dataPointFlagName = dataPointFlags.ToString();
            switch (iconSize)
            {
                case IconSize.Small:
                    {
                        NamedImage namedHR = new NamedImage(dataPointFlagName + GetSeriesName(1), BuildImage(ResourceResx.HR_Icon_Small, dataPointFlags, 1));
                        m_Chart.Images.Add(namedHR);
                        NamedImage namedTemp = new NamedImage(dataPointFlagName + GetSeriesName(2), BuildImage(ResourceResx.Temp_Icon_Small, dataPointFlags, 2));
                        m_Chart.Images.Add(namedTemp);
                        NamedImage namedRR = new NamedImage(dataPointFlagName + GetSeriesName(3), BuildImage(ResourceResx.RR_Icon_Small, dataPointFlags, 3));
                        m_Chart.Images.Add(namedRR);
                        NamedImage namedSys = new NamedImage(dataPointFlagName + GetSeriesName(4), BuildImage(ResourceResx.BP_Sys_Icon_Small, dataPointFlags, 4));
                        m_Chart.Images.Add(namedSys);
                        NamedImage namedSPO2 = new NamedImage(dataPointFlagName + GetSeriesName(5), BuildImage(ResourceResx.O2sat_Icon_Small, dataPointFlags, 5));
                        m_Chart.Images.Add(namedSPO2);
                        NamedImage namedCO2 = new NamedImage(dataPointFlagName + GetSeriesName(6), BuildImage(ResourceResx.CO2_Icon_Small, dataPointFlags, 6));
                        m_Chart.Images.Add(namedCO2);
                        NamedImage namedDia = new NamedImage(dataPointFlagName + GetSeriesName(7), BuildImage(ResourceResx.BP_Dia_Icon_Small, dataPointFlags, 7));
                        m_Chart.Images.Add(namedDia);
                    }
                    break;
                case IconSize.Medium:
                    {
                        NamedImage namedHR = new NamedImage(dataPointFlagName + GetSeriesName(1), BuildImage(ResourceResx.HR_Icon_Medium, dataPointFlags, 1));
                        m_Chart.Images.Add(namedHR);
                        NamedImage namedTemp = new NamedImage(dataPointFlagName + GetSeriesName(2), BuildImage(ResourceResx.Temp_Icon_Medium, dataPointFlags, 2));
                        m_Chart.Images.Add(namedTemp);
                        NamedImage namedRR = new NamedImage(dataPointFlagName + GetSeriesName(3), BuildImage(ResourceResx.RR_Icon_Medium, dataPointFlags, 3));
                        m_Chart.Images.Add(namedRR);
                        NamedImage namedSys = new NamedImage(dataPointFlagName + GetSeriesName(4), BuildImage(ResourceResx.BP_Sys_Icon_Medium, dataPointFlags, 4));
                        m_Chart.Images.Add(namedSys);
                        NamedImage namedSPO2 = new NamedImage(dataPointFlagName + GetSeriesName(5), BuildImage(ResourceResx.O2sat_Icon_Medium, dataPointFlags, 5));
                        m_Chart.Images.Add(namedSPO2);
                        NamedImage namedCO2 = new NamedImage(dataPointFlagName + GetSeriesName(6), BuildImage(ResourceResx.CO2_Icon_Medium, dataPointFlags, 6));
                        m_Chart.Images.Add(namedCO2);
                        NamedImage namedDia = new NamedImage(dataPointFlagName + GetSeriesName(7), BuildImage(ResourceResx.BP_Dia_Icon_Medium, dataPointFlags, 7));
                        m_Chart.Images.Add(namedDia);
                    }
                    break;
                case IconSize.Large:
                    {
                        NamedImage namedHR = new NamedImage(dataPointFlagName + GetSeriesName(1), BuildImage(ResourceResx.HR_Icon_Medium, dataPointFlags, 1));
                        m_Chart.Images.Add(namedHR);
                        NamedImage namedTemp = new NamedImage(dataPointFlagName + GetSeriesName(2), BuildImage(ResourceResx.Temp_Icon_Medium, dataPointFlags, 2));
                        m_Chart.Images.Add(namedTemp);
                        NamedImage namedRR = new NamedImage(dataPointFlagName + GetSeriesName(3), BuildImage(ResourceResx.RR_Icon_Medium, dataPointFlags, 3));
                        m_Chart.Images.Add(namedRR);
                        NamedImage namedSys = new NamedImage(dataPointFlagName + GetSeriesName(4), BuildImage(ResourceResx.BP_Sys_Icon_Medium, dataPointFlags, 4));
                        m_Chart.Images.Add(namedSys);
                        NamedImage namedSPO2 = new NamedImage(dataPointFlagName + GetSeriesName(5), BuildImage(ResourceResx.O2sat_Icon_Medium, dataPointFlags, 5));
                        m_Chart.Images.Add(namedSPO2);
                        NamedImage namedCO2 = new NamedImage(dataPointFlagName + GetSeriesName(6), BuildImage(ResourceResx.CO2_Icon_Medium, dataPointFlags, 6));
                        m_Chart.Images.Add(namedCO2);
                        NamedImage namedDia = new NamedImage(dataPointFlagName + GetSeriesName(7), BuildImage(ResourceResx.BP_Dia_Icon_Medium, dataPointFlags, 7));
                        m_Chart.Images.Add(namedDia);
                    }
                    break;
            }
        }

        /// <summary>
        /// Every size uses the same 20x20 drug bitmap; BuildImage gets index 1, so the circle is
        /// never shifted as it is for Dia.
        /// </summary>
        private void AddAnestheticsImages(IconSize iconSize, DataPointFlags dataPointFlags)
        {
            string dataPointFlagName = dataPointFlags.ToString();
            switch (iconSize)
            {
                case IconSize.Small:
                case IconSize.Medium:
                case IconSize.Large:
                    {
                        //Vertical line hit testing consists of a set of these plotted on the vertical line
                        NamedImage namedHR = new NamedImage(dataPointFlagName + GetSeriesName(0), BuildImage(ResourceResx.Drug_20x20, dataPointFlags, 1));
                        m_Chart.Images.Add(namedHR);
                    }
                    break;
            }
        }

        /// <summary>
        /// Normal on its own returns the bitmap unchanged. Otherwise the fill comes from OverMax
        /// (pink) or NearMax (light salmon), and the ring color is chosen in priority order: Error
        /// red, Artifact black, OverMax red, NearMax orange. Normal with Artifact and OverMax gives
        /// a pink fill with a black ring.
        /// </summary>
        private Image BuildImage(Bitmap hrIcon, DataPointFlags dataPointFlags, int imgIdx)
        {
            if (dataPointFlags == DataPointFlags.Normal)
                return hrIcon;
            else
            {
                Image imgRet = hrIcon;
                Color color = Color.Empty;
                Color fillColor = (dataPointFlags & DataPointFlags.OverMax)  != 0 ? Color.FromArgb(255, 225, 232) :
                                  (dataPointFlags & DataPointFlags.NearMax)  != 0 ? Color.LightSalmon :
                                  Color.Empty;
                if ((dataPointFlags & DataPointFlags.Error) != 0) color = Color.Red;
                else if ((dataPointFlags & DataPointFlags.Artifact) != 0) color = Color.Black;
                else if ((dataPointFlags & DataPointFlags.OverMax) != 0) color = Color.Red;
                else if ((dataPointFlags & DataPointFlags.NearMax) != 0) color = Color.Orange;

                if (!color.IsEmpty)
                    imgRet = PaintLayerImage(hrIcon, imgIdx, color, fillColor, 1);

                return imgRet;
            }
        }

        /// <summary>
        /// Draws onto a new bitmap of the same size: the filled circle with alpha Transparency,
        /// then the icon on top, then a 2-pixel ring. The circle's diameter is the width minus
        /// twice the offset, so a 20-wide icon with offset 1 gets an 18-pixel circle at (1, 1). For
        /// Dia (index 7) the circle moves down: a 12-wide, 30-tall icon gives y = 15 - 4 + 1 = 12.
        /// </summary>
        private Bitmap PaintLayerImage(Bitmap hrIcon, int imgIdx, Color color, Color fillColor, int offset = 0)
        {
            Bitmap bmp = hrIcon;
            int x = offset;
            int y = imgIdx == 7 ? bmp.Height / 2 - bmp.Width / 3 + offset : 0 + offset;
            int h = bmp.Width - offset * 2;

            Bitmap hrErrIcon = new Bitmap(bmp.Width, bmp.Height);
            Graphics g = Graphics.FromImage(hrErrIcon);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (!fillColor.IsEmpty)
            {
                SolidBrush myBrush = new SolidBrush(Color.FromArgb(Transparency, fillColor));
                g.FillEllipse(myBrush, x, y, h, h);
            }
            g.DrawImage(bmp, 0, 0);
            g.DrawEllipse(new Pen(color, 2), x, y, h, h);

            return hrErrIcon;
        }

        /// <summary>
        /// Keeps the earlier stored position when no cell is current.
        /// </summary>
        public void StoreCurrentCell()
        {
            if (m_DataGridView.CurrentCell != null)
            {
                StoredCellColumn = m_DataGridView.CurrentCell.ColumnIndex;
                StoredCellRow = m_DataGridView.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// Can be called from any thread. After selecting the stored cell it posts the grid's
        /// scroll offset, so the owner can line the chart up with it.
        /// </summary>
        public void RestoreCurrentCell()
        {
            if (m_DataGridView.InvokeRequired)
            {
                InvokeGridUI(() =>
                {
                    RestoreCurrentCell();
                });
                return;
            }

            if (!(StoredCellColumn < m_DataGridView.ColumnCount && StoredCellRow < m_DataGridView.RowCount))
                return;

            SetSelectionWithoutEdit(StoredCellColumn, StoredCellRow);
            m_DataGridView.Focus();

            //Sync up the chart position
            Win32Wrapper.PostMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_SCROLLCHANGED, new IntPtr(GetDisplayScrollPos()), new IntPtr((Anesthetics) ? 1 : 0));      //0 = Horizontal scroll for grid
        }

        private string LeftJustifyString(string source, Font font, int maxWidth)
        {
            string retval = "";

            retval = source;

            return retval;
        }


        /// <summary>
        /// Scrolls the grid to the column with exactly that header text, then the chart to that
        /// time; a time that does not parse does nothing.
        /// </summary>
        public void ScrollToTime(string StartTime)
        {
            try
            {
                double dXLabel = 0;
                if (HeaderToTime(StartTime, out dXLabel, false))
                {
                    ScrollToCol(StartTime);

                    //Zoom out chart view so that centered view is within the bounds of the start and end time
                    DateTime dt = DateTime.FromOADate(dXLabel);

                    ScrollToDateTime(dt);
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Positions the chart around dt within the data range. Early exits leave the owner
        /// uninformed; only the centered case sends the new position.
        /// </summary>
        public void ScrollToDateTime(DateTime dt)
        {
            try
            {
                m_scrollerPos = -1;
                if (!ChartHasDataPoints())
                    return;

                double MinValue = GetFirstXValue(m_dMinDatTime);
                double MaxValue = GetLastXValue(m_dMaxDatTime);
                DateTime dtMin = DateTime.FromOADate(MinValue);
                DateTime dtMax = DateTime.FromOADate(MaxValue);
                // When dt is before the data, the view starts at the first data time. When the
                // whole range fits in one view, nothing moves.
                if (dt < dtMin || dtMin.AddMinutes(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size) > dtMax)
                {
                    if (dt < dtMin)
                    {
                        m_scrollerPos = dtMin.ToOADate();
                        m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dtMin.ToOADate();
                    }
                    return;
                }

                // When dt is after the data, the view ends at the last data time. When dt only
                // falls inside the last window, nothing moves.
                if (dt > dtMax || dtMax.AddMinutes(-m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size) < dt)
                {
                    if (dt > dtMax)
                    {
                        DateTime dv = dtMax.AddMinutes(-m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size);
                        m_scrollerPos = dv.ToOADate();
                        m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dv.ToOADate();
                    }
                    return;
                }

                // Otherwise dt is centered: with data from 08:00 to 12:00 and a 60-minute view,
                // 10:00 gives a start of 09:30. m_scrollerPos lets the next Customize pass apply
                // the same position after rescaling.
                DateTime Pos = dt.AddMinutes(-(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size / 2));
                if (Pos < dtMin)
                    Pos = dtMin;
                m_scrollerPos = Pos.ToOADate();
                m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Pos.ToOADate();
                syncChartScroller();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region Anesthetics Weirdness

        #region Enums/Classes

        /// <summary>
        /// One entry per anesthetic row, in grid row order; IsPercentage makes ValidateCell reject
        /// values of 101 and above.
        /// </summary>
        private class RowData
        {
            public bool IsPercentage { get; set; }
            public RowData(bool IsPercentage_in = false)
            {
                IsPercentage = IsPercentage_in;
            }
        }

        /// <summary>
        /// Times are OLE Automation dates. Duration is only computed in SetEndTime, so StartTime
        /// has to be set before the end time.
        /// </summary>
        private class Stage
        {
            private double duration;
            public double StartTime { get; set; }
            public double EndTime { get; set; }
            public string Description { get; set; }
            public System.Drawing.Color StageColor { get; set; }
            public string StageName { get; set; }
            public double Duration()
            {
                return duration;
            }
            /// <summary>
            /// 10:00 to 10:45 gives 45 minutes; an end before the start gives 0.
            /// </summary>
            public void SetEndTime(double endTime)
            {
                EndTime = endTime;
                duration = Math.Max(DateTime.FromOADate(EndTime).Subtract(DateTime.FromOADate(StartTime)).TotalMinutes, 0);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds every drug-row label and moves each point's Y to its row's position for the
        /// current plot height, then resets the Y bounds; errors are rethrown.
        /// </summary>
        private void UpdateSeriesValues()
        {
            try
            {
                m_Chart.ChartAreas["ChartArea1"].AxisY.CustomLabels.Clear();
                foreach (Series series in m_Chart.Series.Where(s => (s.Name != "Empty")))
                {
                    int idx = m_Chart.Series.IndexOf(series);
                    m_Chart.ChartAreas["ChartArea1"].AxisY.CustomLabels.Add(CreateCustomLabel(series.Name, idx));
                    UpdateSeriesYValues(series.Points, idx);
                }
                m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum = GetAxisYPixels() + ANESTHETICSTAGENAMEOFFSET;
                m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = GetMinYValue();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void UpdateSeriesYValues(DataPointCollection points, int seriesIndex)
        {
            double newYValue = CalculateAnestheticsYValue(seriesIndex);
            foreach (DataPoint point in points)
            {
                point.SetValueY(newYValue);
            }
        }

        /// <summary>
        /// Plot height in pixels minus the stage band: a 300-pixel chart with an 83% plot gives
        /// 249, so 229. Position.Height is 100 from InitChart.
        /// </summary>
        private int GetAxisYPixels()
        {
            float axisYPixels = ((int)(m_Chart.Size.Height * m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height) / m_Chart.ChartAreas["ChartArea1"].Position.Height);
            return (int)axisYPixels - ANESTHETICSTAGENAMEOFFSET;
        }

        /// <summary>
        /// Row center: plotHeight - (row * 20 + 10), so with 229 row 0 sits at 219 and row 2 at
        /// 179. As a side effect it lowers the Y minimum when one is set.
        /// </summary>
        private double CalculateAnestheticsYValue(int iRowIndex)
        {
            //Calculate max number of drugs that will fit on the Y Axis and allocate enough rows to cover
            float plotHeight = GetAxisYPixels(); //the Y Axis does not want the Stages text
            double val = plotHeight - (iRowIndex * ANESTHETICROWHEIGHT + ANESTHETICROWHEIGHT / 2);
            if(!double.IsNaN(m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum))
                m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = GetMinYValue(val); //Don't want to let the Y value go below the bottom of the chart or the drugs will disappear
            return val;
        }

        /// <summary>
        /// Lowest Y of any non-Empty point minus one row height, never above defaultVal, then
        /// snapped to 0 when the rows fit.
        /// </summary>
        private double GetMinYValue(double defaultVal = 0)
        {
            double retValue = defaultVal;
            try
            {
                if (m_Chart.Series.Any())
                {
                    foreach (Series series in m_Chart.Series.Where(s => s.Name != "Empty"))
                    {
                        if (series.Points.Any())
                        {
                            DataPoint dataPoint = series.Points.FindMinByValue("Y");
                            if (dataPoint != null && series.Points.Any() && dataPoint.YValues.Any())
                                retValue = Math.Min(retValue, dataPoint.YValues.Min() - ANESTHETICROWHEIGHT);
                        }
                    }
                    AdjustAxisYMinimumForScroller(ref retValue);
                }
            }
            catch (Exception ex)
            {
            }
            return retValue;
        }

        #endregion

        /// <summary>
        /// Maps a row or series index to the name used for series and image keys. Index 0 is "EKG"
        /// in vitals mode and "Drug" in anesthetics mode. Indexes outside 0 to 9 give an empty
        /// name.
        /// </summary>
        private string GetSeriesName(int idx)
        {
            string name = "";
            switch (idx)
            {
                case 0:
                    if (!Anesthetics)
                        name = "EKG";
                    else
                        name = "Drug";
                    break;
                case 1:
                    name = "HR";
                    break;
                case 2:
                    name = "Temp";
                    break;
                case 3:
                    name = "RR";
                    break;
                case 4:
                    name = "Sys";
                    break;
                case 5:
                    name = "SPO2";
                    break;
                case 6:
                    name = "ECO2";
                    break;
                case 7:
                    name = "Dia";
                    break;
                case 8:
                    name = "EKG2";
                    break;
                case 9:
                    name = "EKGMarker";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Colors by vitals index; anesthetic series all use index 0.
        /// </summary>
        private Color GetVitalColor(int idx)
        {
            string color = "#000000";
            switch (idx)
            {
                case 0: //EKG
                    color = "#3869B1";
                    break;
                case 1: //HR
                    color = "#994106";
                    break;
                case 2: //Temp
                    color = "#e98a15";
                    break;
                case 3: //RR
                    color = "#3869b1";
                    break;
                case 4: //Sys
                    color = "#bb54aa";
                    break;
                case 5: //SPO2
                    color = "#000000";
                    break;
                case 6: //CO2
                    color = "#00c800";
                    break;
                default:
                    color = "000000";
                    break;
            }
            return ColorTranslator.FromHtml(color);
        }

        public void SetRowHeadersWidth(int width)
        {
            m_DataGridView.RowHeadersWidth = width;
            Invalidate();
        }

        public int Height()
        {
            return m_DataGridView.Size.Height;
        }

        public int ColumnCount()
        {
            return m_DataGridView.Columns.Count;
        }

        /// <summary>
        /// Ends an edit only in anesthetics mode, and only when a cell is actually in edit mode.
        /// </summary>
        public void EndEdit()
        {
            if (Anesthetics)
            {
                if (m_DataGridView.IsCurrentCellInEditMode)
                    m_DataGridView.EndEdit();
            }
        }

        /// <summary>
        /// Clears per-row data, rows and columns. In anesthetics mode it also closes the picker,
        /// drops edit state and lifts read-only mode. It then clears the chart through ResetChart.
        /// Errors are rethrown.
        /// </summary>
        public void Reset()
        {
            try
            {
                rows.Clear();
                m_DataGridView.Rows.Clear();
                m_DataGridView.Columns.Clear();
                // Anesthetic Reset
                if (Anesthetics)
                {
                    m_DateTimePicker.Visible = false;
                    m_DateTimePicker.Hide();
                    m_DateTimePicker.Validating = false;
                    m_DataGridView.EndEdit();
                    EditCell = null;

                    DateTimePickerColumn = -1;
                    PreviousCellValue = -1;
                    PreviousCellColor = System.Drawing.Color.White;
                    ReadOnlyFlag = eReadOnlyFlag.NA;
                    m_DataGridView.ReadOnly = false;
                }

                ResetChart();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Setting NaN puts axis bounds, view position and view sizes back on automatic, which the
        /// NaN checks elsewhere read as "not yet set". It also clears stages, the external range,
        /// the end entry and every series, including Empty. isInit goes back to false so the next
        /// point pins the Y minimum to 0 again.
        /// </summary>
        private void ResetChart()
        {
            if (Anesthetics)
                m_Chart.ChartAreas["ChartArea1"].AxisY.CustomLabels.Clear();
            isInit = false;
            scaleAdjusted = false;
            stages.Clear();
            m_dMinDatTime = 0;
            m_dMaxDatTime = 0;
            hasEndStages = false;
            stagesChanged = true; 
            try
            {
                foreach (Series series in m_Chart.Series)
                {
                    series.Points.Clear();
                }
                m_Chart.Series.Clear();
                m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;
                m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;               
                m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = double.NaN;
                m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.MinSize = double.NaN;
                m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = double.NaN;

                m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = Double.NaN;
                m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = Double.NaN;
                m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Double.NaN;
                m_scrollerPos = -1;
                m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize = Double.NaN;
                m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size = Double.NaN;

                m_Chart.ChartAreas["ChartArea1"].CursorX.Position = double.NaN;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void SetTopLeftHeaderCell(String value)
        {
            m_DataGridView.TopLeftHeaderCell.Value = value;
            m_DataGridView.TopLeftHeaderCell.Style.BackColor = Color.FromArgb(240, 240, 240);
        }

        public bool SetCellBackColor(int iColIndex, int iRowIndex, Color BackColor)
        {
            try
            {
                m_DataGridView[iColIndex, iRowIndex].Style.BackColor = BackColor;
                m_DataGridView.InvalidateCell(m_DataGridView[iColIndex, iRowIndex]);
                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Mode 0 (green) marks a header the picker may open, 1 is black and 2 purple. Any other
        /// mode sets an empty color, so the header uses its inherited fore color. An index past the
        /// end returns true without changing anything.
        /// </summary>
        public bool SetHeaderCellColor(int iColIndex, int mode)
        {
            if (!(iColIndex < m_DataGridView.ColumnCount))
                return true;
            try
            {
                if (iColIndex < m_DataGridView.Columns.Count)
                {
                    Color clr = new Color();
                    if (mode == 0) clr = Color.Green; //New
                    else if (mode == 1) clr = Color.Black; //Edit
                    else if (mode == 2) clr = Color.Purple; //Delete

                    m_DataGridView.Columns[iColIndex].HeaderCell.Style.ForeColor = clr;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

        public bool SetFrozenColumn(int iColIndex, bool bFrozen)
        {
            try
            {
                m_DataGridView.Columns[iColIndex].Frozen = bFrozen;
                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

        public bool SetCellReadOnly(int iColIndex, int iRowIndex, bool bReadOnly)
        {
            try
            {
                m_DataGridView[iColIndex, iRowIndex].ReadOnly = bReadOnly;
                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// For any read-only state other than NA, grid-level read-only is lifted and every column
        /// is made read-only. The waste column is then made writable unless the state is
        /// Restricted. A waste column at index 0 is not handled. Returns true for NA as well.
        /// </summary>
        public bool RevertWasteColumnReadOnly()
        {
            try
            {
                if (this.ReadOnlyFlag != 0)    // aka eReadOnlyFlag.NA
                {
                    //ReadOnly should be done only for the Waste Column
                    m_DataGridView.ReadOnly = false;
                    for (int i = 0; i < m_DataGridView.ColumnCount; i++)
                        m_DataGridView.Columns[i].ReadOnly = true;
                    int iWasteCol = FindColumnByHeaderText("Waste");
                    if (iWasteCol > 0)
                        m_DataGridView.Columns[iWasteCol].ReadOnly = (ReadOnlyFlag == eReadOnlyFlag.Restricted);
                }
                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Resets only a cell whose font is this class's bold font, so fonts set elsewhere are
        /// kept.
        /// </summary>
        public bool SetCellBold(int iColIndex, int iRowIndex, bool bBold)
        {
            try
            {
                if (bBold)
                    m_DataGridView[iColIndex, iRowIndex].Style.Font = m_BoldFont;
                else
                {
                    if (m_DataGridView[iColIndex, iRowIndex].Style.Font == m_BoldFont)
                        m_DataGridView[iColIndex, iRowIndex].Style.Font = m_RegFont;
                }
                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
            
        }

        /// <summary>
        /// Skips trailing columns with empty headers and scrolls to the last one that has text.
        /// </summary>
        public bool ScrollToLastCol()
        {
            int idx = m_DataGridView.Columns.Count - 1;
            while (string.IsNullOrEmpty(m_DataGridView.Columns[idx].HeaderText))
            {
                --idx;
            }
            return ScrollToCol(idx);
        }

        public bool SetFirstDisplayScrollCol(int col)
        {
            m_DataGridView.FirstDisplayedScrollingColumnIndex = col;
            return true;
        }

        public bool SetDisplayScrollPos(int pos)
        {
            m_DataGridView.HorizontalScrollingOffset = pos;
            return true;
        }
        public int GetDisplayScrollPos()
        {
            return m_DataGridView.HorizontalScrollingOffset;
        }

        /// <summary>
        /// Does nothing when the chart has no data; returns true either way.
        /// </summary>
        public bool SetChartDisplayScrollPos(double dpos)
        {
            if (!ChartHasDataPoints())
                return true;
            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dpos;
            return true;
        }
        public double GetChartDisplayScrollPos()
        {
            if (!ChartHasDataPoints())
                return 0;
            return m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position;
        }

        /// <summary>
        /// In anesthetics mode, true while the header picker is visible or a cell is being edited;
        /// always false in vitals mode.
        /// </summary>
        public bool IsInEditMode()
        {
            if (Anesthetics)
                return m_DateTimePicker.Visible || m_DataGridView.IsCurrentCellInEditMode;
            return false;
        }

        /// <summary>
        /// Reads the Visible state of the grid's first vertical scroll bar control.
        /// </summary>
        public bool IsVScrollVisible()
        {
            if (m_DataGridView != null)
            {
                if (m_DataGridView.Controls.OfType<VScrollBar>().First() != null)
                {
                    return m_DataGridView.Controls.OfType<VScrollBar>().First().Visible;
                }
            }
            return false;
        }

        /// <summary>
        /// Needs at least one row. It makes row 0 of the column current, then scrolls the chart to
        /// the column's time, or to the right end of the data when the header is not a time.
        /// Finally it sets the first displayed column and posts the grid offset, so the owner can
        /// line the chart up with it.
        /// </summary>
        public bool ScrollToCol(int col)
        {
            try
            {
                if (!(m_DataGridView != null && col < m_DataGridView.ColumnCount) || m_DataGridView.RowCount < 1)
                    return false;

                m_DataGridView.CurrentCell = m_DataGridView[col, 0];
                double dXLabel = 0;
                if (HeaderToTime(m_DataGridView.Columns[col].HeaderText, out dXLabel, false))
                {

                    AdjustHScrollPosition(dXLabel);
                    m_Chart.Invalidate();
                }
                else
                {
                    AdjustHScrollPosition(GetLastXValue(dXLabel));
                    m_Chart.Invalidate();
                }

                //ScrollToCol seems to restart the grid view at the left hand side of the screen somehow
                //So we have to decrement the col for it to put the header we want in the correct place
                col--;
                if (col < 0) col = 0;
                m_DataGridView.FirstDisplayedScrollingColumnIndex = col;

                //Sync up the chart position
                Win32Wrapper.PostMessage(this.m_hParent, (int)Win32Wrapper.UMessages.WM_FRMGSETDEDIT_SCROLLCHANGED, new IntPtr(GetDisplayScrollPos()), new IntPtr((Anesthetics) ? 1 : 0));      //0 = Horizontal scroll for grid

                return true;
            }
            catch (Exception ex)
            {
                m_ErrString = ex.ToString();
                return false;
            }
        }

    }
}
