using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.DAL;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.DM.Core.UserManagement;
using RCDALCoreCRM = Dorlevel.DAL.Core.CRM;
using RCDMCoreUMgt = Dorlevel.DM.Core.UserManagement;

namespace Dorlevel.DM.Core.CRM 
{
    public class CRMPazAltAktDM : WFDM<RCDALCoreCRM.CrmPazAltAktDAL>
    {
        /// <summary>
        /// Inserts and updates on this module go through the marketing activity note validator.
        /// </summary>
        protected override DALBaseValidation<RCDALCoreCRM.CrmPazAltAktDAL> GetDALValidationInstance()
        {
            return new CRMMarketingActivityNoteValidator<RCDALCoreCRM.CrmPazAltAktDAL>();
        }

        public RCDALCoreCRM.CrmPazAltAktDAL GetActivityNoteViaCode(String MarketingActivityNoteCode)
        {
            return this.fillByPKValues(MarketingActivityNoteCode);
        }

        /// <summary>
        /// BlMarkActCode'a ait olan alt aktivite kodlarini tablodan cekip
        /// verilen kodlari icerisinden max'i bularak en fazla
        /// olan rakami donderir
        /// </summary>
        /// <param name="MarkActCode"></param>
        private String GetMaxNoteCodeForMarkAct(String MarkActCode)
        {
            // The LIKE pattern matches note codes made of the activity code and four more characters. MAX
            // compares strings, so the highest number wins only while all suffixes have the same
            // length.
            StringBuilder sb = new StringBuilder("SELECT MAX(ALTAKTKOD) MAXALTKOD FROM CRMPAZALTAKT WHERE ALTAKTKOD LIKE " + RCDBCoreLib.GetParam("PAZAKTKOD"));
            List<BasicDBParameter> lstPrm = new List<BasicDBParameter>();

            // The activity code is bound as a parameter, and the wildcard is appended to the
            // value.
            lstPrm.Add(new BasicDBParameter()
            {
                Name = "PAZAKTKOD",
                Value = MarkActCode + "____",
                NativeType = typeof(System.String)
            });

            System.Data.DataTable resultDT = Fill(sb.ToString(), lstPrm.ToArray());

            // An aggregate always returns one row, even when nothing matches. The column is then
            // DBNull, and ToString gives an empty string.
            System.Data.DataRow resultRow = resultDT.Rows[0];

            return resultRow["MAXALTKOD"].ToString();
        }

        /// <summary>
        /// Olusturulacak notkodunda sabitin sonunda kac hane oldugunun bakilarak
        /// yeni kodun olusturulmasi gerekiyor buda oncelikle mevcut kodu alýp
        /// onun uzunlugu ile yeni kodun belirlenmesini saglýyor
        /// EG: 1234500001 -- sonuncu 6 hane yeni olusacak kod
        /// 1234500002 olacak
        /// </summary>
        /// <param name="MarkActCode"></param>
        /// <param name="CurrentMaxCode"></param>
        private String FetchNewNoteCode(String MarkActCode, String CurrentMaxCode)
        {
            int lastCode = 0;

            // An empty string means the activity has no notes yet, so numbering starts from zero.
            if (CurrentMaxCode != String.Empty)
            {
                // Cuts the activity code out of the max code and leaves the numeric suffix. If the
                // suffix does not parse, TryParse leaves lastCode at 0.
                String remainString = CurrentMaxCode.Remove(CurrentMaxCode.IndexOf(MarkActCode), MarkActCode.Length);
                Int32.TryParse(remainString, out lastCode);
            }

            lastCode++;

            // The suffix is padded to at least four digits. For example, activity "AB12" with max
            // "AB120007" gives suffix 7, then 8, then "AB120008". With no notes the result is
            // "AB120001".
            String tmpStr = String.Format("{0:0000}", lastCode);
            return MarkActCode + tmpStr;
        }

        /// <summary>
        /// BlMarkActCode parametresi ile inputParam olarak verilen
        /// aktivite koduna ait olarak en son eklenen aktivite kodunu doner
        /// yoksa aktivite kodunun sonunda 0001 degeri eklendigi taktirde donulen deger.
        /// ab1234 aktsınırkodu icin
        /// ab123400001 degeri yollandigi taktirde
        /// ab123400003 varsa 4 donucek
        /// ab123400005 varsa 6 donucek
        /// eger yoksa ab123400001 dönecek
        /// </summary>
        /// <param name="MarkActCode"></param>
        public String GetNextNoteCode(String MarkActCode)
        {
            // Reads the current max and derives the next code from it. Nothing is reserved or
            // inserted here.
            String maxCode = GetMaxNoteCodeForMarkAct(MarkActCode);
            return FetchNewNoteCode(MarkActCode, maxCode);
        }
    }

    /// <summary>
    /// The UI module uses the same validator, typed for UICRMPazAltAktDAL.
    /// </summary>
    public class UICRMPazAltAktDM : TblCRMPazAltAktBaseDM<RCDALCoreCRM.UICRMPazAltAktDAL>
    {
        protected override DALBaseValidation<RCDALCoreCRM.UICRMPazAltAktDAL> GetDALValidationInstance()
        {
            return new CRMMarketingActivityNoteValidator<RCDALCoreCRM.UICRMPazAltAktDAL>();
        }
    }


    /// <summary>
    /// Pazarlama alt aktivite notlari icin dogrulama sinifi
    /// </summary>
    public class CRMMarketingActivityNoteValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
        where gtNWPMasDAL : RCDALCoreCRM.CrmPazAltAktDAL
    {
        #region Code And Check Methods
        /// <summary>
        /// Kullanici kodunun veri tabaninda olup olmadigini
        /// kontrol eder
        /// </summary>
        /// <param name="UserCode"></param>
        private Boolean ControlUserCode(Int32 UserCode)
        {
            using (RCDMCoreUMgt.KullanPDM stmDM = new KullanPDM())
            {
                return stmDM.CheckCodeIdValue(UserCode.ToString());
            }
        }

        #endregion

        #region Save Validations
        /// <summary>
        /// Kaydedilmeden once kayit kaydedilme ozelligi kontrol edilir.
        /// </summary>
        /// <param name="dalObject"></param>
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            // Only the base insert checks run.
            base.DoBeforeInsert(dalObject);

        }
        #endregion
    }
}
