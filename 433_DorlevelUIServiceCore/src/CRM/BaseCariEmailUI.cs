/*
 * Declares the UI services for customer email and customer contact records. A generic base class
 * pairs a POPS type with its DAL type and sets a shared caption. Two sealed subclasses bind
 * concrete types and a business-object type name. The contact variant also registers a move action
 * on top of the actions the base prepares.
 */
namespace Dorlevel.UIService.Core.CRM {
    using static Dorlevel.Catalog.Catalogs.DM.Core.Customer;
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;

    using Dorlevel.Core.UI.Actions;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.UIService.Core.Common;
    using Dorlevel.DAL.Core.Customer;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Core.UI;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
    using Dorlevel.POPS.Core.Customer;


    /// <summary>
    /// The constraints tie gtPOP to a BaseCariEmailPOPS over the same gtDAL, and gtDAL must derive
    /// from TblCariEmailDAL, so each subclass has to supply a matching POPS and DAL pair.
    /// </summary>
    public abstract class BaseCariEmailUI<gtPOP, gtDAL> : TSNECOUI<gtPOP>
        where gtPOP : BaseCariEmailPOPS<gtDAL>
        where gtDAL : TblCariEmailDAL {

        public override LanguageResource Caption {
            get { return new LanguageResource(42, 903); }
        }

    }

    public sealed class CRMCariEmailUI : BaseCariEmailUI<CRMCariEmailPOPS, CRMCariEmailDAL> {

        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMEREMAIL; } }

    }

    public sealed class MusteriIrtibatUI : BaseCariEmailUI<MusteriIrtibatPOPS, MusteriIrtibatDAL> {

        /// <summary>
        /// The same string is used as the dictionary key and as the action's name, so both stay the
        /// same.
        /// </summary>
        public const string MOVE_CUSTCONTACT = "MoveCustomerContactToTarget";
        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMERCONTACTS; } }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc,
            Dictionary<string, UIActionData> list) {
            base.DoPrepareActionsData(cc, list);
            // Assigning through the indexer replaces any entry already stored under this key
            // instead of throwing the way Add would.
            list[MOVE_CUSTCONTACT] = new UIActionData(MOVE_CUSTCONTACT)
            {
                Group = new LanguageResource(42, 1839),
                Description = new LanguageResource(42, 2374),
            };
        } 
    }

}
