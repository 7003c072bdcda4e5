/*
 * Describes a profile plot's appearance as nested settings objects: ProfilePlotData holds title
 * and subtitle text, two axes, series lists and labels, and each Axis holds its own TextBase parts
 * and a Range for the visible span. Every constructor here fills its reference members with new
 * objects, so a new plot has no null titles, axes, lists or ranges, and callers can set nested
 * values at once. SeriesAppearance and Label have no constructor and keep the language defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectNodeData.ProfilePlotCommon
{
	public class ProfilePlotData : IProjectData
	{
		/// <summary>
		/// Scalar settings such as ShowLegend, Mode and NodeLabel are not set here, so they start
		/// false or null.
		/// </summary>
		public ProfilePlotData()
		{
			Title = new TextBase();
            SubTitle = new TextBase();
			Series = new List<SeriesAppearance>();
			AxisX = new Axis();
			AxisY = new Axis();
			SeriesXAxisCommon = new List<SeriesAppearance>();
			SeriesXAxisExtra = new List<SeriesAppearance>();
			Labels = new List<Label>();
		}
		public TextBase Title{ get; set; }
		public StringAlignment TitleAlignment{ get; set; }
        public TextBase SubTitle { get; set; }
        public StringAlignment SubTitleAlignment { get; set; }
        public string SubTitleData { get; set; }
        public bool ShowLegend{ get; set; }
		public bool ShowXAxisTitles{ get; set; }
		public bool ShowXAxisText{ get; set; }

        public string Mode { get; set; }
        public bool ShowNodeAxis { get; set; }
        public bool ShowNodeLabel { get; set; }
        public string NodeLabel { get; set; }
        public bool ShowCriticalLevel { get; set; }

        //For Series
        public List<SeriesAppearance> Series { get; set; }
		public Axis AxisX{ get; set; }
		public Axis AxisY{ get; set; }
		/// <summary>
		/// These two lists are filled separately from Series; nothing in this class moves entries
		/// between them based on SeriesAppearance.IsExtraXAxis.
		/// </summary>
		public List<SeriesAppearance> SeriesXAxisCommon{ get; set; }
		public List<SeriesAppearance> SeriesXAxisExtra{ get; set; }
		public List<Label> Labels{ get; set; }
	}

	public class SeriesAppearance
	{
		public string Name{ get; set; }
		public string Title{ get; set; }
		public bool IsExtraXAxis{ get; set; }
		public bool ShowXAxisOnTop{ get; set; }
		public string GroupName{ get; set; }
		public string TocSource{ get; set; }
		public string TocGroupName{ get; set; }
		public bool Visible{ get; set; }
		public int SourceIndex{ get; set; }
		public int DrawingIndex{ get; set; }
		public int Size{ get; set; }
		public Color Color{ get; set; }
		public string PointStyle{ get; set; }
		public int Width{ get; set; }
		public Color LineColor{ get; set; }
		public DashStyle DashStyle{ get; set; }
		public bool ShowMarker{ get; set; }
		public int MarkerSize{ get; set; }
		public Color MarkerColor{ get; set; }
		public string MarkerStyle{ get; set; }
	}

	public class TextBase
	{
		public TextBase()
		{
			// Each TextBase gets its own new Font, and Size is set to 8 to match its em size;
			// changing Size later does not change Font, because they are separate properties.
			Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
			Size = 8;
			Color = Color.Black;
		}
		/// <summary>
		/// Visible defaults to false, so a plain TextBase such as the plot title or an axis title
		/// is hidden until turned on; Axis turns it on for its unit and label.
		/// </summary>
		public bool Visible{ get; set; }
		public string Text{ get; set; }
		public System.Drawing.Font Font{ get; set; }
		public float Size{ get; set; }
		public Color Color{ get; set; }
	}

	public class Axis
	{
		public Axis()
		{
			Title = new TextBase();
			// The unit text defaults to "m" and is visible, unlike the axis title, which stays
			// hidden.
			Unit = new TextBase()
			{
				Text = "m",
				Visible = true
			};
			TitleAlignment = StringAlignment.Far;
			Label = new TextBase()
			{
				Visible = true
			};
			NumericFormat = "Automatic";
			DecimalPlaces = 1;
			Width = 1;
			Color = Color.Black;
			// Tick marks, grid and automatic spacing are all on by default; SpaceDistance keeps
			// its value of 1 even while AutoSpace is true.
			TickmarkVisible = true;
			TickmarkLength = 5;
			GridVisible = true;
			GridColor = Color.LightGray;
			GridWidth = 1;
			AutoSpace = true;
			SpaceDistance = 1;
			VisualRange = new Range();
		}
		public TextBase Title{ get; set; }
		public TextBase Unit{ get; set; }
		public StringAlignment TitleAlignment{ get; set; }
		public TextBase Label { get; set; }
		public int Width{ get; set; }
		public Color Color{ get; set; }
		public bool TickmarkVisible{ get; set; }
		public int TickmarkLength{ get; set; }
		public bool GridVisible{ get; set; }
		public Color GridColor{ get; set; }
		public int GridWidth{ get; set; }
		/// <summary>
		/// GridStyle is not set in the constructor, so it keeps DashStyle.Solid, the enum's zero
		/// value.
		/// </summary>
		public DashStyle GridStyle{ get; set; }
		public bool AutoSpace{ get; set; }
		public double SpaceDistance{ get; set; }
		public Range VisualRange{ get; set; }
		public string NumericFormat{ get; set; }
		public int DecimalPlaces{ get; set; }
	}

	public class Range
	{
		/// <summary>
		/// A new range is automatic and unbounded: Min and Max are NaN, so code reading them has to
		/// test with double.IsNaN, since any comparison with NaN is false.
		/// </summary>
		public Range()
		{
			Auto = true;
			PanOutsideRange = true;
			Min = double.NaN;
			Max = double.NaN;
			RatioEnabled = false;
            Ratio = 1m;
		}
		public bool Auto{ get; set; }
		public bool PanOutsideRange{ get; set; }
		public double Min{ get; set; }
		public double Max{ get; set; }
		public bool RatioEnabled{ get; set; }
		public decimal Ratio{ get; set; }
	}

	/// <summary>
	/// Holds one plot label's text, visibility and numeric placement values; with no constructor,
	/// every number starts at zero and every string at null.
	/// </summary>
	public class Label
	{
		public string ItemType{ get; set; }
		public bool Visible{ get; set; }
		public string Text{ get; set; }
		public string Name {get;set;}
		public double Chainage{ get; set; }
		public double ZValue{ get; set; }
		public int Angle {get;set;}
		public double ConnectorLength{ get; set; }
		public double ConnectorAngle{ get; set; }
	}
}
