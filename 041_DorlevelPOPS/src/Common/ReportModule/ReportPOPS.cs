using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Common.ReportModule
{
    /// <summary>
    /// Report işlemlerinin yapıldığı pop sınıfıdır.
    /// </summary>
    public class ReportPOPS : TSFilterPOPS<ReportID>
    {
        /// <summary>
        /// Pop ekranlarının standart özelliklerine göre hazırlandığı metottur.
        /// </summary>
        protected override void DoInit()
        {
            // The filter fields from TSFilterPOPS are registered first, and Rdl is added after
            // them.
            base.DoInit();

            NECOPOPForInput control = null;

            #region Rdl
            // Rdl is a bare input with no label or validation.
            control = new NECOPOPForInput();
            Add("Rdl", control);
            #endregion
        }
    }
}
