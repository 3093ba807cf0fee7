/*
 * Validates representative link rows for any record type derived from CRMSKYTEMSILCIDAL. On insert
 * it refuses a second general-code link by asking CustRepresantRelDM for the existing one. On
 * record check it flags an empty type, code or representative and confirms the code exists in the
 * table that matches its type. That check goes through a nested helper that runs a parameterised
 * existence query. The post, delete and new-record hooks only forward to the base.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.Database;
using Dorlevel.Resource.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Common.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class CustRepresantRelValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
		where gtNWPMasDAL : CRMSKYTEMSILCIDAL
    {
        #region Kayıt İşlemleri
        protected override void DoAfterPost(gtNWPMasDAL dalObject)
        {
            base.DoAfterPost(dalObject);
        }
        protected override void DoBeforePost(gtNWPMasDAL dalObject)
        {
            base.DoBeforePost(dalObject);
        }
        protected override void DoBeforeDelete(gtNWPMasDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
        }
        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
        }
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            #region Genel Kod Türü Tek Kayıt Olacak

            // Only general-code links get this uniqueness check.
            if (dalObject.CODETYPE.Equals((byte)Dorlevel.DAL.Common.CRM.TypeOfCustomerRepresentativeRelationship.GenelKodu))
            {
                using (CustRepresantRelDM cuRelDM = new CustRepresantRelDM())
                {
                    // A positive result means a general-code link with a representative is already
                    // stored, and the message describes exactly that case; an empty table gives 0
                    // and passes.
                    short crmID = cuRelDM.GetRepresantativeWithCodeType();

                    Assert(crmID > 0, "Tabloda genel kod türüne ait kayıt daha önceden kaydedilmiş.");
                }
            }

            #endregion
        }
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);

            Assert(dalObject.CODETYPE < 0, TextResource.CantBeEmpty("Code Type"));

            // The code is trimmed first, so surrounding spaces are not counted toward it being
            // filled.
            Assert(RCCoreLib.NotAssigned(dalObject.CODE.Trim()), TextResource.CantBeEmpty("Code"));

            // A representative id of zero or less counts as empty.
            Assert(dalObject.CUSTREPRESANT <= 0, TextResource.CantBeEmpty("Customer Represantive"));


            #region Cari Kodu Tipi ve Kod Doğruluk Kontrolü

            using (TblCustRepresantRelValidatorDM cValDM = new TblCustRepresantRelValidatorDM())
            {
                // Each type names its lookup table and key column; for example, OzelKod3 with code
                // X queries CARIKOD3 for GRUP_KOD equal to X. Types not listed here, such as
                // GenelKodu, get no existence check.
                switch ((TypeOfCustomerRepresentativeRelationship)dalObject.CODETYPE)
                {
                    case TypeOfCustomerRepresentativeRelationship.CariKodu:
                        {
                            Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CASABIT", "CARI_KOD"), TextResource.CouldNotFound("Code"));
                            break;
                        }
                    case TypeOfCustomerRepresentativeRelationship.AnaGrupKodu:
                        Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CAGRUP", "GRUP_KOD"), TextResource.CouldNotFound("Code"));
                        break;
                    case TypeOfCustomerRepresentativeRelationship.OzelKod1:
                        Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CARIKOD1", "GRUP_KOD"), TextResource.CouldNotFound("Code"));
                        break;
                    case TypeOfCustomerRepresentativeRelationship.OzelKod2:
                        Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CARIKOD2", "GRUP_KOD"), TextResource.CouldNotFound("Code"));
                        break;
                    case TypeOfCustomerRepresentativeRelationship.OzelKod3:
                        Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CARIKOD3", "GRUP_KOD"), TextResource.CouldNotFound("Code"));
                        break;
                    case TypeOfCustomerRepresentativeRelationship.OzelKod4:
                        Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CARIKOD4", "GRUP_KOD"), TextResource.CouldNotFound("Code"));
                        break;
                    case TypeOfCustomerRepresentativeRelationship.OzelKod5:
                        Assert(!cValDM.HasCustomerRecord(dalObject.CODE, "CARIKOD5", "GRUP_KOD"), TextResource.CouldNotFound("Code"));
                        break;
                }
            }
            #endregion
        }
        #endregion

        #region TblCustRepresantRelValidatorDM class
        /// <summary>
        /// Minimal data manager used here only to run the raw existence query.
        /// </summary>
        private class TblCustRepresantRelValidatorDM : NECOBasicDM
        {
            /// <summary>
            /// Verilen kodun ilgili tabloda kaydı olup olmadığını kontrol eder.
            /// </summary>
            public bool HasCustomerRecord(string code, string tblname, string fldname)
            {
                StringBuilder query = new StringBuilder();

                // Table and column names are joined into the SQL text as given, so callers pass
                // fixed identifiers; only the code travels as the CODE parameter, whose
                // placeholder comes from RCDBCoreLib.GetParam.
                query.AppendLine ("SELECT " + fldname + " FROM " + tblname + " WHERE " + fldname + " = " + RCDBCoreLib.GetParam("CODE"));
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                parameters.Add(new BasicDBParameter() { Name = "CODE", Value = code, NativeType = typeof(string) });

                var dataTable = Fill(query.ToString(), parameters.ToArray());

                // Any returned row, even several, counts as existing.
                return dataTable.Rows.Count > 0;
                
            }
        }
        #endregion
    }
}
