/*
 * Stores a MailType choice that decides which caption the screen shows, while the business object
 * name stays fixed whatever the choice. The caption is worked out on each read from the current
 * MsgUIMailType, so set that value before reading Caption.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Catalog;

    /// <summary>
    /// CRMSatAktForHtmlRenderUI
    /// </summary>
    public class CRMSatAktForHtmlRenderUI : NECOUI<CRMSatAktForHtmlRenderPOPS>
    {
        /// <summary>
        /// fMsgUIMailType
        /// </summary>
        MailType fMsgUIMailType;
        
        /// <summary>
        /// MailType
        /// </summary>
        public enum MailType
        {
            /// <summary>
            /// msgDirecting
            /// </summary>
            msgDirecting,
            
            /// <summary>
            /// msgSaleActReg
            /// </summary>
            msgSaleActReg
        }

        /// <summary>
        /// MsgUIMailType
        /// </summary>
        public MailType MsgUIMailType
        {
            get
            {
                // Until a value is set, the backing field holds msgDirecting, the enum's first
                // member with value zero.
                return fMsgUIMailType;
            }
            set
            {
                fMsgUIMailType = value;
            }
        }
        
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
             // Stays the same for both mail types.
             get { return Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource  Caption
        {
            get 
            {
                // The switch runs on every read, so changing MsgUIMailType changes every caption
                // read afterwards.
                switch (MsgUIMailType)
                {
                    case MailType.msgDirecting:
                        // msgDirecting gets its own resource, which no other case shares.
                        return new LanguageResource(42, 1802);
                    case MailType.msgSaleActReg:
                        return new LanguageResource(42, 83);
                    // A value cast from an integer outside the enum lands here and gets the same
                    // resource as msgSaleActReg.
                    default:
                        return new LanguageResource(42, 83);
                }
            }
        }


        /// <summary>
        /// CRMSatAktForHtmlRenderUI
        /// </summary>
        public CRMSatAktForHtmlRenderUI()
        {
         
        }	
    }
}
