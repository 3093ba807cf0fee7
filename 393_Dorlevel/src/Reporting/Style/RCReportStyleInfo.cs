/*
 * Holds the default colours and cell styles that a report layout reads for its header, footer and
 * body, and resolves which cell style a given table or group row should use. The constructor
 * builds the header, footer and body parts, then fills them through FillDefaultValues, so every
 * style object exists before any value is written. Group row lookups in DetailTableStyle try a
 * row-specific style stored per grouping level before falling back to shared defaults. The Switch
 * methods change some shared default objects in place, so their effects last until something
 * writes the same properties again.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.ReportingService;

namespace Dorlevel.Reporting.Style
{
    public class RCReportStyleInfo
    {
        public HeaderPartStyle HeaderPart {get; set;}
        public FooterPartStyle FooterPart { get; set; }
        public BodyPartStyle BodyPart { get; set; }
        public RCReportCellStyle GlobalDefaultCellStyle { get; set; }

        /// <summary>
        /// The part objects must exist before FillDefaultValues runs, because it writes straight
        /// into their nested style objects.
        /// </summary>
        public RCReportStyleInfo()
        {
            HeaderPart = new HeaderPartStyle();
            FooterPart = new FooterPartStyle();
            BodyPart = new BodyPartStyle();
            GlobalDefaultCellStyle = new RCReportCellStyle();
            FillDefaultValues();
        }

        public class HeaderPartStyle
        {
            public RCColor ReportCaptionColor { get; set; }
            public RCColor CompanyNameColor { get; set; }
            public RCColor TimeStampColor { get; set; }
            public RCColor RepotDescriptionColor { get; set; }
        }


        public class FooterPartStyle
        {
            public RCColor PageNumberColor { get; set; }

        }

        /// <summary>
        /// Its constructor creates DetailTable, so the nested table defaults are reachable as soon
        /// as the body part exists.
        /// </summary>
        public class BodyPartStyle
        {
            public BodyPartStyle()
            {
                DetailTable = new DetailTableStyle();
            }

            public DetailTableStyle DetailTable { get; set; }
            /// <summary>
            /// Group rows resolve through three layers: a style for one row number within a
            /// grouping level, a default per grouping level, and one shared default per section.
            /// Table header and footer rows use only a per-row style and a single default.
            /// </summary>
            public class DetailTableStyle
            {
                /// <summary>
                /// Grup , tablo ve detay bölümlerindeki hücreler işlenirken hiçbir ayarlama yapılmazsa default olarak bu yapı verileri kullanılır.
                /// </summary>
                #region fields
                private Dictionary<byte, RCReportMultLineRowStyle> mltleveledgroupfooterstyle;
                /// <summary>
                /// Backing stores for the row-specific group header and footer styles, keyed by
                /// grouping level. The public MLTLeveledGroup properties expose these same
                /// dictionaries, so replacing one through its setter also changes what the Get and
                /// Set methods read and write.
                /// </summary>
                private Dictionary<byte, RCReportMultLineRowStyle> mltleveledgrouphdrstyle;
                /// <summary>
                /// Maps a row number within a multi-line header or footer to its cell style. Row
                /// numbers are plain int keys, not positions, so rows 0 and 5 can be set without
                /// any rows in between.
                /// </summary>
                public class RCReportMultLineRowStyle
                {
                    Dictionary<int, RCReportCellStyle> styleList;

                    public RCReportMultLineRowStyle()
                    {
                        styleList = new Dictionary<int, RCReportCellStyle>();
                    }
                    /// <summary>
                    /// Reading a row that has no stored style returns null instead of throwing, and
                    /// the Get methods rely on this to fall through to the defaults. Writing adds
                    /// the row or replaces its existing style.
                    /// </summary>
                    public RCReportCellStyle this[int rowNo]
                    {
                        get
                        {
                            if (styleList.ContainsKey(rowNo))
                            {
                                return styleList[rowNo];
                            }
                            else return null;
                        }
                        set
                        {
                            styleList[rowNo] = value;
                        }
                    }
                }
                #endregion

                /// <summary>
                /// Tablonun first rowকে <b>base 0</b>  style .
                /// </summary>
                public RCReportCellStyle DefaultTableHeaderCellStyle { get; set; }

                /// <summary>
                /// Tablonun last row base 0  style .
                /// </summary>
                public RCReportCellStyle DefaultTableFooterCellStyle { get; set; }

                public RCReportMultLineRowStyle MLTTableHeaderCellStyle { get; set; }

                /// <summary>
                /// Tablonun last row base 0  style .
                /// </summary>
                public RCReportMultLineRowStyle MLTTableFooterCellStyle { get; set; }

                public RCReportCellStyle DefaultTableDetailCellStyle { get; set; }

                public Dictionary<byte, RCReportMultLineRowStyle> MLTLeveledGroupHeaderCellStyle
                {
                    get { return mltleveledgrouphdrstyle; }
                    set { mltleveledgrouphdrstyle = value; }
                }
                public Dictionary<byte, RCReportMultLineRowStyle> MLTLeveledGroupFooterCellStyle
                {
                    get { return mltleveledgroupfooterstyle; }
                    set { mltleveledgroupfooterstyle = value; }
                }

                public Dictionary<byte, RCReportCellStyle> DefaultLeveledGroupHeaderCellStyle { get; set; }
                public Dictionary<byte, RCReportCellStyle> DefaultLeveledGroupFooterCellStyle { get; set; }

                public RCReportCellStyle DefaultGroupFooterCellStyle { get; set; }
                public RCReportCellStyle DefaultGroupHeaderCellStyle { get; set; }
                
                /// <summary>
                /// Every default and dictionary is created here, so lookups start with empty
                /// dictionaries and non-null shared defaults until a caller replaces them through
                /// the public setters.
                /// </summary>
                public DetailTableStyle()
                {
                    DefaultTableHeaderCellStyle = new RCReportCellStyle();
                    DefaultTableFooterCellStyle = new RCReportCellStyle();
                    MLTTableHeaderCellStyle = new RCReportMultLineRowStyle();
                    MLTTableFooterCellStyle = new RCReportMultLineRowStyle();
                    DefaultTableDetailCellStyle = new RCReportCellStyle();
                    DefaultGroupFooterCellStyle = new RCReportCellStyle();
                    DefaultGroupHeaderCellStyle = new RCReportCellStyle();

                    DefaultLeveledGroupFooterCellStyle = new Dictionary<byte, RCReportCellStyle>();
                    DefaultLeveledGroupHeaderCellStyle = new Dictionary<byte, RCReportCellStyle>();
                    MLTLeveledGroupFooterCellStyle = new Dictionary<byte, RCReportMultLineRowStyle>();
                    MLTLeveledGroupHeaderCellStyle = new Dictionary<byte, RCReportMultLineRowStyle>();

                }

                /// <summary>
                /// group, table ya da detail bölümlerindeki hücreye giderken atanamamış olma durumunda cellStyle değerleri
                /// </summary>
                /// <param name="groupingLevel"></param>
                internal RCReportCellStyle GetGroupHeaderCellStyle(byte groupingLevel, int rowNo)
                {
                    // When the level has an entry, the fallback order is: the row's own style,
                    // then the level's default, then the shared group header default, then a new
                    // style stored for that row. When the level has no entry,
                    // DefaultLeveledGroupHeaderCellStyle is not read. Example: after
                    // SetGroupHeaderCellStyle(1, 0, s), level 1 row 0 returns s, while level 1 row
                    // 2 returns DefaultLeveledGroupHeaderCellStyle[1] if that key exists, else
                    // DefaultGroupHeaderCellStyle.
                    if (mltleveledgrouphdrstyle.ContainsKey(groupingLevel))
                    {
                        RCReportMultLineRowStyle mlt = mltleveledgrouphdrstyle[groupingLevel];
                        if (RCCoreLib.Assigned(mlt[rowNo]))
                        {
                            return mlt[rowNo];
                        }
                        else if (DefaultLeveledGroupHeaderCellStyle.ContainsKey(groupingLevel))
                        {
                            return DefaultLeveledGroupHeaderCellStyle[groupingLevel];
                        }
                        else if (RCCoreLib.Assigned(DefaultGroupHeaderCellStyle))
                        {
                            return DefaultGroupHeaderCellStyle;
                        }
                        else
                        {
                            // This branch is reached only when RCCoreLib.Assigned rejects
                            // DefaultGroupHeaderCellStyle, which the constructor sets. The new
                            // style is stored under the row, so later calls for the same row
                            // return the same object.
                            RCReportCellStyle cellStyle = new RCReportCellStyle();
                            mlt[rowNo] = cellStyle;
                            return cellStyle;
                        }
                    }
                    else if (RCCoreLib.Assigned(DefaultGroupHeaderCellStyle))
                    {
                        return DefaultGroupHeaderCellStyle;
                    }
                    else
                    {
                        // Creates the level's row container on first demand and seeds it with an
                        // empty style for this row, so a repeat call for the same level and row
                        // returns that object.
                        RCReportCellStyle cellStyle = new RCReportCellStyle();
                        RCReportMultLineRowStyle mlt = new RCReportMultLineRowStyle();
                        mlt[rowNo] = cellStyle;
                        mltleveledgrouphdrstyle[groupingLevel] = mlt;
                        return cellStyle;
                    }

        
                }

                /// <summary>
                /// Follows the same fallback order as GetGroupHeaderCellStyle, using the footer
                /// dictionaries and DefaultGroupFooterCellStyle.
                /// </summary>
                internal RCReportCellStyle GetGroupFooterCellStyle(byte groupingLevel, int rowNo)
                {
                    if (mltleveledgroupfooterstyle.ContainsKey(groupingLevel))
                    {
                        RCReportMultLineRowStyle mlt = mltleveledgroupfooterstyle[groupingLevel];
                        if (RCCoreLib.Assigned(mlt[rowNo]))
                        {
                            return mlt[rowNo];
                        }
                        else if (DefaultLeveledGroupFooterCellStyle.ContainsKey(groupingLevel))
                        {
                            return DefaultLeveledGroupFooterCellStyle[groupingLevel];
                        }
                        else if (RCCoreLib.Assigned(DefaultGroupFooterCellStyle))
                        {
                            return DefaultGroupFooterCellStyle;
                        }
                        else
                        {
                            RCReportCellStyle cellStyle = new RCReportCellStyle();
                            mlt[rowNo] = cellStyle;
                            return cellStyle;
                        }
                    }
                    else if (RCCoreLib.Assigned(DefaultGroupFooterCellStyle))
                    {
                        return DefaultGroupFooterCellStyle;
                    }
                    else
                    {
                        RCReportCellStyle cellStyle = new RCReportCellStyle();
                        RCReportMultLineRowStyle mlt = new RCReportMultLineRowStyle();
                        mlt[rowNo] = cellStyle;
                        mltleveledgroupfooterstyle[groupingLevel] = mlt;
                        return cellStyle;
                    }

                }

                /// <summary>
                /// Returns the style set for this row in MLTTableHeaderCellStyle, else
                /// DefaultTableHeaderCellStyle. Nothing is created or stored here.
                /// </summary>
                internal RCReportCellStyle GetTableHeaderCellStyle(int rowNo)
                {
                    if (RCCoreLib.Assigned(MLTTableHeaderCellStyle[rowNo])) return MLTTableHeaderCellStyle[rowNo];
                    else return DefaultTableHeaderCellStyle;
                }

                /// <summary>
                /// Uses the same two-step lookup as the header, with MLTTableFooterCellStyle and
                /// DefaultTableFooterCellStyle.
                /// </summary>
                internal RCReportCellStyle GetTableFooterCellStyle(int rowNo)
                {
                    if (RCCoreLib.Assigned(MLTTableFooterCellStyle[rowNo])) return MLTTableFooterCellStyle[rowNo];
                    else return DefaultTableFooterCellStyle;
                }

                /// <summary>
                /// Stores a style for one row of a group level's header and creates that level's
                /// container the first time. A repeat call for the same level and row replaces the
                /// earlier style.
                /// </summary>
                public void SetGroupHeaderCellStyle(byte groupLevel, int rowNo, RCReportCellStyle cellStyle)
                {
                    if (mltleveledgrouphdrstyle.ContainsKey(groupLevel))
                    {
                        RCReportMultLineRowStyle mlt = mltleveledgrouphdrstyle[groupLevel];
                        mlt[rowNo] = cellStyle;
                    }
                    else
                    {
                        mltleveledgrouphdrstyle[groupLevel] = new RCReportMultLineRowStyle();
                        mltleveledgrouphdrstyle[groupLevel][rowNo] = cellStyle;
                    }
                }

                /// <summary>
                /// Footer counterpart of SetGroupHeaderCellStyle, with the same create-on-first-use
                /// behaviour.
                /// </summary>
                public void SetGroupFooterCellStyle( byte groupLevel, int rowNo, RCReportCellStyle cellStyle)
                {
                    if (mltleveledgroupfooterstyle.ContainsKey(groupLevel))
                    {
                        RCReportMultLineRowStyle mlt = mltleveledgroupfooterstyle[groupLevel];
                        mlt[rowNo] = cellStyle;
                    }
                    else
                    {
                        mltleveledgroupfooterstyle[groupLevel] = new RCReportMultLineRowStyle();
                        mltleveledgroupfooterstyle[groupLevel][rowNo] = cellStyle;
                    }
                }

            }
        }

        /// <summary>
        /// Edits the shared table header default in place, so every later header row without its
        /// own style gets background RGB 211,205,177, black text and size 8. FillDefaultValues is
        /// the only method here that sets those three properties back.
        /// </summary>
        internal void SwitchToSubReport()
        {
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BackgroundColor = System.Drawing.Color.FromArgb(211, 205, 177);
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextColor = System.Drawing.Color.Black;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.FontSize = 8;
        }

        /// <summary>
        /// Resets only the detail cell background to white and leaves the header changes made by
        /// SwitchToSubReport in place.
        /// </summary>
        internal void SwitchToParentReportStyles()
        {
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BackgroundColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Makes the same single change as SwitchToParentReportStyles.
        /// </summary>
        internal void SwitchToSubParentReportStyles()
        {
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BackgroundColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Writes fixed values into the existing style objects rather than replacing them, so
        /// unlisted properties keep their current values and references held elsewhere see the
        /// updates. Border styles and font weights are passed as strings such as "Bold", "None" and
        /// "Solid".
        /// </summary>
        internal void FillDefaultValues()
        {
            #region set header styles
            HeaderPart.CompanyNameColor = System.Drawing.Color.Black;
            HeaderPart.ReportCaptionColor = System.Drawing.Color.Black;
            HeaderPart.RepotDescriptionColor = System.Drawing.Color.Black;
            HeaderPart.TimeStampColor = System.Drawing.Color.Black;
            #endregion

            #region set footer styles
            FooterPart.PageNumberColor = System.Drawing.Color.Black;
            #endregion

            #region set body styles
            // Group footers get bold, dark red, size 8 text on white, with border style None and
            // borders coloured like the background.
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.BackgroundColor = System.Drawing.Color.White;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.BorderColorInfo.DefaultColor = System.Drawing.Color.White;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.BorderStyleInfo.Default = "None";
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.FontWeight = "Bold";
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.TextColor = System.Drawing.Color.DarkRed;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.FontSize = 8;



            // Group headers use RGB 238,236,225 for both the background and the width-1 border, so
            // the border blends into the fill. Text is black, normal weight, size 8.
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.BackgroundColor = System.Drawing.Color.FromArgb(238, 236, 225);
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.BorderColorInfo.DefaultColor = System.Drawing.Color.FromArgb(238, 236, 225);
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.BorderWidthInfo.DefaultWidth = 1;
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.TextColor = System.Drawing.Color.Black;
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.FontWeight = "Normal";
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.FontSize = 8;

            // Table footer and header share the RGB 29,27,16 background with bold WhiteSmoke size
            // 10 text. Only the header also gets solid borders and centred text.
            BodyPart.DetailTable.DefaultTableFooterCellStyle.BackgroundColor = System.Drawing.Color.FromArgb(29, 27, 16);
            BodyPart.DetailTable.DefaultTableFooterCellStyle.BorderColorInfo.DefaultColor = System.Drawing.Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.FontSize = 10;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.TextColor = System.Drawing.Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.FontWeight = "Bold";

            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BackgroundColor = System.Drawing.Color.FromArgb(29, 27, 16);
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.FontSize = 10;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextColor = System.Drawing.Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BorderStyleInfo.Default = "Solid";
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BorderColorInfo.DefaultColor = System.Drawing.Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.FontWeight = "Bold";
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextAlign = TextAlign.Center.ToString();

            // Detail cells keep their background unset here and get solid light grey borders of
            // width 1.
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BorderStyleInfo.Default = "Solid";
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BorderColorInfo.DefaultColor = System.Drawing.Color.LightGray;
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.FontWeight = "Normal";
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BorderWidthInfo.DefaultWidth = 1;
            #endregion
        }
    }
}
