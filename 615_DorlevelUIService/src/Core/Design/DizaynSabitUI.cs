/*
 * Design screens that share one caption pair and take their columns from NECOPOPS by key.
 * DizaynSabitUI is a plain form over the fixed design object and can fetch a table through the
 * business layer. Three grid screens list designs with SelectDesign, CopyDesign and DeleteDesign
 * ahead of the data columns; they differ in business object type, and DizaynGridUI adds one
 * column. DizaynSabitExportUI shows only number, name and description, over the same object type
 * as DizaynSabitUI.
 */
using System.Data;

using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.BLL.Core;

using Dorlevel.Exceptions;
using Dorlevel.Common;

using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Design;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.UIService.Core.Design
{
    public class DizaynSabitUI : NECOUI<DizaynSabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Design.DIZAYNSABIT_DM; 
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }

        /// <summary>
        /// Asks the business layer for getX on the fixed design object and casts the result; a null
        /// result comes back as null, while any other non-DataTable result throws
        /// InvalidCastException.
        /// </summary>
        public DataTable getX()
        {

            return (DataTable)InvokeBll(Catalogs.DM.Core.Design.DIZAYNSABIT_DM, "getX");

        }
    }

    public class DizaynSabitGridUI : InputGridNECOUI<UIDizaynSabitPOPS>
    {
        /// <summary>
        /// Column order equals yield order; because this is an iterator, each NECOPOPS lookup runs
        /// only when the caller enumerates, and runs again on every enumeration.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectDesign"];

                yield return NECOPOPS["CopyDesign"];

                yield return NECOPOPS["DeleteDesign"];

                yield return NECOPOPS["DesignNumber"];

                yield return NECOPOPS["DesignName"];

                yield return NECOPOPS["DESIGNTYPEASSTRING"];

                yield return NECOPOPS["DesignDescription"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Design.UIDIZAYNSABIT_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }
    }

    public class DizaynSabitTasarımGridUI : InputGridNECOUI<UIDizaynSabitTasarımPOPS>
    {
        /// <summary>
        /// Same seven columns in the same order as DizaynSabitGridUI; only the business object type
        /// differs.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectDesign"];

                yield return NECOPOPS["CopyDesign"];

                yield return NECOPOPS["DeleteDesign"];

                yield return NECOPOPS["DesignNumber"];

                yield return NECOPOPS["DesignName"];

                yield return NECOPOPS["DESIGNTYPEASSTRING"];

                yield return NECOPOPS["DesignDescription"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Design.DIZAYNGENELTASARIM_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }
    }

    public class DizaynGridUI : InputGridNECOUI<UIDizaynPOPS>
    {
        /// <summary>
        /// Matches the other design grids except that InternalModuleOrEmail sits between DesignName
        /// and DESIGNTYPEASSTRING, giving eight columns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectDesign"];

                yield return NECOPOPS["CopyDesign"];

                yield return NECOPOPS["DeleteDesign"];

                yield return NECOPOPS["DesignNumber"];

                yield return NECOPOPS["DesignName"];

                yield return NECOPOPS["InternalModuleOrEmail"];

                yield return NECOPOPS["DESIGNTYPEASSTRING"];

                yield return NECOPOPS["DesignDescription"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Design.DIZAYNSABIT_EDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }
        /// <summary>
        /// Asks the voucher business layer whether the document with this identifier has an item;
        /// the unboxing cast throws if the call returns null or a non-bool value.
        /// </summary>
        public bool DocumentHasItem(string UniqueID)
        {
            return (bool)InvokeBll(Catalogs.BLL.Core.Accounting.VOUCHER_BLL,
                "DocumentHasItem",
                UniqueID);
        }
    }

    public class DizaynSabitExportUI : InputGridNECOUI<TblDizaynSabitExportPOPS>
    {
        /// <summary>
        /// Drops SelectDesign, CopyDesign and DeleteDesign and keeps only the three descriptive
        /// columns, in number, name, description order.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["DesignNumber"];

                yield return NECOPOPS["DesignName"];

                yield return NECOPOPS["DesignDescription"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Design.DIZAYNSABIT_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }
    }
}
