using System.Data.SqlTypes;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Detail rows hang under a company master through CompanyMasId. SaveCompanyDetail sets
    /// AutoSelectIdentityValue to true and leaves it so on this instance.
    /// </summary>
    public class NVSCompanyDetailDM : NECODMRoot<TblNVSCompanyDetailDAL>
    {

        /// <summary>
        /// Lisans Bilgilerinin Kullanýcý Tanýmlarýný Kaydeder.
        /// </summary>
        /// <param name="ParentId">Baðlý Olduðu Ana Kaydýn Id'si.</param>
        /// <param name="CompanyName">ID'de belirtilen Bayinin Çalýþan Adý.</param>
        /// <returns>Kaydedilen kaydýn id'si.</returns>
        public int SaveCompanyDetail( int ParentId, string CompanyName )
        {
            //Ýlgili nesne örneði üretilir
            TblNVSCompanyDetailDAL newNVSCompanyDetailDAL = new TblNVSCompanyDetailDAL();
            //Ýlgili nesne için kayýt baþlatýlýr
            newNVSCompanyDetailDAL.StartNewRecord();
            //Ýlgili alanlara deðerleri atanýr.
            newNVSCompanyDetailDAL.CompanyMasId = ParentId;
            // ParentId goes into CompanyMasId, the column that LoadCompanyDetail and
            // HasCompanyDetails filter on.
            newNVSCompanyDetailDAL.CompanyName = CompanyName;
            //Kayýt bitirilir.
            newNVSCompanyDetailDAL.CommitNewRecord();
            //INSERT iþlemi için autoselectidentitiy özelliði true yapýlmalýdýr
            AutoSelectIdentityValue = true;
            //Veritabanýna insert iþlemi yapýlýr
            Insert(newNVSCompanyDetailDAL);
            // ilgili metoda deðer dönmek için kaydedilen kaydýn ID'si Identity olarak getirilir.
            return newNVSCompanyDetailDAL.CompanyId;
        }


        /// <summary>
        /// Lisans Bilgilerindeki Çalýþan Kaydýný Gunceller.
        /// </summary>
        /// <param name="RecordId">Gucellenecek Kayýt Id'si</param>
        /// <param name="CompanyName">Çalýþan Adý</param>
        public void UpdateCompanyDetail( int RecordId, string CompanyName )
        {
            //Ýlgili fonksiyona gönderilen Id'ye göre kayýt yüklenir
            TblNVSCompanyDetailDAL tempCompanyDetailDAL = LoadCompanyDetailByRecordId( RecordId );
            // Kayýt bulunmuþ ise güncelleme iþlemi gerçekleþir
            if( tempCompanyDetailDAL.Found )
            {
                // Güncellenecek kaydýn alanlarý gönderilen deðerler doðrultusunda set edilir.
                tempCompanyDetailDAL.CompanyName = CompanyName;
                //Güncelleme
                Update( tempCompanyDetailDAL );
            }
        }



        /// <summary>
        /// Lisans Bilgilerindeki Çalýþan Kaydýný Siler.
        /// </summary>
        /// <param name="RecordId">Silinecek Kaydýn ID'si</param>
        public void DeleteCompanyDetail( int RecordId )
        {
            // Deletes one detail row by its own key, not by ParentId.
            DeleteByPKValues( RecordId );
        }


        /// <summary>
        /// Lisans Bilgilerindeki Firma Çalýþan Kayýtlarýnýn Hepsini Yükler.
        /// </summary>
        /// <returns>Lisans Bilgileri Çalýþan DAL</returns>
        public TblNVSCompanyDetailDAL LoadAllCompanyDetail()
        {
            // No filter is added, so every detail row under every master is loaded.
            using( SelectQueryBuilder builder = GetNewSelectQueryBuilder( true ) )
            {
                return FillBySelectQueryBuilder( builder );
            }
        }

        /// <summary>
        /// Lisans Bilgilerindeki Belli Bir Alta Ait Çalýþanlarý Getirir
        /// </summary>
        /// <param name="ParentId">Lisans Bilgilerindeki Parent Kaydýn Id'si</param>
        /// <returns>Belli Alt Kayýtlara Ait Lisans Bilgileri Çalýþan DAL</returns>
        public TblNVSCompanyDetailDAL LoadCompanyDetail( int ParentId )
        {
            using( SelectQueryBuilder builder = GetNewSelectQueryBuilder( true ) )
            {
                // Restricts the result to the details whose COMPANYMASID equals ParentId.
                builder.AddFilter( new SQLCondition( "COMPANYMASID", SQLOperator.Equal, ParentId ) );
                return FillBySelectQueryBuilder( builder );
            }
        }




        /// <summary>
        /// Lisans Bilgilerindeki Belli Bir Alta Ait Çalýþanýn Olup Olmadýðýný Getirir
        /// </summary>
        /// <param name="ParentId">Lisans Bilgilerindeki Parent Kaydýn Id'si</param>
        /// <returns>Belli Alt Kaydýn Çalýþaný Var Ise True</returns>
        public bool HasCompanyDetails( int ParentId )
        {
            // The full rows are loaded only to be counted.
            TblNVSCompanyDetailDAL tempCompanyDetailDAL = LoadCompanyDetail( ParentId );
            // A null result counts as having no details.
            if( tempCompanyDetailDAL == null )
                return false;

            // For example, 3 rows give true and 0 rows give false.
            return tempCompanyDetailDAL.RecordCount > 0;

        }



        /// <summary>
        /// Callers must check Found; UpdateCompanyDetail skips the update for a missing id.
        /// </summary>
        public TblNVSCompanyDetailDAL LoadCompanyDetailByRecordId( int RecordId )
        {
            return fillByPKValues( RecordId );
        }
    }
}
