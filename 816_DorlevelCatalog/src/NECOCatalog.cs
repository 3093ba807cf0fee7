using System;

namespace Dorlevel.Catalog
{
    #region Catalogs
    public partial class Catalogs
    {
        #region DM
        public partial class DM : FunctionCatalog
        {
            #region Core
            /// <summary>
            /// Temel iş mantığı paketi
            /// </summary>
            /// <remarks>
            /// Bu paket; Malzeme Yönetimi, Satış Yönetimi ve Bordro Yönetimi Paketleri kurulmadan 
            /// önce kurulmalı ve tüm paketler için zorunlu olarak kurulmalıdır.<br />
            ///	<br />
            /// Modülleri;<br />
            /// - Rapor Operasyonel<br />
            /// - Rapor Hakları<br />
            /// - Rapor Paylaşım Bilgileri<br />
            /// - Rapor İçerik Bilgileri<br />
            /// <br />
            /// - Ortak<br />
            /// - Müşteri<br />
            /// - Özel Form<br />
            ///</remarks>
            public partial class Core : PackageCatalog
            {
                #region RQ
                /// <summary>
                /// Teklif modülü
                /// </summary>
                /// <remarks></remarks>
                public partial class RQ : ModuleCatalog
                {
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_RQ_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [TEKLIFMASDM]<br/>
                    /// Assembly Adı : [NDM.Core.RQ.TEKLIFMASDM]<br/>
                    /// </remarks>
                    public static String TEKLIFMAS_DM
                    {
                        // Each read calls Catalogs.GetString again. This class keeps no copy of
                        // the result, so a caller gets whatever GetString returns at the moment of
                        // the read.
                        get
                        {
                            // Key shape is a leading '$', the assembly name, a second '$', then
                            // the catalog code. Here that splits into assembly
                            // NDM.Core.RQ.TEKLIFMASDM and code RC_RQ_DM, the two values listed in
                            // the remarks. The string goes to Catalogs.GetString unchanged, so
                            // editing either part gives a different key.
                            return Catalogs.GetString("$NDM.Core.RQ.TEKLIFMASDM$RC_RQ_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_RQ_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [TEKLIFREHDM]<br/>
                    /// Assembly Adı : [NDM.Core.RQ.TEKLIFREHDM]<br/>
                    /// </remarks>
                    public static String TEKLIFREH_DM
                    {
                        get
                        {
                            // Same catalog code RC_RQ_DM as TEKLIFMAS_DM. Both entries of the RQ
                            // module share it, and only the assembly part tells them apart.
                            return Catalogs.GetString("$NDM.Core.RQ.TEKLIFREHDM$RC_RQ_DM");
                        }
                    }
                }
                #endregion

                #region Statement
                /// <summary>
                /// Deko modülü
                /// </summary>
                /// <remarks></remarks>
                public class Statement : ModuleCatalog
                {
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DekoMasDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.DekoMasDM]<br/>
                    /// </remarks>
                    public static String DekoMasDM
                    {
                        get
                        {
                            // Every Statement entry uses catalog code RC_STATEMENT_DM. Example:
                            // assembly NDM.Core.Statement.DekoMasDM, code RC_STATEMENT_DM.
                            return Catalogs.GetString("$NDM.Core.Statement.DekoMasDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Görünümü Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Görünümü Yönetimi Sınıfı : [UIDekoMasDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.UIDekoMasDM]<br/>
                    /// </remarks>
                    public static String UIDekoMasDM
                    {
                        get
                        {
                            // The view entry pairs with DekoMasDM above. The pair differs only by
                            // the "UI" prefix in the assembly part of the key.
                            return Catalogs.GetString("$NDM.Core.Statement.UIDekoMasDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DekoTraDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.DekoTraDM]<br/>
                    /// </remarks>
                    public static String DekoTraDM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Core.Statement.DekoTraDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Görünümü Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Görünümü Yönetimi Sınıfı : [UIDekoTraDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.UIDekoTraDM]<br/>
                    /// </remarks>
                    public static String UIDekoTraDM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Core.Statement.UIDekoTraDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Detay Yönetimi Sınıfı : [StatementEDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.StatementEDM]<br/>
                    /// </remarks>
                    public static String StatementEDM
                    {
                        get
                        {
                            // The detail entry StatementEDM uses the same path and code as the
                            // data entries of this module.
                            return Catalogs.GetString("$NDM.Core.Statement.StatementEDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DekSeriDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.DekSeriDM]<br/>
                    /// </remarks>
                    public static String DekSeriDM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Core.Statement.DekSeriDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DekoNoDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.DekoNoDM]<br/>
                    /// </remarks>
                    public static String DekoNoDM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Core.Statement.DekoNoDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DekoPrmDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.DekoPrmDM]<br/>
                    /// </remarks>
                    public static String DekoPrmDM
                    {
                        get
                        {
                            // DekoPrmDM and DekPrmDM below differ by one letter and map to
                            // distinct keys. They are two separate entries, so renaming one toward
                            // the other would merge two lookups into one.
                            return Catalogs.GetString("$NDM.Core.Statement.DekoPrmDM$RC_STATEMENT_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_STATEMENT_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DekPrmDM]<br/>
                    /// Assembly Adı : [NDM.Core.Statement.DekPrmDM]<br/>
                    /// </remarks>
                    public static String DekPrmDM
                    {
                        get
                        {
                            // See DekoPrmDM above. This key names NDM.Core.Statement.DekPrmDM and
                            // is not interchangeable with it.
                            return Catalogs.GetString("$NDM.Core.Statement.DekPrmDM$RC_STATEMENT_DM");
                        }
                    }
                }
                #endregion

                #region Design
                /// <summary>
                /// Dizayn Modülü
                /// </summary>
                /// <remarks></remarks>
                public class Design : ModuleCatalog
                {
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DizaynSabitDM]<br/>
                    /// Assembly Adı : [NDM.Core.Design.DizaynSabitDM]<br/>
                    /// </remarks>
                    public static String DIZAYNSABIT_DM
                    {
                        get
                        {
                            // All Design entries share catalog code RC_DESIGN_DM. Example:
                            // assembly NDM.Core.Design.DizaynSabitDM, code RC_DESIGN_DM.
                            return Catalogs.GetString("$NDM.Core.Design.DizaynSabitDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Görünümü Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Görünümü Yönetimi Sınıfı : [UIDizaynSabitDM]<br/>
                    /// Assembly Adı : [NDM.Core.Design.UIDizaynSabitDM]<br/>
                    /// </remarks>
                    public static String UIDIZAYNSABIT_DM
                    {
                        get
                        {
                            // The UI view entry sits beside its data entry DizaynSabitDM, with the
                            // same path and code and a "UI" prefix on the assembly name. The two
                            // are separate keys and neither replaces the other.
                            return Catalogs.GetString("$NDM.Core.Design.UIDizaynSabitDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Detay Yönetimi Sınıfı : [DesignEDM]<br/>
                    /// Assembly Adı : [NDM.Core.Design.DesignEDM]<br/>
                    /// </remarks>
                    public static String DIZAYNSABIT_EDM
                    {
                        get
                        {
                            // The key names assembly NDM.Core.Design.DesignEDM with code
                            // RC_DESIGN_DM, as the remarks list. Callers get that key whatever the
                            // property is called.
                            return Catalogs.GetString("$NDM.Core.Design.DesignEDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DizaynGenelDM]<br/>
                    /// Assembly Adı : [NDM.Core.Design.DizaynGenelDM]<br/>
                    /// </remarks>
                    public static String DIZAYNGENEL_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Core.Design.DizaynGenelDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Görünümü Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Görünümü Yönetimi Sınıfı : [UIDizaynSabitTasarımDM]<br/>
                    /// Assembly Adı : [NDM.Core.Design.UIDizaynSabitTasarımDM]<br/>
                    /// </remarks>
                    public static String DIZAYNGENELTASARIM_DM
                    {
                        get
                        {
                            // The key contains the non-ASCII letter 'ı' in UIDizaynSabitTasarımDM.
                            // Keep that character exactly, because a plain 'i' makes a different
                            // string and so a different key.
                            return Catalogs.GetString("$NDM.Core.Design.UIDizaynSabitTasarımDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [FatAlanDM]<br/>
                    /// Assembly Adı : [NDM.Common.Design.FatAlanDM]<br/>
                    /// </remarks>
                    public static String FATALAN_DM
                    {
                        get
                        {
                            // The key path is NDM.Common.Design although the property sits in
                            // Core.Design. Moving the property to another class does not change
                            // the key, and editing the path does.
                            return Catalogs.GetString("$NDM.Common.Design.FatAlanDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DizaynModDM]<br/>
                    /// Assembly Adı : [NDM.Common.Design.DizaynModDM]<br/>
                    /// </remarks>
                    public static String DIZAYNMOD_DM
                    {
                        get
                        {
                            // Like FATALAN_DM, this key points into NDM.Common.Design with code
                            // RC_DESIGN_DM. The Design module mixes Core and Common paths under
                            // one catalog code.
                            return Catalogs.GetString("$NDM.Common.Design.DizaynModDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DizaynKalemDM]<br/>
                    /// Assembly Adı : [NDM.Common.Design.DizaynKalemDM]<br/>
                    /// </remarks>
                    public static String DIZAYNKALEM_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.Design.DizaynKalemDM$RC_DESIGN_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_DESIGN_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [DZNBASIMLOGDM]<br/>
                    /// Assembly Adı : [NDM.Common.Design.DZNBASIMLOGDM]<br/>
                    /// </remarks>
                    public static String DZNBASIMLOG_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.Design.DZNBASIMLOGDM$RC_DESIGN_DM");
                        }
                    }
                }
                #endregion
            }
            #endregion

                #region Common
                /// <summary>
                /// Ortak Tanımlamaların Yer aldığı Paket
                /// </summary>
                /// <returns>Bu paket, diğer paketler arasında çok sık kullanılan 
                /// ve paketlere özel olmadığından dolayı bir araya getirilmiş genel katalog bilgilerini içerir:
                /// <br/>
                /// - UI VERİ GÖRÜNÜM Sınıfı<br/>
                /// - AĞ ÖZELLİK Sınıfı<be/>
                /// - Cütle AI Sınıfı<br/>
                /// - Assembly Eskimesini Engelleme Arabirimi<be/>
                /// - UI Ortak Sınıfı<br/>
                /// - CUI Ortak Sınıfı<br/>
                /// - CUI Ortak Yardımcı Sınıfı<br/>
                /// - AM Nesne Gitelik Arabirimi<br/></returns>
                public class Common : PackageCatalog
                {
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [ReportingOperationalCommonDM]<br/>
                    /// Assembly Adı : [NDM.Common.ReportingOperationalCommonDM]<br/>
                    /// </remarks>
                    public static String REPORTING_DM
                    {
                        get
                        {
                            // The DM.Common entries up to the custom forms use catalog code RCB.
                            // Example: assembly NDM.Common.ReportingOperationalCommonDM, code RCB.
                            return Catalogs.GetString("$NDM.Common.ReportingOperationalCommonDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [ReportingRightCommonDM]<br/>
                    /// Assembly Adı : [NDM.Common.ReportingRightCommonDM]<br/>
                    /// </remarks>
                    public static String REPORTINGRIGHTS_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.ReportingRightCommonDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [ReportingContentCommonDM]<br/>
                    /// Assembly Adı : [NDM.Common.ReportingContentCommonDM]<br/>
                    /// </remarks>
                    public static String REPORTING_CONTENT_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.ReportingContentCommonDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [TBLReportSharingCommonDM]<br/>
                    /// Assembly Adı : [NDM.Common.TBLReportSharingCommonDM]<br/>
                    /// </remarks>
                    public static String TBLREPORTSHARING_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.TBLReportSharingCommonDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [BaseReportCommentDM]<br/>
                    /// Assembly Adı : [NDM.Common.BaseReportCommentDM]<br/>
                    /// </remarks>
                    public static String BASEREPORTCOMMENT_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.BaseReportCommentDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [NVSLogonDetailsDM]<br/>
                    /// Assembly Adı : [NDM.Common.NVSLogonDetailsDM]<br/>
                    /// </remarks>
                    public static String NVSLOGONDETAILS_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.NVSLogonDetailsDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Görünümü Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Görünümü Yönetimi Sınıfı : [UINVSLogonDetailsDM]<br/>
                    /// Assembly Adı : [NDM.Common.UINVSLogonDetailsDM]<br/>
                    /// </remarks>
                    public static String UINVSLOGONDETAILS_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.UINVSLogonDetailsDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [NVSCompanyMasDM]<br/>
                    /// Assembly Adı : [NDM.Common.NVSCompanyMasDM]<br/>
                    /// </remarks>
                    public static String NVSCOMPANYMAS_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.NVSCompanyMasDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [NVSCompanyDetailDM]<br/>
                    /// Assembly Adı : [NDM.Common.NVSCompanyDetailDM]<br/>
                    /// </remarks>
                    public static String NVSCOMPANYDETAIL_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.NVSCompanyDetailDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [KURDM]<br/>
                    /// Assembly Adı : [NDM.Common.KURDM]<br/>
                    /// </remarks>
                    public static String KUR_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.KURDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [KurValidationDM]<br/>
                    /// Assembly Adı : [NDM.Common.KurValidationDM]<br/>
                    /// </remarks>
                    public static String KUR_VALIDATION_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.KurValidationDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [BaseRCPMasDM]<br/>
                    /// Assembly Adı : [NDM.Common.BaseRCPMasDM]<br/>
                    /// </remarks>
                    public static String BASERCPMAS_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.BaseRCPMasDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [BaseRCPConsUserTraDM]<br/>
                    /// Assembly Adı : [NDM.Common.RCP.BaseRCPConsUserTraDM]<br/>
                    /// </remarks>
                    public static String BASERCPCONSUSERTRA_DM
                    {
                        get
                        {
                            // The path has an extra RCP segment, NDM.Common.RCP, while
                            // BASERCPMAS_DM above sits at NDM.Common. The segment is part of the
                            // key, so RCPCONSTRA_DM and RCPLOGTRA_DM below follow the same path.
                            return Catalogs.GetString("$NDM.Common.RCP.BaseRCPConsUserTraDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [RCPConsTraDM]<br/>
                    /// Assembly Adı : [NDM.Common.RCP.RCPConsTraDM]<br/>
                    /// </remarks>
                    public static String RCPCONSTRA_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.RCP.RCPConsTraDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Detay Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Detay Yönetimi Sınıfı : [RCPLogTraDM]<br/>
                    /// Assembly Adı : [NDM.Common.RCP.RCPLogTraDM]<br/>
                    /// </remarks>
                    public static String RCPLOGTRA_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.RCP.RCPLogTraDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Ülke Sabit kodu.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [UlkeSabitDM]<br/>
                    /// Assembly Adı : [NDM.Common.UlkeSabitDM]<br/>
                    /// </remarks>
                    public static String ULKESABIT_DM
                    {
                        get
                        {
                            // Same shape as its RCB neighbours: assembly NDM.Common.UlkeSabitDM,
                            // code RCB.
                            return Catalogs.GetString("$NDM.Common.UlkeSabitDM$RCB");
                        }
                    }
                    /// <summary>
                    /// Genel Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCB]<br/>
                    /// Veri Yönetimi Sınıfı : [CommonDM]<br/>
                    /// Assembly Adı : [NDM.Common.CommonDM]<br/>
                    /// </remarks>
                    public static String COMMON_DM
                    {
                        get
                        {
                            // COMMON_DM shares code RCB with the reporting and company entries
                            // above. Example: assembly NDM.Common.CommonDM, code RCB.
                            return Catalogs.GetString("$NDM.Common.CommonDM$RCB");
                        }
                    }

                    #region Custom Forms
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [xxBLLSYS]<br/>
                    /// Veri Yönetimi Sınıfı : [RCEkFormDM]<br/>
                    /// Assembly Adı : [NDM.Common.RCEkFormDM]<br/>
                    /// </remarks>
                    public static String CUSTOMFORM_DM
                    {
                        get
                        {
                            // The custom-form entries switch to catalog code xxBLLSYS, although
                            // the rest of this package uses RCB or RC_COM_DM.
                            return Catalogs.GetString("$NDM.Common.RCEkFormDM$xxBLLSYS");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [xxBLLSYS]<br/>
                    /// Veri Yönetimi Sınıfı : [RCEkFormListDM]<br/>
                    /// Assembly Adı : [NDM.Common.RCEkFormListDM]<br/>
                    /// </remarks>
                    public static String CUSTOMFORMLIST_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.RCEkFormListDM$xxBLLSYS");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [xxBLLSYS]<br/>
                    /// Veri Yönetimi Sınıfı : [CustomFormDM]<br/>
                    /// Assembly Adı : [NDM.CustomForms.CustomFormDM]<br/>
                    /// </remarks>
                    public static String CUSTOMFORM_GENERIC_DM
                    {
                        get
                        {
                            // The only custom-form entry whose path is NDM.CustomForms rather than
                            // NDM.Common. Its code is still xxBLLSYS.
                            return Catalogs.GetString("$NDM.CustomForms.CustomFormDM$xxBLLSYS");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [xxBLLSYS]<br/>
                    /// Veri Yönetimi Sınıfı : [RCEkFormTakvimDM]<br/>
                    /// Assembly Adı : [NDM.Common.RCEkFormTakvimDM]<br/>
                    /// </remarks>
                    public static String CUSTOMFORM_CALENDAR_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.RCEKFORMTAKVIMDM$xxBLLSYS");
                        }
                    }
                    #endregion
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_COM_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [UserEmailControlDM]<br/>
                    /// Assembly Adı : [NDM.Common.UserEmailControlDM]<br/>
                    /// </remarks>
                    public static String USEREMAIL_CONTROL_DM
                    {
                        get
                        {
                            // From here the package switches to catalog code RC_COM_DM. One
                            // package class can therefore hold entries under three different
                            // codes.
                            return Catalogs.GetString("$NDM.Common.UserEmailControlDM$RC_COM_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_COM_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [TakvimMasDM]<br/>
                    /// Assembly Adı : [NDM.Common.TakvimMasDM]<br/>
                    /// </remarks>
                    public static String TAKVIMMAS_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.TakvimMasDM$RC_COM_DM");
                        }
                    }
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RC_COM_DM]<br/>
                    /// Veri Yönetimi Sınıfı : [PrgOzelPrmDM]<br/>
                    /// Assembly Adı : [NDM.Common.PrgOzelPrmDM]<br/>
                    /// </remarks>
                    public static String PRGOZELPRM_DM
                    {
                        get
                        {
                            return Catalogs.GetString("$NDM.Common.PrgOzelPrmDM$RC_COM_DM");
                        }
                    }
                }
                #endregion

                #region ROP
                /// <summary>
                /// ROP is nested directly in DM as a sibling of Core, despite the deeper
                /// indentation. So are Common above and HR, NDI and FixAsset below. Its full name
                /// is Catalogs.DM.ROP, not Catalogs.DM.Core.ROP.
                /// </summary>
                public class ROP : PackageCatalog
                {
                    /// <summary>
                    /// Veri Yönetimi Sınıfını RichBLL ortamında sunan assembly.<br/>
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [xxBLLSYS]<br/>
                    /// Veri Yönetimi Sınıfı : [RCObjectPersistencyDM]<br/>
                    /// Assembly Adı : [NDM.ROP.RCObjectPersistencyDM]<br/>
                    /// </remarks>
                    public static String ObjectPersistencyDM
                    {
                        get
                        {
                            // Uses catalog code xxBLLSYS, the same code as the custom-form entries
                            // in DM.Common. The catalog code is set in each key, not by the class
                            // that holds it.
                            return Catalogs.GetString("$NDM.ROP.RCObjectPersistencyDM$xxBLLSYS");
                        }
                    }
                }
                #endregion

                #region HR
                /// <summary>
                /// Empty and not partial, so entries for this package can only be added in this
                /// declaration. HR, NDI and FixAsset have the same empty shape under DM, UIService
                /// and DAL.
                /// </summary>
                public class HR : PackageCatalog
                {
                }
                #endregion

                #region NDI
                public class NDI : PackageCatalog
                {
                }
                #endregion

                #region FixAsset
                public class FixAsset : PackageCatalog
                {
                }
                #endregion
        }
        #endregion
        #region UIService
        /// <summary>
        /// UIService and the other groups below are not partial, unlike Catalogs, DM and DM.Core. A
        /// partial declaration elsewhere cannot add members to them, so every UI key must be
        /// declared here.
        /// </summary>
        public class UIService : FunctionCatalog
        {
            #region Core
            /// <summary>
            /// UIService.Core holds the modules whose UI keys this file declares. Workplace and
            /// Reporting exist but are empty.
            /// </summary>
            public class Core : PackageCatalog
            {
                #region Workplace
                /// <summary>
                /// Empty module, with no UI key declared. The matching DAL.Core.Workplace module
                /// further down holds two DAL keys.
                /// </summary>
                public class Workplace : ModuleCatalog
                {
                }
                #endregion

                #region Reporting
                /// <summary>
                /// Empty module, with no UI key declared. Its reporting entries sit in the Common
                /// module below and in DAL.Core.Reporting.
                /// </summary>
                public class Reporting : ModuleCatalog
                {
                }
                #endregion

                #region CRM
                public class CRM : ModuleCatalog
                {
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [CRMSatAktForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.CRM.CRMSatAktForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String CRMSATAKT_FORHTMLRENDER_UI
                    {
                        // As with the DM entries, each read calls Catalogs.GetString again, with
                        // nothing stored in this class.
                        get
                        {
                            // UIService keys keep the DM shape, '$' name '$' code, and all use
                            // code RCUI. Example: name
                            // NUIService.Core.CRM.CRMSatAktForHtmlRenderUI, code RCUI.
                            return Catalogs.GetString("$NUIService.Core.CRM.CRMSatAktForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [CRMOpportunityForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.CRM.CRMOpportunityForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String CRMOPP_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.CRM.CRMOpportunityForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [CRMCandidateForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.CRM.CRMCandidateForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String CRMCAND_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.CRM.CRMCandidateForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [MusteriIrtibatForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.CRM.MusteriIrtibatForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String CRMCONTACTS_FORHTMLRENDER_UI
                    {
                        get
                        {
                            // The key names MusteriIrtibatForHtmlRenderUI under
                            // NUIService.Core.CRM. Callers select it by the property name
                            // CRMCONTACTS_FORHTMLRENDER_UI.
                            return Catalogs.GetString("$NUIService.Core.CRM.MusteriIrtibatForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [CRMSikayetDelegeForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.CRM.CRMSikayetDelegeForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String CRMSKYDELEGE_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.CRM.CRMSikayetDelegeForHtmlRenderUI$RCUI");
                        }
                    }
                }
                #endregion

                #region Common
                /// <summary>
                /// Ortak Tanımlamaların Yer aldığı Modül
                /// </summary>
                /// <returns></returns>
                public class Common : ModuleCatalog
                {
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [ReportCommentUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.ReportCommentUI]<br/>
                    /// </remarks>
                    public static String REPORT_COMMENT
                    {
                        get
                        {
                            // Example for this module: name
                            // NUIService.Core.Common.ReportCommentUI, code RCUI.
                            return Catalogs.GetString("$NUIService.Core.Common.ReportCommentUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [TSReportCommentUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.TSReportCommentUI]<br/>
                    /// </remarks>
                    public static String TS_REPORT_COMMENT
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Common.TSReportCommentUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [TSReportCommentWithUserUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.TSReportCommentWithUserUI]<br/>
                    /// </remarks>
                    public static String TS_REPORT_COMMENT_WITHUSER
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Common.TSReportCommentWithUserUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [TblRCPMasUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.RCP.TblRCPMasUI]<br/>
                    /// </remarks>
                    public static String TBLRCPMAS
                    {
                        get
                        {
                            // The path has an extra RCP segment, NUIService.Core.Common.RCP, as do
                            // RCPMAS and RCPMASWITHUSER below. NTFPoolUI does not have it.
                            return Catalogs.GetString("$NUIService.Core.Common.RCP.TblRCPMasUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [RCPMasUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.RCP.RCPMasUI]<br/>
                    /// </remarks>
                    public static String RCPMAS
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Common.RCP.RCPMasUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [RCPMasWithUserUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.RCP.RCPMasWithUserUI]<br/>
                    /// </remarks>
                    public static String RCPMASWITHUSER
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Common.RCP.RCPMasWithUserUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [TSNTFPoolUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Common.TSNTFPoolUI]<br/>
                    /// </remarks>
                    public static String NTFPoolUI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Common.TSNTFPoolUI$RCUI");
                        }
                    }
                }
                #endregion

                #region Customer
                /// <summary>
                /// Müşteri İşlemleri Ile İlgili Bilgilerin Yer aldığı Modül
                /// </summary>
                /// <returns>Bu modül, mail ve yerel ihbar gönderme gibi işlemleri ve eklenti türlerinin parametreleri için
                /// katalog bilgilerini içerir:
                /// <br/>
                /// - UI Müşteri Sınıfı<br/>
                /// </returns>
                public class Customer : ModuleCatalog
                {
                    /// <summary>
                    /// Arayüz
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Veri Yönetimi Sınıfı : [CaSabitUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Customer.CaSabitUI]<br/>
                    /// </remarks>
                    public static String CASABITUI
                    {
                        get
                        {
                            // Despite the "Veri Yönetimi Sınıfı" label in the remarks, the key is
                            // a UIService key with code RCUI, like the rest of this module.
                            return Catalogs.GetString("$NUIService.Core.Customer.CaSabitUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// Arayüz
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Veri Yönetimi Sınıfı : [CaSabitForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Customer.CaSabitForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String CASABIT_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Customer.CaSabitForHtmlRenderUI$RCUI");
                        }
                    }
                }
                #endregion

                #region Budget
                /// <summary>
                /// Budget has no summary. Its four entries follow the same '$' name '$' RCUI shape
                /// under NUIService.Core.Budget.
                /// </summary>
                public class Budget : ModuleCatalog
                {
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [ButceMasForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Budget.ButceMasForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String BUDGETMAS_FORHTMLRENDER_UI
                    {
                        get
                        {
                            // Example: name NUIService.Core.Budget.ButceMasForHtmlRenderUI, code
                            // RCUI.
                            return Catalogs.GetString("$NUIService.Core.Budget.ButceMasForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [ButceRolMasForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Budget.ButceRolMasForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String BUDGETMASROLES_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Budget.ButceRolMasForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [BilesenMasForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Budget.BilesenMasForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String COMPONENTMAS_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Budget.BilesenMasForHtmlRenderUI$RCUI");
                        }
                    }
                    /// <summary>
                    /// User Interface
                    /// </summary>
                    /// <remarks>
                    /// Katalog kodu : [RCUI]<br/>
                    /// Sınıf : [BilesenRolMasForHtmlRenderUI]<br/>
                    /// Assembly Adı : [NUIService.Core.Budget.BilesenRolMasForHtmlRenderUI]<br/>
                    /// </remarks>
                    public static String COMPONENTROLEMAS_FORHTMLRENDER_UI
                    {
                        get
                        {
                            return Catalogs.GetString("$NUIService.Core.Budget.BilesenRolMasForHtmlRenderUI$RCUI");
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region Common
            /// <summary>
            /// Ortak Tanımlamaların Yer aldığı Paket
            /// </summary>
            /// <remarks></remarks>
            public class Common : PackageCatalog
            {
            }
            #endregion

            #region HR
            /// <summary>
            /// Empty package, like its namesake under DM. Being non-partial, it can only gain
            /// entries here.
            /// </summary>
            public class HR : PackageCatalog
            {
            }
            #endregion

            #region NDI
            public class NDI : PackageCatalog
            {
            }
            #endregion

            #region FixAsset
            public class FixAsset : PackageCatalog
            {
            }
            #endregion
        }

        #endregion

        #region PackageParam
        /// <summary>
        /// PackageParam holds setting names, not catalog lookups. Each value is the exact text a
        /// caller uses to load a package setting, so the text, prefix included, is what callers
        /// depend on. The prefix does not follow the class nesting. Core.Common holds both "Core."
        /// and "Common." names, and Customer, Invoice and Cash use names with no prefix.
        /// </summary>
        public class PackageParam : FunctionCatalog
        {
            #region Core
            
            /// <summary>
            /// Every member below is a const string, so the C# compiler copies its value into each
            /// assembly that reads it. A changed value reaches a caller only after that caller is
            /// rebuilt. The catalog properties elsewhere in this file are instead read at run time.
            /// </summary>
            public class Core : PackageCatalog
            {
                #region Common
                /// <summary>
                /// Paket Parametreleri Ortak Sınıfına Ait Sabitlerin Yer aldığı Modül
                /// </summary>
                public class Common : ModuleCatalog
                {
                    /// <summary>
                    /// Proje sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.Project<br/>
                    /// Sınıf : PackageParams.Core.Common.PROJECT_ACTIVE<br/>
                    /// </summary>
                    public const string PROJECT_ACTIVE = "Core.Project";	
                    /// <summary>
                    /// Referans no sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.ReferenceCode<br/>
                    /// Sınıf : PackageParams.Core.Common.REF_CODE_ACTIVE<br/>
                    /// </summary>
                    public const string REF_CODE_ACTIVE= "Core.ReferenceCode";			
                    /// <summary>
                    /// Fx sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.FXSystem<br/>
                    /// Sınıf : PackageParams.Core.Common.FXSystem<br/>
                    /// </summary>
                    public const string FXSystem = "Core.FXSystem"; 
                    /// <summary>
                    /// SalesmanCode sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.SalesmanSystem<br/>
                    /// Sınıf : PackageParams.Core.Common.SALESMAN_CODE_ACTIVE<br/>
                    /// </summary>
                    public const string SALESMAN_CODE_ACTIVE = "Core.SalesmanSystem";	
                    /// <summary>
                    /// Holding yapısı açık mı ?<br/>
                    /// Katalog kodu : Core.IsHolding<br/>
                    /// Sınıf : PackageParams.Core.Common.IS_HOLDING<br/>
                    /// </summary>
                    public const string IS_HOLDING = "Core.IsHolding"; 
                    /// <summary>
                    /// HeadQuarter sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.IsHeadQuarter<br/>
                    /// Sınıf : PackageParams.Core.Common.IS_HEADQUARTER<br/>
                    /// </summary>
                    public const string IS_HEADQUARTER = "Core.IsHeadQuarter"; 
                    /// <summary>
                    /// Branchs sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.BranchsCount<br/>
                    /// Sınıf : PackageParams.Core.Common.BRANCHS_COUNT<br/>
                    /// </summary>
                    public const string BRANCHS_COUNT = "Core.BranchsCount";			
                    /// <summary>
                    /// Price sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.IsPriceSystem<br/>
                    /// Sınıf : PackageParams.Core.Common.PRICE_SYSTEM<br/>
                    /// </summary>
                    public const string PRICE_SYSTEM  = "Core.IsPriceSystem";			
                    /// <summary>
                    /// Local Warehouse sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.LocalWarehouse<br/>
                    /// Sınıf : PackageParams.Core.Common.IS_LOCALWAREHOUSE<br/>
                    /// </summary>
                    public const string IS_LOCALWAREHOUSE = "Core.LocalWarehouse";			
                    /// <summary>
                    /// FX Accounting sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.FXAccountingSupport<br/>
                    /// Sınıf : PackageParams.Core.Common.FXACCOUNTING_SUPPORT<br/>
                    /// </summary>
                    public const string FXACCOUNTING_SUPPORT  = "Core.FXAccountingSupport";		
                    /// <summary>
                    /// VariantConfiguration sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.VariantConfigurationSystem<br/>
                    /// Sınıf : PackageParams.Core.Common.VARIANT_CONFIGURATION_SYSTEM<br/>
                    /// </summary>
                    public const string VARIANT_CONFIGURATION_SYSTEM = "Core.VariantConfigurationSystem"; 
                    /// <summary>
                    /// BankIntegrated sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.BankIntegrated<br/>
                    /// Sınıf : PackageParams.Core.Common.BANK_INTEGRATED<br/>
                    /// </summary>
                    public const string BANK_INTEGRATED = "Core.BankIntegrated";			
                    /// <summary>
                    /// FxRatioProcessing sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.FxRatioProcessing<br/>
                    /// Sınıf : PackageParams.Core.Common.FxRatioProcessing<br/>
                    /// </summary>
                    public const string FxRatioProcessing = "Core.FxRatioProcessing";		
                    /// <summary>
                    /// Export Module sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.IsExportModuleExist<br/>
                    /// Sınıf : PackageParams.Core.Common.MODULE_EXPORT_EXIST<br/>
                    /// </summary>
                    public const string MODULE_EXPORT_EXIST = "Core.IsExportModuleExist";	
                    /// <summary>
                    /// Cost Account Module sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.IsCostAccountModuleExist<br/>
                    /// Sınıf : PackageParams.Core.Common.MODULE_COSTACC_EXIST<br/>
                    /// </summary>
                    public const string MODULE_COSTACC_EXIST = "Core.IsCostAccountModuleExist"; 
                    /// <summary>
                    /// General Account Module sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.IsGeneralAccountModuleExist<br/>
                    /// Sınıf : PackageParams.Core.Common.MODULE_GENERALACC_EXIST<br/>
                    /// </summary>
                    public const string MODULE_GENERALACC_EXIST = "Core.IsGeneralAccountModuleExist";	
                    
                    /// <summary>
                    /// Branch Included Costing sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.BranchIncludedCostingSystem<br/>
                    /// Sınıf : PackageParams.Core.Common.BRANCH_INCLUDED_COSTING_SYSTEM<br/>
                    /// </summary>
                    public const string BRANCH_INCLUDED_COSTING_SYSTEM = "Core.BranchIncludedCostingSystem"; 
                    /// <summary>
                    /// Branch Support Accounting sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.BranchSupportAccounting<br/>
                    /// Sınıf : PackageParams.Core.Common.BRANCH_SUPPORT_ACCOUNTING<br/>
                    /// </summary>
                    public const string BRANCH_SUPPORT_ACCOUNTING = "Core.BranchSupportAccounting"; 
                    /// <summary>
                    /// Module Inflation sistemi açık mı ?<br/>
                    /// Katalog kodu : Core.IsInflationModuleExist<br/>
                    /// Sınıf : PackageParams.Core.Common.MODULE_INFLATION_EXIST<br/>
                    /// </summary>
                    public const string MODULE_INFLATION_EXIST = "Core.IsInflationModuleExist"; 
                    /// <summary>
                    /// Fiscal Year<br/>
                    /// Katalog kodu : Common.FiscalYear<br/>
                    /// Sınıf : PackageParams.Core.Common.FISCAL_YEAR<br/>
                    /// </summary>
                    public const string FISCAL_YEAR = "Common.FiscalYear"; 
                    /// <summary>
                    /// Is Ytl Company ?<br/>
                    /// Katalog kodu : Common.IsYTLCompany<br/>
                    /// Sınıf : PackageParams.Core.Common.IS_YTL_COMPANY<br/>
                    /// </summary>
                    public const string IS_YTL_COMPANY = "Common.IsYTLCompany"; 
                    /// <summary>
                    /// Company Fx Type<br/>
                    /// Katalog kodu : Common.CompanyFXType<br/>
                    /// Sınıf : PackageParams.Core.Common.COMPANY_FXTYPE<br/>
                    /// </summary>
                    public const string COMPANY_FXTYPE = "Common.CompanyFXType"; 
                    /// <summary>
                    /// Entity Code<br/>
                    /// Katalog kodu : Common.EntityCode<br/>
                    /// Sınıf : PackageParams.Core.Common.ENTITY_CODE<br/>
                    /// </summary>
                    public const string ENTITY_CODE = "Common.EntityCode";
                    /// <summary>
                    /// Ask User Id On Integration<br/>
                    /// Katalog kodu : Common.AskUserIdOnIntegration<br/>
                    /// Sınıf : PackageParams.Core.Common.ASK_USERID_ON_INTEGRATION<br/>
                    /// </summary>
                    public const string ASK_USERID_ON_INTEGRATION = "Common.AskUserIdOnIntegration";
                    /// <summary>
                    /// ACCOUNT_INTEGRATION_ACTIVE sistemi açık mı ?<br/>
                    /// Katalog kodu : IntegratedAccountSystem<br/>
                    /// Sınıf : PackageParams.Core.Common.ACCOUNT_INTEGRATION_ACTIVE<br/>
                    /// </summary>
                    public const string ACCOUNT_INTEGRATION_ACTIVE = "IntegratedAccountSystem";	
                }
                #endregion

                #region Customer
                /// <summary>
                /// Paket Parametreleri Müşteri Sınıfına Ait Sabitlerin Yer aldığı Modül
                /// </summary>
                public class Customer : ModuleCatalog
                {
                    /// <summary>
                    /// Ca modülünü kullanımda kullan tipi<br/>
                    /// Sınıf : PackageParams.Core.Customer.CAUsageType<br/>
                    /// </summary>
                    public const string CAUsageType = "CAUsageType";                  
                    /// <summary>
                    /// Cari Kart Ekranından Raporlama Yapılsın mı ?<br/>
                    /// Komple kod<br/>
                    /// Cari hesap grubu + Tip + İl kodu + Sektör + Para Birimi<br/>
                    /// Sınıf : PackageParams.Core.Customer.CustomerReportCode<br/>
                    /// </summary>
                    public const string CustomerReportCode = "CustomerReportCode";     
                }
                #endregion

                /// <summary>
                /// These values carry no "Core." prefix, unlike most of Core.Common. Callers must
                /// use them exactly as written, and like the rest of PackageParam they are inlined
                /// into callers at compile time.
                /// </summary>
                public class Invoice : ModuleCatalog
                {
                    /// <summary>
                    /// Entegrasyon açık mı ?<br/>
                    /// SalesInvIntegrated<br/>
                    /// Sınıf : PackageParams.Core.Invoice.SALES_INVOICE_INTEGRATED<br/>
                    /// </summary>
                    public const string SALES_INVOICE_INTEGRATED = "SalesInvIntegrated";				
                    /// <summary>
                    /// Entegrasyon açık mı ?<br/>
                    /// Katalog kodu : PurchaseInvIntegrated<br/>
                    /// </summary>
                    public const string PURCHASE_INVOICE_INTEGRATED = "PurchaseInvIntegrated";		
                }

                /// <summary>
                /// A single const name with no prefix. It is compiled into callers just like the
                /// Invoice and Common constants.
                /// </summary>
                public class Cash : ModuleCatalog
                {
                    /// <summary>
                    /// Entegrasyon açık mı ?
                    /// Katalog kodu : MultipleCashSupported
                    /// </summary>
                    public const string MULTIPLECASH = "MultipleCashSupported";		
                }
            }
            #endregion

            #region Common
            /// <summary>
            /// Ortak Paket Parametrelerini İçeren Paket
            /// </summary>
            /// <remarks></remarks>
            public class Common : PackageCatalog
            {
                /// <summary>
                ///  Dorlevel Firma Ünvanı. Katalog kodu : Common.CTitle  Sınıf : PackageParams.Common.COMPANY_TITLE
                /// </summary> 
                public const string COMPANY_TITLE = "Common.CTitle";//Dorlevel Firma Ünvanı
                /// <summary>
                ///  Otomatik Hesap Kayıt açık mı ?
                /// </summary> 
                public const string NFD_ACTIVE = "Common.NFD";
                /// <summary>
                ///  Firma veri tabanı adı.
                /// </summary> 
                public const string DATABASE_NAME = "Common.DBName";
                /// <summary>
                ///  Çalışma Ortamı.
                /// </summary> 
                public const string WORKPLACE = "Common.Workplace";
                /// <summary>
                ///  Para Birimini Gösterir Formul İfadesi.
                /// </summary> 
                public const string CURRENCY = "Common.Currency";
                /// <summary>
                ///  Versiyon Bilgisi.
                /// </summary> 
                public const string PACKAGE_MAJOR_VERSION = "Common.PackageMajorVersion";

            }
            #endregion
        }
        #endregion

        #region DAL
        /// <summary>
        /// Like UIService, the DAL group and its packages are not partial. All DAL keys must be
        /// declared in this file.
        /// </summary>
        public class DAL : FunctionCatalog
        {
            #region Core
            /// <summary>
            /// Temel iş mantığı paketi
            /// </summary>
            /// <remarks>
            /// Bu paket; Malzeme Yönetimi, Satış Yönetimi ve Bordro Yönetimi Paketleri kurulmadan 
            /// önce kurulmalı ve tüm paketler için zorunlu olarak kurulmalıdır.<br />
            ///	<br />
            /// Modülleri;<br />
            /// - Rapor Operasyonel<br />
            /// - Rapor Hakları<br />
            /// - Rapor Paylaşım Bilgileri<br />
            /// - Rapor İçerik Bilgileri<br />
            /// <br />
            /// - Ortak<br />
            /// - Müşteri<br />
            /// - Özel Form<br />
            ///</remarks>
            public class Core : PackageCatalog
            {
                #region ReportModule
                /// <summary>
                /// ReportModule holds one key, and it points into NDAL.Common rather than
                /// NDAL.Core.
                /// </summary>
                public class ReportModule : ModuleCatalog
                {
                    /// <summary>
                    /// Each read calls Catalogs.GetString with the comma-form key, and nothing is
                    /// stored in this class.
                    /// </summary>
                    public static String RMREPORT
                    {
                        get
                        {
                            // DAL keys put a comma between the name and the catalog code, where DM
                            // and UIService keys use a second '$'. Example: name
                            // NDAL.Common.ReportModule.RMReport, code RCDALS. The path says Common
                            // although the property sits under Core.ReportModule. Only the string
                            // reaches GetString, so the key text, not the nesting, decides the
                            // lookup.
                            return Catalogs.GetString("$NDAL.Common.ReportModule.RMReport,RCDALS");
                        }
                    }
                }
                #endregion

                #region Workplace
                public class Workplace : ModuleCatalog
                {
                    public static String NWPMASDAL
                    {
                        get
                        {
                            // Example: name NDAL.Core.Workplace.NWPMasDAL, code RCDALS. NWPTRADAL
                            // below differs only in the name part.
                            return Catalogs.GetString("$NDAL.Core.Workplace.NWPMasDAL,RCDALS");
                        }
                    }
                    public static String NWPTRADAL
                    {
                        get
                        {
                            return Catalogs.GetString("$NDAL.Core.Workplace.NWPTraDAL,RCDALS");
                        }
                    }                    
                }
                #endregion

                #region Reporting
                public class Reporting : ModuleCatalog
                {
                    public static String ReportingTSDAL
                    {
                        get
                        {
                            // Reporting DAL keys point to NDAL.Core.Common, not
                            // NDAL.Core.Reporting. The module class name plays no part in the key.
                            return Catalogs.GetString("$NDAL.Core.Common.ReportingTSDAL,RCDALS");
                        }
                    }
                    public static String ReportingContentTSDAL
                    {
                        get
                        {
                            return Catalogs.GetString("$NDAL.Core.Common.ReportingContentTSDAL,RCDALS");
                        }
                    }
                    public static String ReportRightsTSDAL
                    {
                        get
                        {
                            return Catalogs.GetString("$NDAL.Core.Common.ReportRightsTSDAL,RCDALS");
                        }
                    }
                }
                #endregion

                #region CRM
                public class CRM : ModuleCatalog
                {
                    public static String CRM_CRMCANDIDATE
                    {
                        get
                        {
                            // CRM DAL keys use the same comma form with code RCDALS. Example: name
                            // NDAL.Core.CRM.CrmAdayDAL, code RCDALS.
                            return Catalogs.GetString("$NDAL.Core.CRM.CrmAdayDAL,RCDALS");
                        }
                    }
                    public static String CRM_CRMOPPORTUNITY
                    {
                        get
                        {
                            return Catalogs.GetString("$NDAL.Core.CRM.CRMFIRSATDAL,RCDALS");
                        }
                    }
                    public static String CRM_CRMCUSTOMER
                    {
                        get
                        {
                            return Catalogs.GetString("$NDAL.Core.CRM.CRMCaSabitDAL,RCDALS");
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region Common
            /// <summary>
            /// Ortak Tanımlamaların Yer aldığı Paket
            /// </summary>
            public class Common : PackageCatalog
            {
            }
            #endregion

            #region HR
            /// <summary>
            /// Empty DAL package, like HR under DM and UIService. Being non-partial, it can only
            /// gain entries here.
            /// </summary>
            public class HR : PackageCatalog
            {
            }
            #endregion

            #region NDI
            public class NDI : PackageCatalog
            {
            }
            #endregion

            #region FixAsset
            public class FixAsset : PackageCatalog
            {
            }
            #endregion
        }
        #endregion

        #region WF
        /// <summary>
        /// WF entries are plain literals with no catalog lookup. This sets WF apart from every
        /// other group in this file.
        /// </summary>
        public class WF : FunctionCatalog
        {
            #region Common
            /// <summary>
            /// WF.Common holds its entries directly, with no module class in between, as DM.Common
            /// and PackageParam.Common also do.
            /// </summary>
            public class Common : PackageCatalog
            {
                /// <summary>
                /// A static property rather than a const, so callers read the value when they call
                /// it. A change here therefore does not need callers to be rebuilt, unlike the
                /// PackageParam constants.
                /// </summary>
                public static string STANDARD_DML_WF
                {
                    get
                    {
                        // Returned as a literal, with no Catalogs.GetString call and no leading
                        // '$'. The text has the shape of an assembly-qualified .NET type name:
                        // type Dorlevel.Workflow.StandardDMLWF, a comma, then assembly RCWorkflow.
                        return "Dorlevel.Workflow.StandardDMLWF,RCWorkflow";
                    }
                }
                public static string STANDARD_REPORT_WF
                {
                    get
                    {
                        // Same literal form as STANDARD_DML_WF. No catalog lookup sits between
                        // this text and the caller, so any change reaches callers exactly as
                        // written.
                        return "Dorlevel.Workflow.StandardReportWF,RCWorkflow";
                    }
                }
            }
            #endregion
        }
        #endregion
    }
    #endregion

    #region BaseCatalog
    /// <summary>
    /// BaseCatalog and the bases below declare no members and only a protected constructor. A
    /// nested catalog class gains nothing from them but the type relationship, which marks it as a
    /// function, package or module level.
    /// </summary>
    public abstract class BaseCatalog
    {
        /// <summary>
        /// Protected, so only derived classes can call it. Being abstract, BaseCatalog cannot be
        /// created directly in any case.
        /// </summary>
        protected BaseCatalog()
        {
        }
    }
    #endregion

    #region FunctionCatalog
    /// <summary>
    /// Base of the top-level groups DM, UIService, PackageParam, DAL and WF.
    /// </summary>
    public abstract class FunctionCatalog : BaseCatalog
    {
        protected FunctionCatalog()
        {
        }
    }
    #endregion

    #region PackageCatalog
    /// <summary>
    /// Base of package classes such as Core, Common, ROP, HR, NDI and FixAsset, in every group.
    /// </summary>
    public abstract class PackageCatalog : BaseCatalog
    {
        protected PackageCatalog()
        {
        }
    }
    #endregion

    #region ModuleCatalog
    /// <summary>
    /// Base of module classes nested in a package, such as RQ, Statement, Design, CRM, Budget,
    /// Invoice and Cash.
    /// </summary>
    public abstract class ModuleCatalog : BaseCatalog
    {
        protected ModuleCatalog()
        {
        }
    }
    #endregion

    #region ConsumeKeyCatalog
    /// <summary>
    /// Same empty, abstract shape as the other catalog bases, with only a protected constructor.
    /// </summary>
    public abstract class ConsumeKeyCatalog : BaseCatalog
    {
        protected ConsumeKeyCatalog()
        {
        }
    }
    #endregion

    #region MenuCatalog
    /// <summary>
    /// Same empty, abstract shape as the other catalog bases, with only a protected constructor.
    /// </summary>
    public abstract class MenuCatalog : BaseCatalog
    {
        protected MenuCatalog()
        {
        }
    }
    #endregion
}
