using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Muhasebe referans bilgileri Datamanager sınıfı
    /// </summary>
    public class MuhaRefDM : ReportingGroupDM<MUHAREFDAL>, ICodeIdOperation
    {
        #region ICodeIdOperation Members

        /// <summary>
        /// Verilen code değerini kontrol eder. 
        /// </summary>
        /// <param name="codeValue">Kontrol edilen değer</param>
        /// <returns> kontrol doğruysa; true </returns>
        public bool CheckCodeIdValue(string codeValue)
        {
            //Değer kontrolü yapılıyor.
            if (codeValue == string.Empty)
                return false;

            // Only the empty string is rejected up front; every other code is settled by a
            // primary-key lookup, which returns true when a record exists.
            return !fillByPKValues(codeValue).IsEmpty;
        }

        /// <summary>
        /// Açıklama bilgisini verir.
        /// </summary>
        /// <param name="CodeValue">Code</param>
        /// <returns>Açıklama bilgisi</returns>
        public string GetCodeDescription(string CodeValue)
        {
            MUHAREFDAL dal = fillByPKValues(CodeValue);
            if(!dal.IsEmpty)
            {
                return dal.Description;
            }

            // A missing code and a code with an empty description both give string.Empty, so
            // callers cannot tell the two apart from the result.
            return string.Empty;
        }

        #endregion
    }
}
