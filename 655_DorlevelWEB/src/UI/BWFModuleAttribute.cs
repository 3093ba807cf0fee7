using System;
using Dorlevel.Core;


namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// RedCodeWeb module attribute tanımı
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class BWFModuleAttribute : System.Attribute, ICheckAttribute
    {
        /// <summary>
        /// Modül Id'si
        /// </summary>
        public int ModuleId;

        public BWFModuleAttribute(int aModuleId)
            : base()
        {
            ModuleId = aModuleId;
        }

        #region ICheckAttribute Members

        /// <summary>
        /// Accepts -1, the common module id, and any non-negative id; anything lower raises
        /// RCException&lt;BWFModuleAttribute&gt;.
        /// </summary>
        public void CheckAttributeValue()
        {
            RCCoreLib.RaiseErrByCondition(ModuleId < -1,
                typeof(RCException<BWFModuleAttribute>), "Invalid module id");
        }

        #endregion
    }

    /// <summary>
    /// Declares the shared module id -1, the lowest value CheckAttributeValue accepts, so the page
    /// can be called from any module.
    /// </summary>
    public sealed class BWFCommonModuleAttribute : BWFModuleAttribute
    {
        /// <summary>
        /// RedCode web module declare için common bir modüle id'dir.
        /// Örneğin bu modül id'sini alan bir sayfa tüm Redcode web sayfaları
        /// tarafından çağırılabilir.
        /// </summary>
        public const int COMMON_MODULE_ID = -1;
        public BWFCommonModuleAttribute()
            : base(COMMON_MODULE_ID)
        {
        }
    }
}
