/*
 * Defines data-contract types that describe an e-mail message: sender, reply-to and recipient
 * addresses, attachments, subject and body. RCMailAddress and RCAttachment take all their values
 * in the constructor and expose them read-only. RCMailMessage keeps addresses and attachments in
 * lists that callers fill through the list getters. Only the private fields marked DataMember are
 * serialized, so the public properties are plain views over that state.
 */
namespace Dorlevel.DAL.EMail
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Attachment
    /// </summary>
    [DataContract]
    public class RCAttachment
    {
        /// <summary>
        /// Serialized through the field because the Data property has no setter; the constructor
        /// stores the caller's array reference as is, without copying it.
        /// </summary>
        [DataMember]
        private byte[] fData;
        /// <summary>
        /// Data
        /// </summary>
        public byte[] Data
        {
            get { return fData; }
        }

        /// <summary>
        /// The constructor always overwrites this initializer. When DataContractSerializer rebuilds
        /// an instance, initializers and constructors are skipped and the field is filled from the
        /// payload.
        /// </summary>
        [DataMember]
        private string fName = "";
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return fName; }
        }

        [DataMember]
        private string fMediaType = "";
        /// <summary>
        /// MediaType
        /// </summary>
        public string MediaType
        {
            get { return fMediaType; }
        }

        /// <summary>
        /// Creates new instance
        /// </summary>
        public RCAttachment(string name, string mediaType, byte[] data)
        {
            // Values are stored as given, with no null or format check, so a null name or null
            // data reaches the serializer unchanged.
            fData = data;
            fName = name;
            fMediaType = mediaType;
        }
    }

    /// <summary>
    /// E-Mail address with realname
    /// </summary>
    [DataContract]
    public class RCMailAddress
    {

        [DataMember]
        private string FAddress = "";
        /// <summary>
        /// E-Mail address
        /// </summary>
        public string Address
        {
            get { return FAddress; }
        }

        [DataMember]
        private string FDisplayName = "";
        /// <summary>
        /// Real, display name
        /// </summary>
        public string DisplayName
        {
            get { return FDisplayName; }
        }

        /// <summary>
        /// Creates new instance
        /// </summary>
        public RCMailAddress(string address, string displayName)
        {
            // Neither argument is validated; an empty or null display name is stored exactly as
            // passed.
            FAddress = address;
            FDisplayName = displayName;
        }
    }

    /// <summary>
    /// Mail message
    /// </summary>
    [DataContract]
    public class RCMailMessage
    {

        [DataMember]
        private RCMailAddress fFrom;
        /// <summary>
        /// From
        /// </summary>
        public RCMailAddress From
        {
            get { return fFrom; }
            set { fFrom = value; }
        }


        [DataMember]
        private RCMailAddress freplyTo;
        /// <summary>
        /// ReplyTo
        /// </summary>
        public RCMailAddress ReplyTo
        {
            get { return freplyTo; }
            set { freplyTo = value; }
        }

        /// <summary>
        /// Getter only: recipients are added to the list created in the constructor rather than by
        /// replacing the list.
        /// </summary>
        [DataMember]
        private List<RCMailAddress> fTo;
        /// <summary>
        /// To
        /// </summary>
        public List<RCMailAddress> To
        {
            get { return fTo; }
        }

        [DataMember]
        private List<RCMailAddress> fCC;
        /// <summary>
        /// CC
        /// </summary>
        public List<RCMailAddress> CC
        {
            get { return fCC; }
        }

        [DataMember]
        private List<RCMailAddress> fBCC;
        /// <summary>
        /// BCC
        /// </summary>
        public List<RCMailAddress> BCC
        {
            get { return fBCC; }
        }


        [DataMember]
        private List<RCAttachment> fAttach;
        /// <summary>
        /// Attachments
        /// </summary>
        public List<RCAttachment> Attach
        {
            get { return fAttach; }
        }

        /// <summary>
        /// Tells consumers whether Body holds HTML markup or plain text; it is false unless set.
        /// </summary>
        [DataMember]
        private bool fIsHTML;
        /// <summary>
        /// Body HTML?
        /// </summary>
        public bool IsHTML
        {
            get { return fIsHTML; }
            set { fIsHTML = value; }
        }

        [DataMember]
        private string fSubject = "";
        /// <summary>
        /// Subject
        /// </summary>
        public string Subject
        {
            get { return fSubject; }
            set { fSubject = value; }
        }

        [DataMember]
        private string fBody = "";
        /// <summary>
        /// Body
        /// </summary>
        public string Body
        {
            get { return fBody; }
            set { fBody = value; }
        }


        /// <summary>
        /// Creates new instance
        /// </summary>
        public RCMailMessage()
        {
            // All four lists start empty so callers can Add without a null check, while From and
            // ReplyTo stay null until set. This constructor does not run on deserialization, so
            // the lists then come from the payload.
            fTo = new List<RCMailAddress>();
            fCC = new List<RCMailAddress>();
            fBCC = new List<RCMailAddress>();
            fAttach = new List<RCAttachment>();
        }


    }
}
