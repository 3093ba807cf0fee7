using Dorlevel.Catalog.Attributes;

namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class DM : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                /// <summary>
                /// Common Catalog Definitions
                /// </summary>
                [AssignedModule("NDM.Core.Common")]
                public class Common : ModuleCatalog
                {
                    /// <summary>
                    /// Parameter Definitions (OPER database)
                    /// </summary>
                    /// <remarks>Date: 26.02.2015</remarks>
                    public static string PARAM_DM { get { return GetString("$NDM.Core.Common.ParamDM$RCB"); } }

                    /// <summary>
                    ///Definitions on Table for ReportCommentDM Catalog Files.
                    /// </summary>
                    public static string TBLREPORTCOMMENT_DM { get { return GetString("$NDM.Core.Common.TblReportCommentDM$RCB"); } }

                    /// <summary>
                    /// Reports Comments DM Catalog File Definitions
                    /// </summary>
                    public static string REPORTCOMMENT_DM { get { return GetString("$NDM.Core.Common.ReportCommentDM$RCB"); } }
                    /// <summary>
                    /// ReportCommentWithUserDM, ReportCommentDM and TblReportCommentDM each have
                    /// their own key, all with the RCB ending.
                    /// </summary>
                    public static string REPORTCOMMENTWITHUSER_DM { get { return GetString("$NDM.Core.Common.ReportCommentWithUserDM$RCB"); } }

                    /// <summary>
                    ///Definition on Reporting Catalog Files.
                    ///For Reporting Operational TS
                    /// </summary>
                    public static string REPORTINGTS_DM { get { return GetString("$NDM.Core.Common.ReportingOperationalTSDM$RCB"); } }

                    /// <summary>
                    ///Definition on Reporting Catalog Files.
                    ///For Reporting Right TS
                    /// </summary>
                    public static string REPORTINGRIGHTSTS_DM { get { return GetString("$NDM.Core.Common.ReportingRightTSDM$RCB"); } }

                    /// <summary>
                    ///Definition on Reporting Catalog Files.
                    ///For Reporting Content Visible TS
                    /// </summary>
                    public static string REPORTINGCONTENTTS_DM { get { return GetString("$NDM.Core.Common.ReportingContentTSDM$RCB"); } }

                    /// <summary>
                    ///Definition on Reporting Catalog Files for TBLREPORTSHARING DM.
                    /// </summary>
                    public static string TBLREPORTSHARING_DM { get { return GetString("$NDM.Core.Common.TBLReportSharingTSDM$RCB"); } }

                    /// <summary>
                    ///Definition on Reporting Catalog Files
                    /// </summary>
                    public static string REPORTSHARING_DM { get { return GetString("$NDM.Core.Common.ReportSharingTSDM$RCB"); } }

                    /// <summary>
                    /// Definitions for Tblsubeler DM table
                    /// </summary> 
                    public static string TBLBARANCHES_DM { get { return GetString("$NDM.Core.Common.TblSubelerDM$RCB"); } }

                    /// <summary>
                    /// Evrak definition
                    /// </summary>
                    public static string EVRAK_DM { get { return GetString("$NDM.Core.Common.EVRAKDM$RCB"); } }

                    //UINdsTS DM
                    public static string NDSTS_DM { get { return GetString("$NDM.Core.Common.UINdsTSDM$RCB"); } }

                    /// <summary>
                    /// Definitions for BelgeSablonDM DM
                    /// </summary> 
                    public static string DOC_TEMPLATE_DM { get { return GetString("$NDM.Core.Common.BelgeSablonDM$RCB"); } }
                    /// <summary>
                    /// The UI variant of the document template has its own key. Like every key in
                    /// this class, it ends in RCB.
                    /// </summary>
                    public static string UIDOC_TEMPLATE_DM { get { return GetString("$NDM.Core.Common.UIBelgeSablonDM$RCB"); } }
                }
            }
        }
    }
}
