using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System;
using System.Globalization;
using NordeTo;

namespace Pelnomex.Controls
{
public partial class DataGridViewEKG : DataGridView
{

   protected Chart m_Chart = null;
   // Used to track the horizontal position of the EKG chart
   // when it is scrolled into position
   double m_ChartHorizontalPos = 0;
   private bool timeis24h = false;
   private double m_dScaleAdjust = 400;
   private double m_dChartScale = 2;

   protected bool TimeIs24h { get => timeis24h; set => timeis24h = value; }

   public void Set24TimeFormat(bool is24)
	{
		TimeIs24h = is24;
	}

  public void SetEKGChartScale(double dScale)
  {
     m_dChartScale = dScale;
  }

   private bool scaleAdjusted = false;

   public DataGridViewEKG(int nTransparency) : base()
   {
   }

   ~DataGridViewEKG()
   {
   }
   public void Init()
   {
      try
      {
         if (m_Chart == null)
         {
            m_Chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            ((System.ComponentModel.ISupportInitialize)(m_Chart)).BeginInit();
            InitChart(chartArea1);
            m_Chart.ChartAreas.Add(chartArea1);
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Black;
            series1.Legend = "Legend1";
            series1.Name = "EKG";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            m_Chart.Series.Add(series1);
            // chart1
            m_Chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            m_Chart.MaximumSize = new System.Drawing.Size(4000, 200);
            m_Chart.Name = "chart1";
            m_Chart.TabIndex = 1;
            m_Chart.Text = "chart1";
            m_Chart.Location = new System.Drawing.Point(0, 0);
            m_Chart.Size = new System.Drawing.Size(2000, 200);
            m_Chart.BackColor = System.Drawing.SystemColors.ButtonFace;
            m_Chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;

            m_Chart.SizeChanged += new System.EventHandler(this.m_EKGChart_SizeChanged);
            m_Chart.Paint += new System.Windows.Forms.PaintEventHandler(this.m_EKGChart_Paint);
            this.m_Chart.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.m_ChartChanged);
            ((System.ComponentModel.ISupportInitialize)(m_Chart)).EndInit();
         }
      }
      catch (Exception)
      {
      }
   }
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
   private static float PIXELSPERMINUTE = 10;
   private bool ChartHasDataPoints()
   {
      try
      {
         return m_Chart.Series.Where(s => s.Name != "Empty").Any((series) => series.Points.Any());
      }
      catch (Exception ex)
      {
         m_ErrString = ex.ToString();  
         return false;
      }
   }
   private void InitChart(System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1)

	{
      try
      {
         // ChartArea 1
         chartArea1.Name = "ChartArea1";

         // X-Axis
         // Time scale with the values of Seconds
         chartArea1.AxisX.Interval = 0.2;
         chartArea1.AxisX.IntervalOffset = 1;
         chartArea1.AxisX.IntervalType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.FixedCount;
         chartArea1.AxisX.IsMarginVisible = true;
         chartArea1.AxisX.IsMarksNextToAxis = true;
         chartArea1.AxisX.MinorGrid.Enabled = true;
         chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.LightPink;
         chartArea1.AxisX.MinorGrid.IntervalType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.MinorGrid.Interval = 0.04;
         chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Salmon;
         chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.None;
         chartArea1.AxisX.ScrollBar.Enabled = true;
         chartArea1.AxisX.ScrollBar.Size = SystemInformation.HorizontalScrollBarHeight;
         chartArea1.AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
         chartArea1.AxisX.ScrollBar.IsPositionedInside = true;
         chartArea1.AxisX.ScrollBar.BackColor = SystemColors.Control;
         chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(204, 204, 204);
         chartArea1.CursorX.AutoScroll = true;

         chartArea1.AxisX.Minimum = 0;
         chartArea1.AxisX.Maximum = 2000;
         chartArea1.AxisX.ScaleView.Size = 60;
         chartArea1.AxisX.ScaleView.SizeType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.ScaleView.MinSize = 0; //MinSize is changed dynamically in AdjustScaleView()
         chartArea1.AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.ScaleView.SmallScrollSize = 1;
         chartArea1.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.ScaleView.SmallScrollMinSize = 1;

         chartArea1.AxisX.LabelStyle.Format = TimeIs24h? "HH:mm:ss":"hh:mm:ss tt";
         chartArea1.AxisX.LabelStyle.Interval = 1;
         chartArea1.AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Seconds;
         chartArea1.AxisX.IsLabelAutoFit = true;
         chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 7F, System.Drawing.FontStyle.Regular);
         chartArea1.AxisX.LabelStyle.IsStaggered = false;
         chartArea1.AxisX.LabelStyle.IsEndLabelVisible = false;
         chartArea1.AxisX.LabelStyle.TruncatedLabels = false;
         chartArea1.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;

         // Y-Axis
         // Voltage scale with the values ranging from -2 mV to 2 mV
         chartArea1.AxisY.LabelStyle.Enabled = true;
         chartArea1.AxisY.Minimum = -400*m_dChartScale/m_dScaleAdjust;
         chartArea1.AxisY.Maximum = 400*m_dChartScale/m_dScaleAdjust;
         chartArea1.AxisY.Interval = 200*m_dChartScale/m_dScaleAdjust;
         chartArea1.AxisY.IntervalOffset = 200*m_dChartScale/m_dScaleAdjust;
         chartArea1.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
         chartArea1.AxisY.IntervalType = DateTimeIntervalType.Number;
         chartArea1.AxisY.IsMarginVisible = true;
         chartArea1.AxisY.IsLabelAutoFit = false;
         chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F, System.Drawing.FontStyle.Regular);
         chartArea1.AxisY.LabelStyle.IsEndLabelVisible = true;
         chartArea1.AxisY.LabelStyle.IsStaggered = false;
         chartArea1.AxisY.LabelStyle.TruncatedLabels = false;
         chartArea1.AxisY.LabelStyle.Format = "0.##";
         chartArea1.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.None;

         chartArea1.AxisY.ScaleView.SizeType = DateTimeIntervalType.Number;
         chartArea1.AxisY.ScaleView.Size = 800*m_dChartScale/m_dScaleAdjust; // Needs to reset after zoom out

         chartArea1.AxisY.ScaleView.SizeType = DateTimeIntervalType.Number;
         chartArea1.AxisY.ScrollBar.Enabled = false;
         chartArea1.AxisY.ScrollBar.Size = SystemInformation.VerticalScrollBarWidth;
         chartArea1.AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
         chartArea1.AxisY.ScrollBar.IsPositionedInside = true;
         chartArea1.AxisY.ScrollBar.BackColor = SystemColors.Control;
         chartArea1.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(204, 204, 204);
         chartArea1.AxisY.MinorGrid.Enabled = true;
         chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.LightPink;
         chartArea1.AxisY.MinorGrid.IntervalType = DateTimeIntervalType.Number;
         chartArea1.AxisY.MinorGrid.Interval = 40*m_dChartScale/m_dScaleAdjust;
         chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Salmon;
         chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.None;

         chartArea1.Position.Auto = false;
         chartArea1.Position = new System.Windows.Forms.DataVisualization.Charting.ElementPosition(0F, 0F, 100F, 90F);
         chartArea1.InnerPlotPosition.Auto = false;
         chartArea1.InnerPlotPosition = new System.Windows.Forms.DataVisualization.Charting.ElementPosition(0F, 0F, 100F, 90F);
         chartArea1.BackColor = Color.White;
      }
      catch (Exception)
      {

         throw;
      }
	}
	public void Size(int X, int Y, int W, int H)
	{
		try
      {
		   m_Chart.Left = X;
		   m_Chart.Top = Y+15; // to give space for date-time
		   m_Chart.Width = W;
		   m_Chart.Height = H-25; // to give space for date-time
		}
      catch (Exception ex)
      {
         m_ErrString = ex.ToString();  
      }
	}
   private void m_EKGChart_Paint(object sender, PaintEventArgs e)
   {
      try
      {
         if (m_Chart.Series.Count > 0)
         {
            if (!scaleAdjusted)
            {
               AdjustScaleView();
               scaleAdjusted = true;
            }
         }
      }
      catch (Exception ex)
      {
         m_ErrString = ex.ToString();  
      }
   }
   private void m_EKGChart_SizeChanged(object sender, EventArgs e)
   {
      try
      {
         if (m_Chart.Size.Width > 40) AdjustChartSize();
      }
      catch (Exception ex)
      {
         m_ErrString = ex.ToString();  
      }
   }
   private void AdjustChartSize()
   {
       const int rightPadding = 20;
       const int topPadding = 20;
       const int bottomPadding = 25;
       scaleAdjusted = false;
       int xOffset = (m_Chart.Size.Width - rightPadding) % 10;
       m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.X = 4;
       m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Y = topPadding * 100 / (float)m_Chart.Size.Height;
       m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Width = 100 - m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.X;
       m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height = 100 - bottomPadding * 100 / (float)m_Chart.Size.Height - m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Y;
       AdjustScaleView();
   }
   private void AdjustScaleView()
   {
      try
      {
         Size sz = m_Chart.Size;
         if (m_Chart.Series.Count == 0)
            return;
         if (m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height > 0 && m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Width > 0)
         {
            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size = Math.Round(m_Chart.Size.Width * m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Width / m_Chart.ChartAreas["ChartArea1"].Position.Width / 90);   //Seconds unit;
            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size;
            int nChartWidth = (int)Math.Round(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize * 95);   //Seconds unit
            if (nChartWidth > m_Chart.Width)
            {
               m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size - 1;
               m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize - 1;
               nChartWidth = (int)Math.Round(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize * 95);   //Seconds unit
            }
            m_Chart.Width = nChartWidth;
            m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = 800*m_dChartScale/m_dScaleAdjust;
         }
         m_Chart.Invalidate();
      }
      catch (Exception)
      {

         throw;
      }
   }
   public double GetEKGScrollPos()
   {
      return m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position;
   }
  public void SetEKGScrollPos(double dPos)
   {
      if (!double.IsNaN(dPos))
      {
         DateTime dtEKG = DateTime.FromOADate(dPos);
         ScrollToDateTime(dtEKG);
      }
      else
         ScrollToFirstCol();   // must be at no data
   }
   public void Reset()
   {
      try
      {
         ResetChart();
      }
      catch (Exception)
      {
         throw;
      }
   }

   private void m_ChartChanged(object sender, System.Windows.Forms.DataVisualization.Charting.ViewEventArgs e)
   {
 		try
      {
         if (!m_hParent.Equals(0))
		   {
			   m_ChartHorizontalPos = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position;
             double dAxisXPosition = m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position;
             if (!double.IsNaN(dAxisXPosition))
   	       {
			      DateTime dt = DateTime.FromOADate(dAxisXPosition);
			      int time = (dt.Hour*100)+dt.Minute;
			      Win32Wrapper.PostMessage(m_hParent, 2300, new System.IntPtr(time), new System.IntPtr(dt.Second));
   	       }
         }
      }
      catch (Exception ex)
      {
         m_ErrString = ex.ToString();  
      }
   }
   private void ResetChart()
   {
      try
      {
         foreach (Series series in m_Chart.Series)
         {
            series.Points.Clear();
         }
         m_Chart.ChartAreas["ChartArea1"].AxisX.Minimum = double.NaN;
         m_Chart.ChartAreas["ChartArea1"].AxisX.Maximum = double.NaN;
         m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = double.NaN;
         m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.MinSize= double.NaN;
         m_Chart.ChartAreas["ChartArea1"].AxisY.Minimum = -400*m_dChartScale/m_dScaleAdjust;
         m_Chart.ChartAreas["ChartArea1"].AxisY.Maximum = 400*m_dChartScale/m_dScaleAdjust;
         m_Chart.ChartAreas["ChartArea1"].AxisY.Interval = 200*m_dChartScale/m_dScaleAdjust;
         m_Chart.ChartAreas["ChartArea1"].AxisY.IntervalOffset = 200*m_dChartScale/m_dScaleAdjust;
         m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = 800*m_dChartScale/m_dScaleAdjust; // Needs to reset after zoom out
         m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = double.NaN;
         m_Chart.ChartAreas["ChartArea1"].AxisY.ScaleView.MinSize = double.NaN;
         m_Chart.ChartAreas["ChartArea1"].AxisY.MinorGrid.Interval = 40*m_dChartScale/m_dScaleAdjust;
         AdjustChartSize();
      }
      catch (Exception)
      {

         throw;
      }
   }
   public void ShowChart()
	{
		try
		{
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
   private void AddEKGCustomLabel()
   {
      int axisYPixels = GetAxisYPixels();
      CustomLabel clMillivolt = new CustomLabel
      {
         FromPosition = axisYPixels+20,
         ToPosition = axisYPixels,
         Text = "mV",
         RowIndex = 0,
         LabelMark = LabelMarkStyle.None
      };
      m_Chart.ChartAreas["ChartArea1"].AxisY.CustomLabels.Add(clMillivolt);

   }
   private int GetAxisYPixels()
   {
      float fAxisYPixels = (int)(m_Chart.Size.Height * m_Chart.ChartAreas["ChartArea1"].InnerPlotPosition.Height) / m_Chart.ChartAreas["ChartArea1"].Position.Height;
      return (int)fAxisYPixels - 20;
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
   static DateTime Floor(DateTime dateTime, TimeSpan interval)
   {
      dateTime = dateTime.Subtract(new TimeSpan(0, 0, 1, 0));
      return dateTime.AddTicks(-(dateTime.Ticks % interval.Ticks));
   }
   static DateTime Ceiling(DateTime dateTime, TimeSpan interval)
   {
      dateTime = dateTime.AddMinutes(1);
      long overflow = dateTime.Ticks % interval.Ticks;
      return overflow == 0 ? dateTime : dateTime.AddTicks(interval.Ticks - overflow);
   }
   public void ClearEKGDataPoints()
	{
		try
      {
         Series series = m_Chart.Series["EKG"];
         if (series.Points.Count > 0)
         {
            while(series.Points.Count>0) series.Points.RemoveAt(0);
         }
			ResetChart();
		}
		catch (Exception ex)
		{
			m_ErrString = ex.ToString();  
		}
	}
	public bool AddEKGDataPoint(string EntryTime, int Millisec, int Value)
	{
		double EntryTimeInDouble = 0;
		try
      {
         if (HeaderToTime(EntryTime, Millisec, out EntryTimeInDouble))
			{
		      if (Value > 400 * m_dChartScale)
               Value = (int)(400 * m_dChartScale);
               else if (Value < -400 * m_dChartScale)
               Value = (int)(-400 * m_dChartScale);
               DataPoint dataPoint;
               double y = ((double)Value) / m_dScaleAdjust;
               dataPoint = new DataPoint(EntryTimeInDouble, y);
               m_Chart.Series["EKG"].Points.Add(dataPoint);
               scaleAdjusted = false;
            }
		}
		catch (Exception ex)
		{
			m_ErrString = ex.ToString();  
		}
		return true;
	}
   private bool HeaderToTime(string headerText, int Millisec, out double dateTime)
   {
      try
      {
         headerText = headerText.Trim();
         if (!string.IsNullOrEmpty(headerText))
         {
            var Format = "HH:mm:ss";
            if (headerText.Contains("a") || headerText.Contains("p"))
            {
               headerText += "m";
               Format = "hh:mm:ss tt";
            }
            try
            {

               DateTime myDate;
               if (DateTime.TryParseExact(headerText, Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out myDate))
               {
                  DateTime dttime = new DateTime(myDate.Year, myDate.Month, myDate.Day, myDate.Hour, myDate.Minute, myDate.Second, Millisec);
                  dateTime = dttime.ToOADate();
               }
               else
               {
                  dateTime = 0;
                  return false;
               }
            }
            catch (Exception)
            {
               dateTime = 0;
               return false;
            }
            return true;
         }
         else
         {
            dateTime = 0;
            return false;
         }
      }
      catch (Exception)
      {
         throw;
      }
   }
	public void Invalidate()
   {
		m_Chart.Invalidate();
   }
   public void ScrollToLastCol()
   {
      try
      {
         if (!ChartHasDataPoints()) return;
         DataPoint point = m_Chart.Series["EKG"].Points.FindMaxByValue("X");
         DateTime dt =DateTime.FromOADate(point.XValue);
         ScrollToDateTime(dt);
      }
      catch (Exception)
      {

         throw;
      }
   }
   public void ScrollToFirstCol()
   {
      try
      {
         if (!ChartHasDataPoints()) return;
         DataPoint point = m_Chart.Series["EKG"].Points.FindMinByValue("X");
         DateTime dt =DateTime.FromOADate(point.XValue);
         ScrollToDateTime(dt);
      }
      catch (Exception)
      {

         throw;
      }
   }
   public void ScrollToTime(string StartTime)
   {
      try
      {
         double dTime = 0;
         if (HeaderToTime(StartTime, 0, out dTime))
         {
            DateTime dt = DateTime.FromOADate(dTime);
            ScrollToDateTime(dt);
         }
      }
      catch (Exception)
      {
         throw;
      }
   }
   public void ScrollToDateTime(DateTime dt)
   {
      try
      {
         if (!ChartHasDataPoints()) return;
         DataPoint pointMin = m_Chart.Series["EKG"].Points.FindMinByValue("X");
         DataPoint pointMax = m_Chart.Series["EKG"].Points.FindMaxByValue("X");
         DateTime dtAvailableLast = DateTime.FromOADate(pointMin.XValue);
         DateTime dtAvailableFirst = DateTime.FromOADate(pointMax.XValue);
         if (dt < dtAvailableLast || dtAvailableLast.AddSeconds(m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size) > dtAvailableFirst)
         {
            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dtAvailableLast.ToOADate();
         }
         else if (dt > dtAvailableFirst || dtAvailableFirst.AddSeconds(-m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size) < dt)
         {
            DateTime dttime = dtAvailableFirst.AddSeconds(-m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size);
            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dttime.ToOADate();
         }
         else
         {
            m_Chart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = dt.ToOADate();
         }
      }
      catch (Exception)
      {
         throw;
      }
   }
}
}
