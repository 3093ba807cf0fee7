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
    /// Company master rows hold a name under an identity key. SaveCompanyMas sets
    /// AutoSelectIdentityValue to true and leaves it true for later inserts through the same
    /// instance.
    /// </summary>
    public class NVSCompanyMasDM : NECODMRoot<TblNVSCompanyMasDAL>
    {
        /// <summary>
        /// Þirketin Ana Kaydýný Veritabanýna kaydeden fonksiyon.
        /// Lisansýn Versiyon bilgilerinde göstermek amacý ile kullanýyoruz.
        /// </summary>
        /// <param name="CompanyName">Þirket Adý.</param>
        /// <returns>Kaydedilen kaydýn id'sini döndür.</returns>
        public int SaveCompanyMas( string CompanyName )
        {
            //Ýlgili nesne örneði üretilir
            TblNVSCompanyMasDAL newNVSCompanyMasDAL = new TblNVSCompanyMasDAL();
            //Ýlgili nesne için kayýt baþlatýlýr
            newNVSCompanyMasDAL.StartNewRecord();
            //Ýlgili alanlara deðerleri atanýr.
            newNVSCompanyMasDAL.CompanyMasName = CompanyName;
            //Kayýt bitirilir.
            newNVSCompanyMasDAL.CommitNewRecord(); 
            //INSERT iþlemi için autoselectidentitiy özelliði true yapýlmalýdýr
            AutoSelectIdentityValue = true;
            //Veritabanýna insert iþlemi yapýlýr
            Insert(newNVSCompanyMasDAL);
            // ilgili metoda deðer dönmek için kaydedilen kaydýn ID'si Identity olarak getirilir.
            return newNVSCompanyMasDAL.CompanyMasId;
        }


        /// <summary>
        /// Þirketin Ana Kaydýný Veritabanýnda Gunceller.
        /// Lisansýn Versiyon bilgilerinde göstermek amacý ile kullanýyoruz.
        /// </summary>
        /// <param name="RecordId">Güncellenecek Kayýt Id</param>
        /// <param name="CompanyName">Þirket Adý.</param>
        public void UpdateCompanyMas( int RecordId, string CompanyName )
        {
            //Ýlgili fonksiyona gönderilen Id'ye göre kayýt yüklenir
            TblNVSCompanyMasDAL tempCompanyMasDAL = LoadCompanyMasByRecordId( RecordId );
            // Kayýt bulunmuþ ise güncelleme iþlemi gerçekleþir
            if( tempCompanyMasDAL.Found )
            {
                // Güncellenecek kaydýn alanlarý gönderilen deðerler doðrultusunda set edilir.
                tempCompanyMasDAL.CompanyMasName = CompanyName;
                //Güncelleme
                Update( tempCompanyMasDAL );
            }
        }



        /// <summary>
        /// Þirketin Ana Kaydýný Veritabanýnda Siler.
        /// Lisansýn Versiyon bilgilerinde göstermek amacý ile kullanýyoruz.
        /// </summary>
        /// <param name="RecordId">Silinecek Kaydýn Id'si</param>
        public void DeleteCompanyMas( int RecordId )
        {
            // Deletes by primary key only. This method touches no detail rows whose COMPANYMASID
            // points to RecordId.
            DeleteByPKValues( RecordId );
        }



        /// <summary>
        /// Þirketin Ana Kaydýný Veritabanýndan Yükler.
        /// Lisansýn Versiyon bilgilerinde göstermek amacý ile kullanýyoruz.
        /// </summary>
        public TblNVSCompanyMasDAL LoadCompanyMas()
        {
            // No filter is added, so every company master row is loaded.
            using( SelectQueryBuilder builder = GetNewSelectQueryBuilder( true ) )
            {
                return FillBySelectQueryBuilder( builder );
            }
        }


        /// <summary>
        /// Callers must check Found before using the result. UpdateCompanyMas does nothing when the
        /// id does not exist.
        /// </summary>
        public TblNVSCompanyMasDAL LoadCompanyMasByRecordId( int RecordId )
        {
            return fillByPKValues( RecordId );
        }
    }
}
