/*
 * Four DAL classes build on the PAZAKT base fields. TblCRMPazAktDAL adds an image-button column.
 * CRMPazAktLUDAL and CRMPazAktDAL both map CRMPazAkt: one from the base, the other keeping the
 * button. UICRMPazAktDAL maps UICRMPAZAKT and adds read-only display columns.
 */
using System;
using System.Data.SqlTypes;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
	[Serializable]
	[NECODALClass( PackageType.TEMELSET, 0, "TblCRMPazAkt", "TblCRMPazAkt", new int[] { 0 } )]
    [RCDesc( 0, "TblCRMPazAktDAL" )]
    public class TblCRMPazAktDAL : TBLCRMPazAktBaseDAL
	{
        // The getter always returns an empty string. The attribute's image path, caption and
        // PAZAKTKOD key column describe the button. Its index 21 is the one the base class leaves
        // unused.
        [ImgButtonExpression( 21, "'NImages/go.png'", "'GOO'", "PAZAKTKOD" )]
        public string OpenRecordButton
        {
            get { return ""; }
        }
	}

    /// <summary>
    /// Has the same RCDesc and table as CRMPazAktDAL. The only difference is that CRMPazAktDAL
    /// inherits OpenRecordButton and this class does not.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMPAZALTAKT" )]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMPazAkt", "CRMPazAkt", new int[] { 0 } )]
    public class CRMPazAktLUDAL : TBLCRMPazAktBaseDAL
    {
    }

	[Serializable]
    [RCDesc( 0, "CRMPAZALTAKT" )]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMPazAkt", "CRMPazAkt", new int[] { 0 } )]
    public class CRMPazAktDAL : TblCRMPazAktDAL
	{
	}


    [Serializable]
    [RCDesc( 0, "UICRMPAZALTAKT" )]
    [NECODALClass( PackageType.TEMELSET, 0, "UICRMPAZAKT", "UICRMPAZAKT", new int[] { 0 } )]
    public class UICRMPazAktDAL : CRMPazAktDAL
    {
        // Fields 100 to 102 are get-only string columns with no backing setter, named after the
        // three enum-backed properties of the base.
        [RTMColumnExpression( 100, "SENDINGEMAILASSTRING" )]
        public string SENDINGEMAILASSTRING
        {
            get { return GetValue<string>( 100 ); }
        }

        [RTMColumnExpression(101,"OUTLOOKITEMASSTRING")]
        public string OUTLOOKITEMASSTRING
        {
            get { return GetValue<string>( 101); }
        }

        [RTMColumnExpression( 102, "ACTIVITYSTATUSASSTRING" )]
        public string ACTIVITYSTATUSASSTRING
        {
            get { return GetValue<string>( 102 ); }
        }

        // Get-only fields 103 and 104, with CLC_ column names, pass two extra flags to
        // NECODALProperty and are never written through this class.
        [NECODALProperty(103, "CLC_KULLANICI_ISIM", false, true)]
        public string CRMUserName
        {
            get { return GetFieldStringValue( 103 ); }
        }

        [NECODALProperty( 104, "CLC_PAZAKTTIP_ISIM", false, true )]
        public string MarketingActivityTypeName
        {
            get { return GetFieldStringValue( 104 ); }
        }
    }
}
