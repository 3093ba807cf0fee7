using Dorlevel.EWS;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// Exchange Web Servisi üzerinden e-posta işlevlerini ele alan sınıf.
    /// </summary>
    public abstract class EWSDataManager
    {
        /// <summary>
        /// IEWSBridge Interface örneği
        /// </summary>
        protected IEWSBridge fEWSBridge;

        /// <summary>
        /// Ewsdatamanager
        /// </summary>
        public EWSDataManager(IEWSBridge brg)
        {
            // The bridge is stored without a null check. A null bridge fails only when one of the
            // item methods is called, with a NullReferenceException.
            fEWSBridge = brg;
        }

        /// <summary>
        /// E-posta gönderir.
        /// </summary>
        public CreateItemResponseType CreateItem(CreateItemType item)
        {
            // Each item method passes the request to the bridge unchanged and returns its response
            // as it is. Nothing is caught here, so bridge errors reach the caller.
            return fEWSBridge.CreateItem(item);
        }

        /// <summary>
        /// E-posta güncellem işlevidir.
        /// </summary>
        public UpdateItemResponseType UpdateItem(UpdateItemType item)
        {
            return fEWSBridge.UpdateItem(item);
        }

        /// <summary>
        /// E-posta silmek için.
        /// </summary>
        public DeleteItemResponseType DeleteItem(DeleteItemType item)
        {
            // The subclasses below add only a constructor, so every area shares these three
            // operations through the bridge it is given.
            return fEWSBridge.DeleteItem(item);
        }
    }

    /// <summary>
    /// Aday ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSCandidateDataManager : EWSDataManager
    {
        /// <summary>
        /// Aday ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSCandidateDataManager(IEWSBridge brg) : base(brg)
        {
        }
    }

    /// <summary>
    /// Fırsat ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSOpportunityDataManager : EWSDataManager
    {
        /// <summary>
        /// Fırsat ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSOpportunityDataManager(IEWSBridge brg) : base(brg)
        {
        }
    }

    /// <summary>
    /// Şikayet ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSComplaintDataManager : EWSDataManager
    {
        /// <summary>
        /// Şikayet ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSComplaintDataManager(IEWSBridge brg)
            : base(brg)
        {
        }
    }

    /// <summary>
    /// Anket ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSSurveyDataManager : EWSDataManager
    {
        /// <summary>
        /// Anket ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSSurveyDataManager(IEWSBridge brg)
            : base(brg)
        {
        }
    }

    /// <summary>
    /// İletişim ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSContactDataManager : EWSDataManager
    {
        /// <summary>
        /// İletişim ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSContactDataManager(IEWSBridge brg)
            : base(brg)
        {
        }
    }

    /// <summary>
    /// Takvim ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSCalendarDataManager : EWSDataManager
    {
        /// <summary>
        /// Takvim ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSCalendarDataManager(IEWSBridge brg)
            : base(brg)
        {
        }
    }

    /// <summary>
    /// Görevler ile ilgili exchange işlemlerini ele alan sınıf.
    /// </summary>
    public class EWSTaskDataManager : EWSDataManager
    {
        /// <summary>
        /// Görevler ile ilgili exchange işlemlerini ele alan sınıf.
        /// </summary>
        public EWSTaskDataManager(IEWSBridge brg)
            : base(brg)
        {
        }
    }
}
