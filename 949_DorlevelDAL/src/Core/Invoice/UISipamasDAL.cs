/*
 * Adds one column, TYPEASSTRING, read through GetValue<string> at index 100 and never set here. No
 * base-class property uses index 100.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    [NECODALClass(PackageType.TEMELSET, 0, "SIPAMAS", "TBLSIPAMAS", new int[] { 1, 2, 3 }), Serializable]
    public class UISipamasDAL : SipamasDAL
    {
        [RTMColumnExpression(100, "TYPEASSTRING")]
        public string TYPEASSTRING
        {
            get
            {
                return this.GetValue<string>(100);
            }
        }
    }
}
