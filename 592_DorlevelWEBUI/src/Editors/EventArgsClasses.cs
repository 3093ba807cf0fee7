using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// GettingActionListArgs;
    /// GridView'un tıklanmış olan hücresinde sağ butona basıldığında (dx6RightButtonClick) fırlatılan event'ten gelen bilgileri parametre olarak alır.
    /// </summary>
    public class GettingActionListArgs : EventArgs 
    {

        /// <summary>
        /// sağ butonla GridView'un üzerine tıklanmış olan hücrenin field adı (worksheet adı)
        /// </summary>
        string fFieldName = string.Empty;

        /// <summary>
        /// sağ butonla GridView'un üzerine tıklanmış olan hücrenin field adı (worksheet adı)
        /// </summary>
        public string FieldName{ get { return fFieldName; } }
    
        
        /// <summary>
        /// GridView'un üzerinde sağ click yapılan alanın ismi ile mevcut bir UIAction Object'nin (aksiyon) ilişkilendirilip ilişkilendirilmediğini bilgisi içerir.  
        /// action'nun variable property'sinde ExecuteAction metodunu çağırdığımız parametre setini tanımlarız.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> ActionList { get; set; }
      
        /// <summary>
        /// The field name is fixed here. Handlers can only read it; ActionList is the one member
        /// they can set.
        /// </summary>
        public GettingActionListArgs(string FieldName) 
        {
            fFieldName = FieldName;
        }

       
    }

    public class GettingDefaultColumnValuesArgs : EventArgs 
    {
        /// <summary>
        /// GridView'un her yeni satiri icin eklenecek olan end-user default kolonlarini belirleyen action methodu
        /// </summary>
        public GettingDefaultColumnValuesArgs() 
        {
        }

        /// <summary>
        /// Starts null and stays null unless a handler assigns a Hashtable. Nothing here creates
        /// one, so readers of this value must allow for null.
        /// </summary>
        public System.Collections.Hashtable DefaultColumns
        {
            get;
            set;
        }
    }

    /// <summary>
    /// GridView'un handle etmesini beklemek istediğimiz template tanımlarımız için oluşturulan eventArgs
    /// </summary>
    public class GettingMyTemplateContentArgs : EventArgs 
    {
        string fFieldName = string.Empty;

        /// <summary>
        /// FieldName has no setter, so the value passed here is what every handler sees.
        /// </summary>
        public GettingMyTemplateContentArgs(string FieldName) 
        {
            fFieldName = FieldName;
        }

       

        public string FieldName
        {
            get { return fFieldName; }
           
        }

        /// <summary>
        /// key: Template İsmi (ProductSelectionTemplate)
        /// Value: DataRowView 
        /// </summary>
        public System.Collections.Hashtable Contents
        {
            // Starts null like the other Hashtable properties. Keys and values are untyped, so the
            // handler and the reader must agree on the types the summary describes.
            get;
            set;
        }
    }

    public class GettingCustomButtonsArgs : EventArgs 
    {
        public GettingCustomButtonsArgs()
        {
 
        }

        /// <summary>
        /// Starts null until a handler assigns it. Hashtable entries are untyped, so nothing here
        /// checks what each key or value holds.
        /// </summary>
        public System.Collections.Hashtable CustomButtons
        {
            get;
            set;
        }
    }
}
