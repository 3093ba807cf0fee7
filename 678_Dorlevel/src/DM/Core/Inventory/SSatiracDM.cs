/*
 * Data manager for SSatiracDAL that inserts records and reads one by its five key values. Its
 * validation adds no overrides, and GetDMLWFType returns null.
 */
namespace Dorlevel.DM.Core.Inventory
{
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using System;

    public class SSatirAcValidation : DALBaseValidation<SSatiracDAL>
    {
    }
    public class SSatiracDM : WFDM<SSatiracDAL>
    {
        public void InsertItemDesc(SSatiracDAL dal)
        {
            base.Insert(dal);
        }
        /// <summary>
        /// The five values are passed by position in this order.
        /// </summary>
        public SSatiracDAL GetItemDesc(int sube_kodu, string bgtip, string fatno, string ckod, int sirano)
        {
            //Gets a record from Database by the given key.
            return base.fillByPKValues(sube_kodu, bgtip, fatno, ckod, sirano);
        }
        protected override Type GetDMLWFType()
        {
            return null;
        }
        protected override DALBaseValidation<SSatiracDAL> GetDALValidationInstance()
        {
            return new SSatirAcValidation();
        }
    }
}
