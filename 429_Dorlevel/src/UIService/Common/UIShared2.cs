using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// iki pop arasında bağımlılığı temsil eder
    /// </summary>
    public class POPDependency
    {
        /// <summary>
        /// parametresiz constructor sadece .net için gerekli, protected olmalı çünkü public
        /// olursa parametreli olan constructor kullanmayabiliyor
        /// </summary>
        protected POPDependency() : base()
        {
        }

        /// <summary>
        /// POPDependency sınıfından bir nesne yaratır
        /// </summary>
        /// <param name="srcPOP">kaynak pop (buradaki pop dependencystate' inin değiştiağinden haberdar oluyor) </param>
        /// <param name="affectedPOP">hedef pop (dependencystate değiştiğinde onerror methodu çağrılıyor)</param>
        public POPDependency(NECOPOP srcPOP, NECOPOP affectedPOP) : base()
        {
            // Both references are stored as given; neither is checked for null.
            fSourcePOP = srcPOP;
            fAffectedPOP = affectedPOP;
        }
        private NECOPOP fSourcePOP;
        private NECOPOP fAffectedPOP;

        /// <summary>
        /// dependencystate' inin çevrileceği pop
        /// </summary>
        public NECOPOP SourcePOP
        {
            get
            {
                return fSourcePOP;
            }
        }
        /// <summary>
        /// dependencystate degiştiğindne onerror methodu çağırılan pop
        /// </summary>
        public NECOPOP AffectedPOP
        {
            get
            {
                return fAffectedPOP;
            }
        }

    }

    /// <summary>
    /// GroupName Dictionary <KeyName, Caption></Caption> list' inde ana key'e verilen isimdir
    ///</summary>
    public class GroupKeyName
    {
        /// <summary>
        /// There is no Equals or GetHashCode override. As a GroupList or GroupControlList key, two
        /// instances with the same Value are different keys: a lookup with a fresh instance finds
        /// nothing, and adding the same string twice does not throw.
        /// </summary>
        private string fValue = "";
        /// <summary>
        /// Which called value
        /// </summary>
        public GroupKeyName(string value) : base()
        {
            fValue = value;
        }
        /// <summary>
        /// uniques value
        /// </summary>
        public string Value
        {
            get
            {
                return fValue;
            }
        }
    }

    /// <summary>
    /// GroupName Dictionary <KeyName, Caption></Caption> list' inde caption değeridir
    /// </summary>
    public class GroupCaption : StringCaptionResource
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GroupCaption(string value) : base(value)
        {
        }
    }

    /// <summary>
    /// Dictionary tipli group isimleri array'inin yaratılması için kullanılan base class'tır
    /// </summary>
    public class GroupList : Dictionary<GroupKeyName, GroupCaption>
    {
        /// <summary>
        /// base constructor şeklindedir
        /// </summary>
        public GroupList()
            : base()
        { }
    }
    /// <summary>
    /// GenerateControlList fonksiyonundan dondurulen arayuz pop'larının control değerlerini temsil eder
    /// </summary>
    public class GroupControlList : Dictionary<GroupKeyName, Control>
    {
        /// <summary>
        /// Keyed by GroupKeyName reference, like GroupList.
        /// </summary>
        public GroupControlList()
            : base()
        { }
    }
}
