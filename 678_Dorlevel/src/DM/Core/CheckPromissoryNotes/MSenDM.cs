using System;
using Dorlevel.DAL;
using Dorlevel.Database.DAL;
using RCDALMSEN = Dorlevel.DAL.Core.CheckPromissoryNotes;
using RCDALCrud = Dorlevel.DAL.Core.CheckPromissoryNotes.TblMSenDAL;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
	/// <summary>
    /// Çek Senet Ortak alaný ile islem yapmak için TblMSenDM kullanýlýr
    /// </summary>
    public class TblMSenDM : TblCekSenBaseDM<RCDALCrud>
    {
        public TblMSenDM() : base() { } 
    }

    /// <summary>
    /// Çek Senet Ortak alaný ile islem yapmak için MSenDM kullanýlýr
	///  CekSenBaseDM'den turetilmis.
    /// </summary>
    public class MSenDM : CekSenBaseDM<RCDALMSEN.MSenDAL>
    {
		/// <summary>
		/// Overriden to customize
		/// </summary>
		protected override Boolean GetTransactionScopeRequired()
		{
			// MSenDM operations run without a transaction scope.
			return false;
		}

		/// <summary>
        /// WF DML tipi kullanilmadigi icin null doner.
        /// </summary>
        protected sealed override Type GetDMLWFType()
        {
			// Sealed, so derived classes cannot supply a workflow DML type.
			return null;
        }

		public MSenDM() : base() { } 
    }

    /// <summary>
    /// Çek Senet Ortak alaný ile islem yapmak için UIMSenDM kullanýlýr
    /// </summary>
    public class UIMSenDM : UICekSenBaseDM<RCDALMSEN.UIMSenDAL>
    {
        public UIMSenDM() : base() { } 
    }
}
