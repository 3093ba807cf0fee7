/*
 * Attribute that records one earlier name for any kind of target, kept in a private field the
 * constructor sets.
 */
using System;

namespace Dorlevel.Core
{
    /// <summary>
    /// Sınıfın öncül isimlerini tutan attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ForerunnerNameAttribute : Attribute
    {
        private string fOldName = String.Empty;
        public ForerunnerNameAttribute(string oldName)
        {
            fOldName = oldName;
        }
    }
}
