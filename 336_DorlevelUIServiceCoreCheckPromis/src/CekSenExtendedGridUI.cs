/*
 * Supplies the column set and parameter needs of an abstract input grid for check and
 * promissory-note lines. GridColumns looks up each column by key in the base's column collection
 * and yields the columns in a fixed order, leaving out two of them when IsNetLite is true.
 * IsNetLite reads the package major version parameter. DoAddParameterKeyList adds that parameter's
 * key to the requested keys, together with two others, so the key is expected in Parameters before
 * the columns are enumerated.
 */
using System.Collections.Generic;
using Dorlevel.UIService.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Packages;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public abstract class CekSenExtendedGridUI<POPType> : InputGridNECOUI<POPType>
        where POPType : Dorlevel.POPS.Core.CheckPromissoryNotes.UICekSenPOPS
    {
        /// <summary>
        /// GridColumns is an iterator, so IsNetLite is read again on every enumeration: 19 columns
        /// come back normally, and 17 when the package version is pmvtLowest.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return base.BaseTypeNECOPops["MainLineNumber"];
                yield return base.BaseTypeNECOPops["SubLineNumber"];
                yield return base.BaseTypeNECOPops["CheckPromissoryNoteNumber"];
                yield return base.BaseTypeNECOPops["ReceivedDate"];
                // The receipt reference column is dropped in the lowest package version.
                if (!this.IsNetLite())
                {
                    yield return base.BaseTypeNECOPops["ReceiptReference1"];
                }
                yield return base.BaseTypeNECOPops["DueDate"];
                yield return base.BaseTypeNECOPops["Amount"];
                yield return base.BaseTypeNECOPops["FXType"];
                yield return base.BaseTypeNECOPops["FXAmount"];
                yield return base.BaseTypeNECOPops["AccountCode"];
                // The account currency type column is likewise dropped in the lowest package
                // version.
                if (!this.IsNetLite())
                {
                    yield return base.BaseTypeNECOPops["AccountFXType"];
                }
                yield return base.BaseTypeNECOPops["CheckPromissoryNoteSerialNo"];
                yield return base.BaseTypeNECOPops["ReceivedSlipNo"];
                yield return base.BaseTypeNECOPops["ArrangedAt"];
                yield return base.BaseTypeNECOPops["BankAccountNo"];
                yield return base.BaseTypeNECOPops["CheckFXType"];
                yield return base.BaseTypeNECOPops["CheckFXAmount"];
                yield return base.BaseTypeNECOPops["ReceivedFrom"];
                yield return base.BaseTypeNECOPops["ClCurrencySalesManCode"];
            }
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            // Calling the base keeps its keys, and the keys below are appended after them; the
            // first one backs IsNetLite.
            base.DoAddParameterKeyList(list);
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
        }

        /// <summary>
        /// True only when the package major version parameter equals
        /// PackageMajorVersionType.pmvtLowest. Unboxing throws if the stored value is null or not of
        /// that enum type.
        /// </summary>
        public bool IsNetLite()
        {
            return (PackageMajorVersionType)base.Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
        }
    }
}
