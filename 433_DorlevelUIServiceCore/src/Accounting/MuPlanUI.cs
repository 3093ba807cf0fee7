namespace Dorlevel.UIService.Core.Accounting
{
    public class MuPlanUI : UIService.Core.Common.TSNECOUI<POPS.Core.Accounting.MuPlanPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Accounting.MUPLAN; }
        }

        /// <summary>
        /// CAPTION=Muavin Planı
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(12, 35); }
        }

        /// <summary>
        /// Prefix gönderilen ve parent code null olan ilk kodlar ile bir veri tablosu doldurur
        /// </summary>
        /// <param name="prefix">Alt programdan gelen kod ön eki</param>
        /// <returns>Kod getirilmiş DAL nesnesi döner.</returns>
        public DAL.Core.Accounting.MuPlanDAL GetMainAccountCodes(string prefix)
        {
            string cc = BusinessObjectTypeName;
            // The server method is chosen by this string at run time, so renaming it on the server
            // breaks the call without a compile error.
            string cd = "GetMainAccounts";
            string[] ce = new string[] {
              prefix };
            // "as" gives null when the reply is not a MuPlanDAL, so callers get null both for no
            // reply and for a reply of another type.
            return InvokeBll(cc, cd, ce) as DAL.Core.Accounting.MuPlanDAL;
        }

        /// <summary>
        /// Üst koda ait alt kodları veri tablosu olarak döner.
        /// </summary>
        /// <param name="parentAccCode">Üst Kod</param>
        /// <returns>Alt Kod Listesi</returns>
        public DAL.Core.Accounting.MuPlanDAL GetSubAccCodes(string parentAccCode)
        {
            string cc = BusinessObjectTypeName;
            string cd = "GetSubAccCodes";
            string[] ce = new string[] {
              parentAccCode };
            // This has the same null behaviour as GetMainAccountCodes.
            return InvokeBll(cc, cd, ce) as DAL.Core.Accounting.MuPlanDAL;
        }
    }
}
