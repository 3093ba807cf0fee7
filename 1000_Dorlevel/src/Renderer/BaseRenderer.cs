/*
 * Abstract composite web control that renders data with language resources. A caller passes the
 * data, UI object, NDS and logon into SetData, which resets the child control state and forces a
 * rebuild. CreateChildControls then makes a fresh LangaugeBag, lets the subclass list its
 * resources, loads them for the logon, and runs the create hooks in order.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;
using Dorlevel.DM;
using ControlCollection = System.Web.UI.ControlCollection;

namespace Dorlevel.Renderer
{
  internal abstract class BaseRenderer : CompositeControl
  {
    private NECOPersist fData;
    private BaseNECOUI fUIObject;
    private NDS fNDS;
    private LogonDetail fLogonDetail;
    private LangaugeBag fLanguageBag;
    private RCHTMLElementFactory fHTMLElementFactory;

    protected virtual void DoFillLanguageResourceInitialRequestList(LangaugeBag fLanguageBag)
    {      
    }
    protected virtual void DoBeforeCreateHTMLControls(){}
    protected abstract void DoCreateHTMLControls();
    protected abstract void DoAfterSetData();

    protected virtual void DoAfterCreateHTMLControls(){}

    protected override void CreateChildControls()
    {
      fLanguageBag = new LangaugeBag();
      base.CreateChildControls();
      DoFillLanguageResourceInitialRequestList(fLanguageBag);
      // Depends on the logon stored by SetData; before the first SetData call that field is null.
      fLanguageBag.LoadResources(fLogonDetail);
      DoBeforeCreateHTMLControls();
      DoCreateHTMLControls();      
      DoAfterCreateHTMLControls();           
      ChildControlsCreated = true;
    }

    public void SetData(NECOPersist data, BaseNECOUI uiObject, NDS nds, LogonDetail logonDetail)
    {
      fLogonDetail = logonDetail;
      fData = data;
      fUIObject = uiObject;
      fNDS = nds;
      fHTMLElementFactory = new RCHTMLElementFactory(nds);
      // Clearing the flag makes EnsureChildControls call CreateChildControls again, even if
      // controls were already built for earlier data.
      ChildControlsCreated = false;
      // Runs before the rebuild, so LanguageBag still holds the previous bag, or null on the first
      // call.
      DoAfterSetData();
      EnsureChildControls();
    }

    public RCHTMLElementFactory RCHTMLElementFactory
    {
      get { return fHTMLElementFactory; }
    }

    public LangaugeBag LanguageBag
    {
      get { return fLanguageBag; }
    }

    public NECOPersist Data
    {
      get { return fData; }
    }

    public BaseNECOUI UIObject
    {
      get { return fUIObject; }
    }

    public NDS NDS
    {
      get { return fNDS; }
    }
  }
}
