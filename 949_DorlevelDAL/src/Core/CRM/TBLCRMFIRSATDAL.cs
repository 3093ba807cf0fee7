/*
 * Maps the TBLCRMFIRSAT table onto CrmAdayFirsatBaseDAL, renames its KOD field to FIRSATKOD, and
 * adds ADAYKOD as field 200. Two subclasses reuse the same fields against CRMFIRSAT and
 * CRMFIRSATSEC.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{

    [Serializable]
    [RCDesc( 0, "TBLCRMFIRSAT" )]
    [NECODALClass( PackageType.TEMELSET, 0, "TBLCRMFIRSAT", "TBLCRMFIRSAT", new int[] { 0 } )]
    [NECODALAlterFieldNameClass( "KOD", "FIRSATKOD" )]
    [CustomFieldInfo( "CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMFIRSAT" )]
    public class TBLCRMFIRSATDAL : CrmAdayFirsatBaseDAL
    {

        // Index 200 must be the same in both attributes and in the getter and setter. The string
        // attribute gives this field a length of 15.
        [NECODALStrProperty( 200, "ADAYKOD", 15 )]
        [NECODALProperty( 200, "ADAYKOD" )]
        public string LeadRefCode
        {
            get { return GetFieldStringValue( 200 ); }
            set { SetFieldValue( 200, value ); }
        }

    }

    /// <summary>
    /// This class and CrmFirsatSecDAL use default(PackageType), the enum's zero value, while the
    /// others here use TEMELSET.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMFIRSAT" )]
    [NECODALClass( default( PackageType ), 0, "CRMFIRSAT", "CRMFIRSAT", new int[] { 0 } )]
    public class CRMFIRSATDAL : TBLCRMFIRSATDAL
    {
    }

    /// <summary>
    /// This class keeps its parent's RCDesc value, CRMFIRSAT, while it maps the CRMFIRSATSEC table.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMFIRSAT" )]
    [NECODALClass( default( PackageType ), 0, "CRMFIRSATSEC", "CRMFIRSATSEC", new int[] { 0 } )]
    public class CrmFirsatSecDAL : CRMFIRSATDAL
    {
        
    }


}
