using System;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// RedCode web program id attribute tanımı
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class BWFProgramAttribute : Attribute, ICheckAttribute
    {
        public int ProgramId;

        #region ICheckAttribute Members

        /// <summary>
        /// -1 is the common program id; any lower value raises
        /// RCException&lt;BWFProgramAttribute&gt;.
        /// </summary>
        public void CheckAttributeValue()
        {
            RCCoreLib.RaiseErrByCondition(ProgramId < -1,
                typeof(RCException<BWFProgramAttribute>), "Invalid program id");
        }

        #endregion

        public BWFProgramAttribute(int aProgramId)
            : base()
        {
            ProgramId = aProgramId;
        }
    }

    /// <summary>
    /// Declares the shared program id -1, the lowest value CheckAttributeValue accepts. Per the
    /// summary below, it is for page controls used across the whole session.
    /// </summary>
    public class BWFCommonProgramAttribute : BWFProgramAttribute
    {
        /// <summary>
        /// RedCode web program declare için common bir program id'dir.
        /// Örneğin bir sayfa içindeki bir kontrol bu attribute id'si ile declare 
        /// edilmiş ise bu kontrul tüm oturum boyunca kulanılır.
        /// Bir sayfanın user control'ü bu attribute id'si ile declare edilemez.
        /// Bunun için BWFUCProgramAttribute kullanılmalıdır.
        /// </summary>
        public const int COMMON_PROGRAM_ID = -1;
        public BWFCommonProgramAttribute()
            : base(COMMON_PROGRAM_ID)
        {
        }
    }
}
