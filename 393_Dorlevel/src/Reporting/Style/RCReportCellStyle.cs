/*
 * Describes how a report cell is drawn: colors, font, alignment, height, padding and per-side
 * border settings. A new instance is fully populated with defaults, and the two header helpers
 * start from fresh defaults and change only a few values. The nested Padding, BorderColor and
 * BorderWidth classes each have a default property whose setter copies the value onto all four
 * sides. Setting a default and then one side therefore gives a per-side override. CreateClone
 * rebuilds a style from defaults and copies values across.
 */
using System.Drawing;

#region RCReportCellStyle
namespace Dorlevel.Reporting.Style
{
    public class RCReportCellStyle
    {
        /// <summary>
        /// Typed as RCColor, so a Color or an expression string can be assigned directly through
        /// its implicit conversions.
        /// </summary>
        public RCColor BackgroundColor
        {
            get; set;
        }
        public RCColor TextColor
        {
            get; set;
        }
        public ReportFontStyle FontStyle
        {
            get; set;
        }
        public ReportDecorationStyle FontDecoration
        {
            get; set;
        }
        public string FontFamily
        {
            get; set;
        }
        public float FontSize
        {
            get; set;
        }
        /// <summary>
        /// Like GradientType, VerticalAlignType, FontWeight and WritingMode, this is a plain
        /// string; its default comes from the matching constants class, TextAlignTypes here.
        /// </summary>
        public string TextAlign
        {
            get; set;
        }
        public string GradientType
        {
            get; set;
        }
        public string VerticalAlignType
        {
            get; set;
        }
        public float Height
        {
            get; set;
        }
        public Padding PaddingInfo
        {
            get; set;
        }
        public BorderColor BorderColorInfo
        {
            get; set;
        }
        public BorderWidth BorderWidthInfo
        {
            get; set;
        }
        public BorderStyle BorderStyleInfo
        {
            get; set;
        }
        public string FontWeight
        {
            get; set;
        }
        public string WritingMode
        {
            get; set;
        }

		/// <summary>
		/// The four nested objects must exist before FillDefaultStyleValues runs, since it writes
		/// through them; in the other order the call would throw a NullReferenceException.
		/// </summary>
		public RCReportCellStyle()
		{
			PaddingInfo = new Padding();
			BorderColorInfo = new BorderColor();
			BorderStyleInfo = new BorderStyle();
			BorderWidthInfo = new BorderWidth();
            this.FillDefaultStyleValues();
		}

        /// <summary>
        /// Resets every style value but leaves PaddingDefault untouched, because the padding sides
        /// are set one by one; each border default fans out to all four sides.
        /// </summary>
        internal void FillDefaultStyleValues()
        {
            this.BackgroundColor = Color.White;
            this.BorderColorInfo.DefaultColor = Color.LightGray;
            this.BorderWidthInfo.DefaultWidth = 1;
            this.BorderStyleInfo.Default = "Solid";
            this.FontFamily = "Tahoma";
            this.FontSize = 8;
            this.FontStyle = ReportFontStyle.Normal;
            this.FontDecoration = ReportDecorationStyle.None;
            this.FontWeight = ReportFontWeight.Normal;
            this.GradientType = GradientTypes.None;
            this.Height = 0.4f;
            this.PaddingInfo.PaddingBottom = 0;
            this.PaddingInfo.PaddingLeft = 1;
            this.PaddingInfo.PaddingRight = 1;
            this.PaddingInfo.PaddingTop = 0;
            this.TextAlign = TextAlignTypes.Left;
            this.TextColor = Color.Black;
            this.VerticalAlignType = VerticalAlignTypes.Middle;
            this.WritingMode = WritingModes.Horizontal;
        }

	    /// <summary>
        /// Grup Header Standart Hücre Style
        /// </summary>
        /// <returns></returns>
        public RCReportCellStyle GetGroupHeaderCellStyle()
        {
			// Ignores the current instance and builds a fresh default style; the border color is
			// set equal to the background, and the text stays black.
			RCReportCellStyle cellStyle = new RCReportCellStyle();
            cellStyle.BackgroundColor = Color.FromArgb( 211,205,177);
            cellStyle.BorderColorInfo.DefaultColor = Color.FromArgb(211, 205, 177);
            cellStyle.FontWeight = ReportFontWeight.Bold;
            return cellStyle;
        }

        /// <summary>
        /// Header Standart Hücre Style
        /// </summary>
        /// <returns></returns>
        public RCReportCellStyle GetTableHeaderCellStyle()
        {
			// Also built from fresh defaults, not from this instance: a dark background with bold
			// WhiteSmoke text, while the borders keep the default LightGray.
			RCReportCellStyle cellStyle = new RCReportCellStyle();
			cellStyle.BackgroundColor = Color.FromArgb(29, 27, 16);
			cellStyle.FontWeight = ReportFontWeight.Bold;
            cellStyle.TextColor = Color.WhiteSmoke;
            return cellStyle;
        }

		public RCReportCellStyle CreateClone()
        {
            // Because the copy starts as a default instance, anything not copied below keeps its
            // default value.
            RCReportCellStyle newReportCellStyle = new RCReportCellStyle();
            // RCColor is a class, so the copy shares the source's RCColor objects rather than
            // getting new ones.
            newReportCellStyle.BackgroundColor = this.BackgroundColor;
            // Border sides are copied only through the Default setters, so each side of the copy
            // takes the source's default value, not its own side value.
            newReportCellStyle.BorderColorInfo.DefaultColor = BorderColorInfo.DefaultColor;
            newReportCellStyle.BorderStyleInfo.Default = BorderStyleInfo.Default;
            newReportCellStyle.BorderWidthInfo.DefaultWidth = BorderWidthInfo.DefaultWidth;
            newReportCellStyle.FontFamily = FontFamily;
            newReportCellStyle.FontSize = FontSize;
            newReportCellStyle.FontDecoration = FontDecoration;
            newReportCellStyle.FontStyle = FontStyle;
            newReportCellStyle.FontWeight = FontWeight;
            newReportCellStyle.GradientType = GradientType;
            newReportCellStyle.Height = Height;
            // PaddingDefault must be copied before the four sides, because its setter overwrites
            // every side; in the other order, per-side padding would be lost.
            newReportCellStyle.PaddingInfo.PaddingDefault = PaddingInfo.PaddingDefault;
            newReportCellStyle.PaddingInfo.PaddingBottom = PaddingInfo.PaddingBottom;
            newReportCellStyle.PaddingInfo.PaddingLeft = PaddingInfo.PaddingLeft;
            newReportCellStyle.PaddingInfo.PaddingRight = PaddingInfo.PaddingRight;
            newReportCellStyle.PaddingInfo.PaddingTop = PaddingInfo.PaddingTop;
            newReportCellStyle.TextAlign = TextAlign;
            newReportCellStyle.TextColor = TextColor;
            newReportCellStyle.VerticalAlignType = VerticalAlignType;
            newReportCellStyle.WritingMode = WritingMode;
            
            return newReportCellStyle;
        }

        public class Padding
        {
            private float fDefault;

            public float PaddingDefault
            {
                get
                {
                    return fDefault;
                }
                set
                {
                    // Example: PaddingDefault = 2 and then PaddingLeft = 5 gives left 5, the other
                    // sides 2, and PaddingDefault still reads 2; setting a side never updates
                    // fDefault.
                    this.fDefault = value;

                    this.PaddingBottom = value;
                    this.PaddingLeft = value;
                    this.PaddingRight = value;
                    this.PaddingTop = value;
                }
            }

            public float PaddingBottom { get; set; }
            public float PaddingLeft { get; set; }
            public float PaddingRight { get; set; }
            public float PaddingTop { get; set; }
        }

        public class BorderColor
        {
            private RCColor fDefaultValue;

            public RCColor DefaultColor
            {
                get
                {
                    return fDefaultValue;
                }
                set
                {
                    // Each side gets the same RCColor reference; later side assignments override
                    // one side without changing DefaultColor.
                    this.BottomColor = value;
                    this.fDefaultValue = value;
                    this.TopColor = value;
                    this.RightColor = value;
                    this.LeftColor = value;
                }
            }

            public RCColor BottomColor { get; set; }
            public RCColor LeftColor { get; set; }
            public RCColor RightColor { get; set; }
            public RCColor TopColor { get; set; }
        }

        public class BorderWidth
        {
            /// <summary>
            /// Starts at -1, so DefaultWidth reads -1 until it is first set, while the side widths
            /// start at 0; the RCReportCellStyle constructor sets it to 1.
            /// </summary>
            private float fDefault = -1;

            public float DefaultWidth
            {
                get
                {
                    return fDefault;
                }
                set
                {
                    this.BottomWidth = value;
                    this.LeftWidth = value;
                    this.RightWidth = value;
                    this.TopWidth = value;
                    this.fDefault = value;
                }
            }
           
            public float BottomWidth { get; set; }
            public float LeftWidth { get; set; }
            public float RightWidth { get; set; }
            public float TopWidth { get; set; }
        }
    }

}
#endregion
