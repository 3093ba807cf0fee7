using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Dorlevel.EWS
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ExchangeImpersonationType : INotifyPropertyChanged
    {
        private ConnectingSIDType connectingSIDField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ConnectingSIDType ConnectingSID
        {
            get
            {
                return this.connectingSIDField;
            }
            set
            {
                this.connectingSIDField = value;
                this.RaisePropertyChanged("ConnectingSID");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ConnectingSIDType : INotifyPropertyChanged
    {
        private string principalNameField;

        private string sIDField;

        private string primarySmtpAddressField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public string PrincipalName
        {
            get
            {
                return this.principalNameField;
            }
            set
            {
                this.principalNameField = value;
                this.RaisePropertyChanged("PrincipalName");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public string SID
        {
            get
            {
                return this.sIDField;
            }
            set
            {
                this.sIDField = value;
                this.RaisePropertyChanged("SID");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public string PrimarySmtpAddress
        {
            get
            {
                return this.primarySmtpAddressField;
            }
            set
            {
                this.primarySmtpAddressField = value;
                this.RaisePropertyChanged("PrimarySmtpAddress");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(SyncFolderHierarchyResponseMessageType))]
    [XmlIncludeAttribute(typeof(GetEventsResponseMessageType))]
    [XmlIncludeAttribute(typeof(ResolveNamesResponseMessageType))]
    [XmlIncludeAttribute(typeof(FindItemResponseMessageType))]
    [XmlIncludeAttribute(typeof(ExpandDLResponseMessageType))]
    [XmlIncludeAttribute(typeof(UpdateItemResponseMessageType))]
    [XmlIncludeAttribute(typeof(UpdateDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(RemoveDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(GetDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(ConvertIdResponseMessageType))]
    [XmlIncludeAttribute(typeof(SyncFolderItemsResponseMessageType))]
    [XmlIncludeAttribute(typeof(DeleteAttachmentResponseMessageType))]
    [XmlIncludeAttribute(typeof(SendNotificationResponseMessageType))]
    [XmlIncludeAttribute(typeof(AttachmentInfoResponseMessageType))]
    [XmlIncludeAttribute(typeof(SubscribeResponseMessageType))]
    [XmlIncludeAttribute(typeof(ItemInfoResponseMessageType))]
    [XmlIncludeAttribute(typeof(AddDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(BaseDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(FindFolderResponseMessageType))]
    [XmlIncludeAttribute(typeof(DelegateUserResponseMessageType))]
    [XmlIncludeAttribute(typeof(FolderInfoResponseMessageType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ResponseMessageType : INotifyPropertyChanged
    {

        private string messageTextField;

        private ResponseCodeType responseCodeField;

        private bool responseCodeFieldSpecified;

        private int descriptiveLinkKeyField;

        private bool descriptiveLinkKeyFieldSpecified;

        private ResponseMessageTypeMessageXml messageXmlField;

        private ResponseClassType responseClassField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public string MessageText
        {
            get
            {
                return this.messageTextField;
            }
            set
            {
                this.messageTextField = value;
                this.RaisePropertyChanged("MessageText");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public ResponseCodeType ResponseCode
        {
            get
            {
                return this.responseCodeField;
            }
            set
            {
                this.responseCodeField = value;
                this.RaisePropertyChanged("ResponseCode");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ResponseCodeSpecified
        {
            get
            {
                return this.responseCodeFieldSpecified;
            }
            set
            {
                this.responseCodeFieldSpecified = value;
                this.RaisePropertyChanged("ResponseCodeSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public int DescriptiveLinkKey
        {
            get
            {
                return this.descriptiveLinkKeyField;
            }
            set
            {
                this.descriptiveLinkKeyField = value;
                this.RaisePropertyChanged("DescriptiveLinkKey");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DescriptiveLinkKeySpecified
        {
            get
            {
                return this.descriptiveLinkKeyFieldSpecified;
            }
            set
            {
                this.descriptiveLinkKeyFieldSpecified = value;
                this.RaisePropertyChanged("DescriptiveLinkKeySpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 3)]
        public ResponseMessageTypeMessageXml MessageXml
        {
            get
            {
                return this.messageXmlField;
            }
            set
            {
                this.messageXmlField = value;
                this.RaisePropertyChanged("MessageXml");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ResponseClassType ResponseClass
        {
            get
            {
                return this.responseClassField;
            }
            set
            {
                this.responseClassField = value;
                this.RaisePropertyChanged("ResponseClass");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ResponseMessageTypeMessageXml : INotifyPropertyChanged
    {

        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [XmlAnyElementAttribute(Order = 0)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    [XmlIncludeAttribute(typeof(UpdateDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(RemoveDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(AddDelegateResponseMessageType))]
    [XmlIncludeAttribute(typeof(GetDelegateResponseMessageType))]
    public abstract class BaseDelegateResponseMessageType : ResponseMessageType
    {
        private DelegateUserResponseMessageType[] responseMessagesField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public DelegateUserResponseMessageType[] ResponseMessages
        {
            get
            {
                return this.responseMessagesField;
            }
            set
            {
                this.responseMessagesField = value;
                this.RaisePropertyChanged("ResponseMessages");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SetUserOofSettingsResponse : INotifyPropertyChanged
    {

        private ResponseMessageType responseMessageField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ResponseMessageType ResponseMessage
        {
            get
            {
                return this.responseMessageField;
            }
            set
            {
                this.responseMessageField = value;
                this.RaisePropertyChanged("ResponseMessage");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DelegateUserResponseMessageType : ResponseMessageType
    {
        private DelegateUserType delegateUserField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public DelegateUserType DelegateUser
        {
            get
            {
                return this.delegateUserField;
            }
            set
            {
                this.delegateUserField = value;
                this.RaisePropertyChanged("DelegateUser");
            }
        }
    }
}
