// Stand-in for the RCFRBridge type library, the COM interface of the legacy desktop program that
// the Forerunner bridge (823_Dorlevel) serves (not served by any registry here): only the enum
// members this project's code uses, written from its callers.
namespace RCFRBridge
{
    /// <summary>Database kind reported to the legacy side (CommonBasisClass.DataBaseType).</summary>
    public enum TFRDataBaseType
    {
        dbSQLServer,
        dbAccess
    }

    /// <summary>Where the legacy components run; the web bridge always answers aeServer.</summary>
    public enum TFRApplicationEnvironment
    {
        aeServer
    }

    public enum TFRLanguage
    {
        lngTurkish,
        lngEnglish,
        lngFrench,
        lngGerman,
        lngRussian
    }

    public enum TFRDorlevelCulture
    {
        trTR,
        enUS,
        enGB,
        frFR,
        ruRU,
        azAZ
    }

    public enum TFRDorlevelSubPrg
    {
        sptDefault,
        sptStandart,
        sptGroup,
        sptLite,
        sptBasic
    }

    public enum TFRDorlevelProgram
    {
        pgEfes,
        pgProfdec,
        pgDemirbas,
        pgPersonel,
        pgIsletme
    }

    /// <summary>
    /// Kinds of number whose decimal digit counts the bridge hands over (FRNDSValues). FRNDS fills
    /// slot n from the Dorlevel.Data.NDSType member of value n, so the members follow that enum.
    /// </summary>
    public enum TFRNDSType
    {
        ndsQuantity,
        ndsAmount,
        ndsCurAmount,
        ndsFirmCurAmount,
        ndsRatio,
        ndsPrice,
        ndsFX,
        ndsCurPrice,
        ndsNone
    }

    /// <summary>
    /// Current account usage type. FRProfdec casts the ACCTYPE column of CURRACCPRM to it, so a
    /// member's value is that column's value: 2 means accounts are kept per branch.
    /// </summary>
    public enum TFRCAUsageType
    {
        frcaubranch = 2
    }

    /// <summary>No caller reads a member: FRProfdec.InventoryCASystemType only throws.</summary>
    public enum TFRInventoryCASystemType
    {
    }

    /// <summary>Description kind of variant configurations (ESNACIKTIP: 'A', 'K', else).</summary>
    public enum TFRVariantConfDescType
    {
        acDescription,
        acUserDescription,
        acControl
    }
}
