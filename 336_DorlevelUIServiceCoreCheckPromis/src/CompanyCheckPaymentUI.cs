using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for Company Payment.
    /// </summary>
    public abstract class CompanyCPPaymentUI<P> : TSNECOUI<P>, ICompanyCPPaymentUI where P : IFDOfCompanyCPPaymentBasePOPS
    {
        /// <summary>
        /// Gets list extended with abstract part item.
        /// </summary>
        /// <param name="filter">List filter</param>
        /// <returns>List items</returns>
        public UICekSenExtendedDAL GetData(SQLFilter filter)
        {
            // The request goes to the screen's own business object. The result is null if it is
            // not a UICekSenExtendedDAL.
            return InvokeBll(BusinessObjectTypeName, "GetDataBySQLFilter", filter) as UICekSenExtendedDAL;
        
        }

        /// <summary>
        /// Gets last extract number for specified serial.
        /// </summary>
        /// <param name="serialNo">Serial</param>
        /// <returns>Extract Number</returns>
        public int GetLastStatementNoBySerialCode(string serialNo)
        {
            // Statement numbers always come from DekoNoDM, for both checks and notes. The int cast
            // throws if the result is null or not an int.
            return (int)InvokeBll(Catalogs.DM.Core.Statement.DekoNoDM, "GetLastStatNoBySerialCode", serialNo);
        }

        /// <summary>
        /// Does company cp payment for specified part
        /// </summary>
        /// <param name="compCheck">True if company check, otherwise company p.note</param>
        /// <param name="data">Data.</param>
        /// <returns>Extract Code</returns>
        public string DoCompanyCPPayment(bool compCheck, IFDOfCompanyCPPayment data)
        {
            // The target follows compCheck alone, not this screen's BusinessObjectTypeName. True
            // calls UIBCEKExtendedDM and false calls UIBSENExtendedDM. The returned code is null
            // if the result is not a string.
            if(compCheck)
                return InvokeBll(Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKExtendedDM, "DoCompCheckPayment", data) as string;
            else
                return InvokeBll(Catalogs.DM.Core.CheckPromissoryNotes.UIBSENExtendedDM, "DoCompPNotePayment", data) as string;
        }
    }

    /// <summary>
    /// UI Service class for Company Check Payment.
    /// </summary>
    public class CompanyCheckPaymentUI : CompanyCPPaymentUI<IFDOfCompanyCheckPaymentPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // This is the same business object as the company check portfolio card,
            // BCekExtendedEkrUI.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKExtendedDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.BCHKPAY, 1676); //İşletme Çeki Ödemesi
            }
        }
    }

    /// <summary>
    /// UI Service class for Company P.Note Payment.
    /// </summary>
    public class CompanyPNotePaymentUI : CompanyCPPaymentUI<IFDOfCompanyPNotePaymentPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // This is the same business object as BSenExtendedEkrUI and BSenExtendedUI.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBSENExtendedDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.BNOTEPAY, 1677); //İşletme Senedi Ödemesi
            }
        }
    }
}
