/*
 * Holds display settings for a map legend entry and for a custom label: text, visibility, a symbol
 * bitmap, a font and an X/Y position. Legend takes its text from its id and starts with a small
 * serif font at the origin. CustomLabel has no constructor, so its reference members start null
 * and its numbers at zero until set.
 */
using System;
using System.Drawing;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;


namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public class Legend
    {
        public Legend(string legendId)
        {
            this.LegendId = legendId;
            // Text starts equal to the id, so a legend shows its id until another caption is
            // assigned.
            this.Text = legendId;
            this.Font = new Font(FontFamily.GenericSerif, 4);
            this.X = 0;
            this.Y = 0;  
        }

        public string LegendId {
            get;
            set;
        }
        public string Text {
            get;
            set;
        }

        /// <summary>
        /// The constructor does not set Show, so a new Legend starts with Show false.
        /// </summary>
        public bool Show {
            get;
            set;
        }

        public Bitmap symbol
        {
            get;
            set;
        }

        public Font Font {
            get;
            set;
        }

        public float X
        {
            get;
            set;
        }

        public float Y
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Type and Coordinate are enum values left at their zero member, and Font and symbol stay null
    /// until a caller assigns them.
    /// </summary>
    public class CustomLabel
    {
        public CustomLabelType Type
        {
            get;
            set;
        }

        public bool Show
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public Bitmap symbol
        {
            get;
            set;
        }

        public float ShapeHeight
        {
            get;
            set;
        }

        public Font Font
        {
            get;
            set;
        }

        public CustomLabelCoordinate Coordinate
        {
            get;
            set;
        }

        public float X
        {
            get;
            set;
        }

        public float Y
        {
            get;
            set;
        }
    }
}
