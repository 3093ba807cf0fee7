/*
 * Holds a flat set of text values, each stored in a private string field and read or written
 * through a matching property that passes the value straight through. Nothing is computed, checked
 * or shared between members, so properties can be set in any order and independently of one
 * another.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

#region LanguageProperties

    /// <summary>
    /// The Serializable attribute lets .NET runtime serialization copy an instance by its private
    /// fields, so every field below is part of the serialized form.
    /// </summary>
    [Serializable]
    public class LanguageProperties
    {
        #region Fields  

        /// <summary>
        /// Every field starts as an empty string, so a property that is never assigned reads back
        /// as "" rather than null.
        /// </summary>
        private string fRead = "";
        private string fUnread = "";
        private string fDelete = "";
        private string fReadToolTip = "";
        private string fUnreadToolTip = "";
        private string fDeleteToolTip = "";
        private string fSendAsSMS = "";
        private string fSendAsHTML = "";
        private string fSendAsMail = "";
        private string fYellow = "";
        private string fRed = "";
        private string fBlue = "";
        private string fGreen = "";
        private string fOrange = "";
        private string fPurple = "";
        private string fNoCategory = "";
        private string fApply = "";
        private string fCloseToolTip = "";
        private string fClearCategories = "";
        private string fClearCategoriesToolTip = "";
        private string fClickToChangeCategoryToolTip = "";

        /// <summary>
        /// The setters do no null or empty checks, so assigning null makes the getter return null
        /// afterwards.
        /// </summary>
        public string Read
        {
            get { return fRead; }
            set { fRead = value; }           
        }

        public string Unread
        {
            get { return fUnread; }
            set { fUnread = value; }         
        }

        public string Delete
        {
            get { return fDelete; }
            set { fDelete = value; }      
        }

        public string ReadToolTip
        {
            get { return fReadToolTip; }
            set { fReadToolTip = value; }           
        }

        public string UnreadToolTip
        {
            get { return fUnreadToolTip; }
            set { fUnreadToolTip = value; }            
        }

        public string DeleteToolTip
        {
            get { return fDeleteToolTip; }
            set { fDeleteToolTip = value; }   
        }

        /// <summary>
        /// The property and field names differ here: SendAsHTMLToolTip reads and writes
        /// fSendAsHTML, which has no ToolTip suffix.
        /// </summary>
        public string SendAsHTMLToolTip
        {
            get{ return fSendAsHTML; }
            set{fSendAsHTML = value ;}
        }

        public string SendAsSMSToolTip
        {
            get{ return fSendAsSMS; }
            set{fSendAsSMS = value ;}
        }

        /// <summary>
        /// SendAsEmailToolTip is backed by fSendAsMail, not by a field named after Email.
        /// </summary>
        public string SendAsEmailToolTip
        {
            get{ return fSendAsMail; }
            set{fSendAsMail = value ;}
        }

        /// <summary>
        /// Yellow through Purple are six independent strings, and setting one leaves the others
        /// unchanged.
        /// </summary>
        public string Yellow
        {
            get{ return fYellow; }
            set{fYellow = value ;}
        }

         public string Red
        {
            get{ return fRed; }
            set{fRed = value ;}
        }

         public string Blue
        {
            get{ return fBlue; }
            set{fBlue = value ;}
        }

         public string Green
        {
            get{ return fGreen; }
            set{fGreen = value ;}
        }

        public string Orange
        {
            get{ return fOrange; }
            set{fOrange = value ;}
        }
        
        public string Purple
        {
            get{ return fPurple; }
            set{fPurple = value ;}
        }

        /// <summary>
        /// NoCategory is a separate value from the six colour entries and is not derived from them.
        /// </summary>
        public string NoCategory
        {
            get{ return fNoCategory; }
            set{fNoCategory = value ;}
        }

        public string Apply
        {
            get{ return fApply; }
            set{fApply = value ;}
        }

        public string CloseToolTip
        {
            get { return fCloseToolTip; }
            set { fCloseToolTip = value; }
        }

        public string ClearCategories
        {
            get { return fClearCategories; }
            set { fClearCategories = value; }
        }

        /// <summary>
        /// The property is named ClearCateoriesToolTip, while its backing field is
        /// fClearCategoriesToolTip, so callers must use the property name exactly as it is spelled
        /// here.
        /// </summary>
        public string ClearCateoriesToolTip
        {
            get { return fClearCategoriesToolTip; }
            set { fClearCategoriesToolTip = value; }
        }

        /// <summary>
        /// Like the rest, this passes its value through unchanged and starts out empty.
        /// </summary>
        public string ClickToChangeCategoryToolTip
        {
            get { return fClickToChangeCategoryToolTip; }
            set { fClickToChangeCategoryToolTip = value; }
        }


        #endregion
    }

#endregion
