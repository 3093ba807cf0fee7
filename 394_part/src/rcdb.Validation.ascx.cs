/*
 * Shows a column validation message: a caller passes an exception helper to SetRCExceptionHelper,
 * which wraps the helper's data in a column validation exception and writes its message and a
 * fixed caption to the control.
 */
using Dorlevel.Exceptions;

public class ColumnValidationUserControl : Dorlevel.WEB.UI.RCCommonBUC, Dorlevel.Exceptions.ISetRCExceptionHelper
{
    protected System.Web.UI.WebControls.Image warn;
    protected System.Web.UI.WebControls.Literal lblValidationMessage;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)base.Context.Profile;
        }

    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)base.Context.ApplicationInstance;
        }
    }

    #region ISetRCExceptionHelper Members

    /// <summary>
    /// Explicit interface member that forwards reads and writes to the base class caption.
    /// </summary>
    string ISetRCExceptionHelper.ContainerCaption { get { return base.ContainerCaption; } set { base.ContainerCaption = value; } }

  

    public void SetRCExceptionHelper(Dorlevel.Exceptions.RCExceptionHelper helper)
    {
        // The helper must not be null, since its Data is read here.
        Dorlevel.Core.RCColumnValidatonException canex = new Dorlevel.Core.RCColumnValidatonException(helper.Data);

        lblValidationMessage.Text = canex.ValidationMessage;
        // Overwrites any caption set earlier through the interface property.
        base.ContainerCaption = "Kullanıcı tanımlı kolon bazı güvenlik";
      
    }

    #endregion
}
