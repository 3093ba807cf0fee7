/*
 * Describes a TBLCRMSKYDURUM row: a status code, a description and an e-mail string at indices 0
 * to 2. Index 0 is the only entry in the class attribute's index array. The class also carries the
 * entity id at 1011 and insert and update user and time at 1000 to 1003 for the standard-column
 * interfaces it declares. CRMSkyDurumDAL exposes the same fields under the CRMSKYDURUM name.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "TBLCRMSKYDURUM", "TBLCRMSKYDURUM", new int[] { 0 })]
    [RCDesc(0, "TBLCRMSKYDURUM")]
    public class TBLCRMSkyDurumDAL : NECODALRoot, TSCommonDALFields.IEntityStdColumn, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        #region Column Definitions

        // StatusCode and Description carry both the plain property attribute and the string
        // attribute with a length, 8 and 100 characters. EMail has only the plain attribute, so no
        // length is declared for it.
        [NECODALProperty(0, "DURUMKODU")]
        [NECODALStrProperty(0, "DURUMKODU", 8)]
	    public string StatusCode 	
	    { 
		    get { return  GetFieldStringValue(0); } 
		    set { SetFieldValue(0, value); }
	    }

        [NECODALProperty(1, "ACIKLAMA")]
        [NECODALStrProperty(1, "ACIKLAMA", 100)]
	    public string Description 	
	    { 
		    get { return  GetFieldStringValue(1); } 
		    set { SetFieldValue(1, value); }
	    }

        [NECODALProperty(2,"EPOSTA")]
        public string EMail
	    {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
	    }


        #endregion

        #region TSCommonDALFields.IEntityStdColumn

        // EntityId uses index 1011, the same as the accounting group record, for the entity
        // standard-column interface.
        [TSCommonDALFields.Entity]
        public int EntityId
        {
            get
            {
                return GetFieldIntegerValue(1011);
            }
            set
            {
                SetFieldValue(1011, value);
            }
        }

        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
           get
           {
               return GetFieldStringValue(1000);
           }
           set
           {
               SetFieldValue(1000, value);
           }
        }
    
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
           get
           {
               return GetFieldDateValue(1001);
           }
           set
           {
               SetFieldValue(1001, value);
           }
        }
    
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
           get
           {
               return GetFieldStringValue(1002);
           }
           set
           {
               SetFieldValue(1002, value);
           }
        }
    
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
           get
           {
               return GetFieldDateValue(1003);
           }
           set
           {
               SetFieldValue(1003, value);
           }
        }
        
        #endregion
    }

    /// <summary>
    /// Adds no members; only the names in its attributes differ from TBLCRMSkyDurumDAL.
    /// </summary>
    [Serializable]
    [RCDesc(0, "CRMSKYDURUM")]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "CRMSKYDURUM", "CRMSKYDURUM", new int[] { 0 })]
    public class CRMSkyDurumDAL : TBLCRMSkyDurumDAL
    {

    }
}
