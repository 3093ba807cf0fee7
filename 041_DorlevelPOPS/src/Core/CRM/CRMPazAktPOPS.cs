/*
 * Three concrete marketing activity field sets, each built by passing its own DAL type to a base
 * class. CRMPazAktPOPS takes the fields and open button from CRMPazAktBasePOPS unchanged.
 * UICRMPazAktPOPS adds view-only display columns: a user name, a type name and text forms of the
 * status, e-mail and Outlook flags. CRMPazAktLUPOPS derives from the lower base and so has the
 * data fields but no open button.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMPazAktPOPS : CRMPazAktBasePOPS
    {
        public CRMPazAktPOPS()
            : base(typeof(CRMPazAktDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();           
        }
    }

    public class UICRMPazAktPOPS : CRMPazAktBasePOPS
    {
        public UICRMPazAktPOPS()
            : base(typeof(UICRMPazAktDAL))            
        { }

        protected override void DoInit()
        {
            // The added text columns reuse the labels of the fields they render, for example
            // ACTIVITYSTATUSASSTRING takes the ActivityStatus label.
            base.DoInit();
            #region Acil Alanlar
            Add("CRMUserName", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 39)
            });

            

            // The type name reuses the TypeCode label, so the code and its name show the same
            // caption.
            Add("MarketingActivityTypeName", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 218)
            }); 

            Add("SENDINGEMAILASSTRING", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 2038)
                });
            
            Add("OUTLOOKITEMASSTRING", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 1325)
                });

            Add("ACTIVITYSTATUSASSTRING", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 151)
            });           

            #endregion
        }
    }

    /// <summary>
    /// Derives from CRMPazAktBaseBasePOPS rather than CRMPazAktBasePOPS, so this set has no
    /// OpenRecordButton.
    /// </summary>
    public class CRMPazAktLUPOPS : CRMPazAktBaseBasePOPS
    {
        public CRMPazAktLUPOPS()
            : base(typeof(CRMPazAktLUDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
