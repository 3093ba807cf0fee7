/*
 * Defines a generic field set for IHRBANKATRADAL or a type derived from it, plus a concrete class
 * bound to IHRBANKATRADAL itself. The base constructor passes typeof(T), so the type argument
 * picks the data-access type, while DoInit registers the same 18 keys whatever T is. Each
 * descriptor is a fresh NECOPOPForDAL with LanguageResource(1, 0), NDSType.None and its own
 * OrderIndex. None of them gets a lookup, MaxLength, CodeID, validation or render rule.
 */
using Dorlevel.Data;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// Being abstract, it is used only through a subclass such as IHRBANKATRAPOP below; the
    /// subclass chooses the DAL type through T and inherits this DoInit unless it overrides it.
    /// </summary>
    public abstract class IHRBANKATRABASEPOPS<T> : NECOPOPS where T : IHRBANKATRADAL
    {
        public IHRBANKATRABASEPOPS()
            : base(typeof(T))
        {
        }

        protected override void DoInit()
        {
            // Reused across blocks; each block assigns a new instance first, so nothing set for
            // one key leaks into the next.
            NECOPOPForDAL mPOP = null;

            #region INCKEYNO

            mPOP = new NECOPOPForDAL();

            // Every key in this set passes the same arguments, (1, 0), so the entries are not told
            // apart by resource number the way the invoice fields are; only the key string and
            // OrderIndex distinguish them.
            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 1;
            // NDSType is set explicitly to None on every entry rather than left at the value a new
            // descriptor starts with.
            mPOP.NDSType = NDSType.None;

            Add("INCKEYNO", mPOP);
            #endregion
            #region IHRACATDOSYANO
            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 2;
            mPOP.NDSType = NDSType.None;

            Add("IHRACATDOSYANO", mPOP);
            #endregion
            #region BANKAKODU
            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 3;
            mPOP.NDSType = NDSType.None;

            Add("BANKAKODU", mPOP);
            #endregion
            #region HESAPKODU
            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 4;
            mPOP.NDSType = NDSType.None;

            Add("HESAPKODU", mPOP);
            #endregion
            #region IBANNO

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 5;
            mPOP.NDSType = NDSType.None;

            Add("IBANNO", mPOP);
            #endregion
            #region SWIFTKODU

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 6;
            mPOP.NDSType = NDSType.None;

            Add("SWIFTKODU", mPOP);
            #endregion

            #region KREDI_NOTU
            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 7;
            mPOP.NDSType = NDSType.None;

            Add("KREDI_NOTU", mPOP);
            #endregion

            #region GONDERIM_TARIHI
            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 8;
            mPOP.NDSType = NDSType.None;

            Add("GONDERIM_TARIHI", mPOP);
            #endregion

            #region C_YEDEK1

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            // OrderIndex jumps from 8 to 10 here; no key in this set is given 9, so C_YEDEK1
            // through V_YEDEK2 take 10 to 19.
            mPOP.OrderIndex = 10;
            mPOP.NDSType = NDSType.None;

            Add("C_YEDEK1", mPOP);

            #endregion

            #region C_YEDEK2

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 11;
            mPOP.NDSType = NDSType.None;

            Add("C_YEDEK2", mPOP);

            #endregion

            #region I_YEDEK1

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 12;
            mPOP.NDSType = NDSType.None;

            Add("I_YEDEK1", mPOP);

            #endregion

            #region I_YEDEK2

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 13;
            mPOP.NDSType = NDSType.None;

            Add("I_YEDEK2", mPOP);

            #endregion

            #region F_YEDEK1

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 14;
            mPOP.NDSType = NDSType.None;

            Add("F_YEDEK1", mPOP);

            #endregion

            #region F_YEDEK2

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 15;
            mPOP.NDSType = NDSType.None;

            Add("F_YEDEK2", mPOP);

            #endregion

            #region D_YEDEK1

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 16;
            mPOP.NDSType = NDSType.None;

            Add("D_YEDEK1", mPOP);

            #endregion

            #region D_YEDEK2

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 17;
            mPOP.NDSType = NDSType.None;

            Add("D_YEDEK2", mPOP);

            #endregion

            #region V_YEDEK1

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 18;
            mPOP.NDSType = NDSType.None;

            Add("V_YEDEK1", mPOP);

            #endregion

            #region V_YEDEK2

            mPOP = new NECOPOPForDAL();

            mPOP.LanguageResource = new LanguageResource(1, 0);
            mPOP.OrderIndex = 19;
            mPOP.NDSType = NDSType.None;

            Add("V_YEDEK2", mPOP);

            #endregion
        }
    }
    /// <summary>
    /// Concrete binding of the generic base to IHRBANKATRADAL; its empty constructor implicitly
    /// calls the base constructor, which passes typeof(IHRBANKATRADAL) on to NECOPOPS.
    /// </summary>
    public class IHRBANKATRAPOP : IHRBANKATRABASEPOPS<IHRBANKATRADAL>
    {
        public IHRBANKATRAPOP()
        {
        }
    }
}
