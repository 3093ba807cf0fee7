/*
 * Hosts an RCDPartASCX control whose caption, description and file name are personalizable part
 * properties. Each setter stores the value in its field and, once the control exists, passes it
 * on; FileName also rebinds the control. Before the control exists, the values wait in the fields.
 * CreateChildControls then copies them into the new control, adds it, and calls base last so the
 * control ends up inside the update panel.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;

namespace RCWebPart
{
    /// <summary>
    /// Summary description for RCWPDPart
    /// </summary>
    public class RCWPDPart : RCAjaxWebPart
    {
        #region Fields

        RCDPartASCX _RCDPartASCX;

        string _strCaption;

        string _strDescription;

        string _fileName;

        #endregion Fields

        #region Properties

        [WebDisplayName("Caption")]
        [Personalizable]
        [WebBrowsable]
        public string Caption
        {
            get
            {
                return _strCaption;
            }
            set
            {
                _strCaption = value;
                // The control is null until CreateChildControls runs, so earlier values stay only
                // in the field.
                if (_RCDPartASCX != null)
                    _RCDPartASCX.Caption = Caption;
            }
        }
        [WebDisplayName("Description")]
        [Personalizable]
        [WebBrowsable]

        public override string Description
        {
            get
            {
                return _strDescription;
            }
            set
            {
                _strDescription = value;
                if (_RCDPartASCX != null)
                    _RCDPartASCX.Description = Description;
            }
        }

        [Personalizable]
        [WebBrowsable]
        [WebDisplayName("FileName")]
        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                if (_RCDPartASCX != null)
                {
                    _RCDPartASCX.FileName = FileName;
                    // Rebinding follows the assignment so the bind sees the new file name.
                    _RCDPartASCX.DataBind();
                }
            }
        }
        #endregion Properties

        #region Funcs
        
        protected override void CreateChildControls()
        {
            _RCDPartASCX = new RCDPartASCX();
            _RCDPartASCX.Caption = _strCaption;
            _RCDPartASCX.Description = _strDescription;
            _RCDPartASCX.FileName = _fileName;
            // RCWebPart's empty Title setter drops this value.
            this.Title = "RCDPart Web Part";
            // This runs the overridden setter, so it replaces _strDescription and the control's
            // Description assigned just above.
            this.Description = "Personazible RCDPart Web Part";
            this.Controls.Add(_RCDPartASCX);
            this.ChildControlsCreated = true;
            base.CreateChildControls();
        }

        #endregion Funcs
    }
}
