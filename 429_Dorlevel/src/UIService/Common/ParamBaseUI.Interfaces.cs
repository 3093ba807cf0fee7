namespace Dorlevel.UIService.Common
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;

    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.POPS.Common;
    using Dorlevel.WEB;

    /// <summary>
    /// Passed by ref, so OnDependencyCheck changes the caller's copy instead of a local one.
    /// </summary>
    public struct DependencyState
    {
        public bool Enabled;
        public bool ShallReset;

        public string value;
    }

    public interface IParamAutoUI
    {
        GroupList GroupingNames();

        GroupControlList GetGroupControlList(Page page);

        Type UIType();
        Type DALType();
    }

    /// <summary>
    /// The UI object behind ParamBaseUserControl must implement this, because its dependency
    /// methods cast UIObject to it.
    /// </summary>
    public interface IParamBaseUI
    {
        IEnumerable<POPDependency> DependentPOPs();

        /// <summary>
        /// Bağımlı olan POPDependency sınıfında tanımlı srcPOP değiştiğinde bağımlı olan alanların kullalbilirlik durumunu kontrol eder.
        /// </summary>
        void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState);

        /// <summary>
        /// Kullanılan POP Keycaptionları tanımlar;
        /// </summary>
        IEnumerable<NECOPOP> UsedPOPKeyList();


        Type POPsType();
    }
}
