using System;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// BWS Framework Admin Attribute
    /// If a class is declared by this attribute then it will be 
    /// stated that this class can only accessed by frmDorlevelAdmin
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DorlevelAdminCanUseAttribute : System.Attribute
    {
        /// <summary>
        /// Marker only: it carries no data, and a class can hold it once.
        /// </summary>
        public DorlevelAdminCanUseAttribute()
            : base()
        {
        }
    }
}
