/*
 * Defines the cash number field set in three levels. KasaNumBasePOPS adds four fields,
 * CashMasterCode, IO, Type and VoucherID, ordered 1 to 4 for whatever DAL type it is given.
 * TblKasaNumPOPS supplies TblKasaNumDAL as its default, and KasaNumPOPS passes KasaNumDAL instead.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public abstract class KasaNumBasePOPS : NECOPOPS
    {
        public KasaNumBasePOPS(Type DALType) : base(DALType) { }

        protected override void DoInit()
        {
            #region CashMasterCode - Ektral Islem Masterindaki CashMasterCode
            // CashMasterCode is capped at 8 characters and VoucherID at 15; IO and Type set no
            // MaxLength.
            NECOPOPForDAL popForDAL = null;

            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 318);
            popForDAL.OrderIndex = 1;
            popForDAL.MaxLength = 8;
            this.Add("CashMasterCode", popForDAL);
            #endregion
            #region IO
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 0);
            popForDAL.OrderIndex = 2;
            this.Add("IO", popForDAL);
            #endregion
            #region VoucherType
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 0);
            popForDAL.OrderIndex = 3;
            // The field is stored under the key "Type", not VoucherType, so lookups must use that
            // key.
            this.Add("Type", popForDAL);
            #endregion
            #region VoucherID
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 0);
            popForDAL.OrderIndex = 4;
            popForDAL.MaxLength = 15;
            this.Add("VoucherID", popForDAL);
            #endregion
        }
    }

    public abstract class TblKasaNumPOPS : KasaNumBasePOPS
    {
        public TblKasaNumPOPS() : base(typeof(TblKasaNumDAL)) { }

        public TblKasaNumPOPS(Type DALType) : base(DALType) { }
    }
    public class KasaNumPOPS : TblKasaNumPOPS
    {
        /// <summary>
        /// This constructor uses the Type overload, so the TblKasaNumDAL default of the
        /// parameterless constructor is never applied here.
        /// </summary>
        public KasaNumPOPS() : base(typeof(KasaNumDAL)) { }
    }
}
