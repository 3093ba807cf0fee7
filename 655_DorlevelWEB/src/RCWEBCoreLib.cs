using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Dorlevel.Core;

using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.Field;
using Dorlevel.Resource.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages;
using Dorlevel.WEB.Application;


namespace Dorlevel.WEB
{
    /// <summary>
    /// Static helpers for pages and controls. Most members read HttpContext.Current, so they expect
    /// to run inside a request unless a member checks for it.
    /// </summary>
    public static class RCWEBCoreLib
    {
        const string RC_APP_ID = "RCAppUniqueID";
        const string LAST_ERROR = "RCLastError";
        public const string RC_VIEWSTATE_ASYNC_PBID = "__RCASYNCPBID__";

        /// <summary>
        /// Clear drops output buffered so far, so only the target page renders. Passing false to
        /// Transfer drops the current form and query string collections. Server.Transfer ends the
        /// current request by throwing ThreadAbortException, so code after a call does not run.
        /// </summary>
        public static void ClearAndTransfer(string URL)
        {
            System.Web.HttpContext.Current.Response.Clear();
            System.Web.HttpContext.Current.Server.Transfer(URL, false);
        }

        /// <summary>
        /// RC Application nesnesi...
        /// </summary>
        /// <value>RCWebApplication</value>
        public static RCWebApplication RCWebApplication
        {
            get
            {
                // Throws InvalidCastException unless the application's Global class derives from
                // RCWebApplication.
                return (RCWebApplication)System.Web.HttpContext.Current.ApplicationInstance;
            }
        }

                   
        /// <summary>
        /// Request nesnesine aid unique bir id dndrr 
        /// </summary>
        /// <value>Request nesnesine aid unique bir id</value>
        public static int WebRequestUniqueId
        {
            get
            {
                // This is the Request object's hash code, so two requests can share a value.
                // Outside a request the tick count is returned instead, and it changes between
                // calls.
                if (RCCoreLib.Assigned(System.Web.HttpContext.Current)) 
                {
                    return System.Web.HttpContext.Current.Request.GetHashCode();
                }
                else
                {
                    return System.Environment.TickCount;
                }
            }
        }

        /// <summary>
        /// Default theme klas ad
        /// </summary>
        /// <value>Default theme klas ad</value>
        public static string CurrentTheme
        {
            get
            {
               return Dorlevel.WEB.UI.ThemeHelper.CurrentTheme;
            }
        }

        /// <summary>
        /// Uygulamann klasr yolu sonunda / yok
        /// </summary>
        /// <value>Uygulamann klasr yolu sonunda / yok</value> 
        public static string AppRootPath
        {
            get
            {
                // With no current request this is empty, so the paths below start at "/NImages",
                // "/NScripts" and so on.
                if (!RCCoreLib.Assigned(System.Web.HttpContext.Current))
                {                   
                    return "";
                }
                else
                {
                  return System.Web.HttpContext.Current.Request.ApplicationPath;
                }                               
            }
        }


        /// <summary>
        /// Seili theme'e ait klasrn yolu
        /// </summary>
        /// <value>Seili theme'e ait klasrn yolu</value>
        public static string CurrentThemePath
        {
            // For example, ApplicationPath "/Sales" and theme "Blue" give
            // "/Sales/APP_Themes/Blue".
            get{ return AppRootPath + "/APP_Themes/" + CurrentTheme; }
            
        }
 
 
        public static string CurrentImagePath 
        {
            get { return AppRootPath + "/NImages"; }
            
        }
        

        public static string CurrentScriptPath
        {
            get { return AppRootPath + "/NScripts"; }

        }

        public static string GetImagePath(string imageName)
        {
            return CurrentImagePath  + "/" + imageName;
        }

        /// <summary>
        /// For example, ("icons", "save.png") with ApplicationPath "/Sales" gives
        /// "/Sales/NImages/icons/save.png".
        /// </summary>
        public static string GetImagePath(string imagePath, string imageName)
        {
            return CurrentImagePath  + "/" + imagePath + "/" + imageName;
        }

        /// <summary>
        /// With a page, the URL is made relative to the current request. Without one, it is
        /// resolved against the control itself.
        /// </summary>
        public static string ResolveUrl(WebControl wc, string path)
        {
            if (RCCoreLib.Assigned(wc.Page))
            {
                return wc.Page.ResolveClientUrl(path);
            }
            else
            {
                return wc.ResolveUrl(path);
            }
        }

        public static void AddScript(Control control, string scriptPath, string scriptName)
        {
            // Nothing is registered in the designer, where the page is not an RCPage.
            if (RCCoreLib.Assigned(control.Site))
            {
                if (control.Site.DesignMode)
                {
                    return;
                }
            }
            UI.RCPage page = control.Page as Dorlevel.WEB.UI.RCPage;

            // Only RCPage exposes the ScriptManager used here, so any other page type raises an
            // error.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(page), control, typeof(RCExceptionNoType), "Invalid page type for given control to use scriptmanager");

            ScriptManager sm = page.ScriptManager;
            
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(sm), control, typeof(RCExceptionNoType), TextResource.CantBeNull("Scriptmanager"));
            // For example, ("grid", "grid.js") gives "/Sales/NScripts/grid/grid.js".
            ScriptReference sr = new ScriptReference(CurrentScriptPath + "/" + scriptPath + "/" + scriptName);
            sm.Scripts.Add(sr);
        }

        /// <summary>
        /// scriptlerin sadece bir kr registerlanmasn sala
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ScrName">Script in ad. Ayn scriptlerin birden fazla register edilmesini nler</param>
        /// <param name="Script">itilecek script kodu</param>
        /// <remarks></remarks>
        public static void RegisterStartupScript(this Control control, string ScrName, string Script)
        {
            // Defect 22267 dolaysyla null ama eklendi. Ufak htimal bu sebepten dolay sorun kard.
            if (RCCoreLib.Assigned(control.Page) )
            {
                // A first GET registers through ClientScript. Postbacks, including async ones, go
                // through ScriptManager so the script also reaches partial-update responses.
                // ScrName together with the control type is the duplicate key.
                if (!control.Page.IsPostBack)
                {
                    control.Page.ClientScript.RegisterStartupScript(control.GetType(), ScrName, Script, true);
                    return;
                }
            }

            // Also reached when the control has no page yet.
            System.Web.UI.ScriptManager.RegisterStartupScript(control, control.GetType(), ScrName, Script, true);
        }

        public static void RegisterHiddenField(System.Web.UI.Page page, string inputID, string inputValue)
        {
            // Uses the same split as RegisterStartupScript, so the field also reaches async
            // postback responses.
            if (!page.IsPostBack)
            {
                page.ClientScript.RegisterHiddenField(inputID, inputValue);
                return;
            }

            
            System.Web.UI.ScriptManager.RegisterHiddenField(page, inputID, inputValue);
        }

        public static void SetFocus(this IBusinessControlContainer container, Control ctrl)
        {

            // The container must be a Control, or page stays null and the calls below throw.
            Page page = (container as Control).Page;

            //Sadece RedCodeWEBLib | Infragistics35 | Infragistics35.WebUI.WebDataInput.v8.3 kullanlrken
            if (ctrl is Infragistics.WebUI.WebDataInput.WebTextEdit)
            {
                // WebTextEdit is focused through the Infragistics client API after the client
                // application loads. Arguments {0} and {1} supply the literal braces that the
                // format string cannot hold.
                string finalScr;
                string script = "Sys.Application.add_load(function(){0} var o=igedit_getById('{2}');  if(o) o.focus(); {1});";

                // For example, ClientID "txtName" gives "Sys.Application.add_load(function(){ var
                // o=igedit_getById('txtName');  if(o) o.focus(); });".
                finalScr = string.Format(script, "{", "}", ctrl.ClientID);

                // The key is fixed, so once a focus script is registered for this page type, later
                // calls in the same request are ignored.
                RegisterStartupScript(page, "jsfoc", finalScr);
                return;
            }

            // The page needs a ScriptManager, because GetCurrent returns null without one.
            ScriptManager.GetCurrent(page).SetFocus(ctrl);
        }

        /// <summary>
        /// Sessiondaki himesi path'ini controlden adapte edip yollar, Klasrdeki Default'a denk geliyorsa hareketleniriyor
        /// </summary>
        /// <param name="themeIncludedPath"></param>
        /// <returns></returns>
        public static string CorrectThemePath(string themeIncludedPath)
        {
            // The match is case-sensitive against the lowercase form. A path spelled
            // "/App_Themes/Default/" comes back unchanged.
            string basePath = "/App_Themes/Default/".ToLower();
            string newThemePath = CurrentThemePath.ToLower() + "/";
            return themeIncludedPath.Replace(basePath, newThemePath);
        }

        public static DBField GetWFParam(Page page, string paramName)
        {
            // IsSubclassOf excludes RCBusinessPage itself. Every other page type gets null.
            if (page.GetType().IsSubclassOf(typeof(Dorlevel.WEB.UI.RCBusinessPage)))
                return new DBField((page as Dorlevel.WEB.UI.RCBusinessPage).Parameters[paramName]);

            return null;
        }

       
        /// <summary>
        /// verilen kontroln verilen id'li kontrol ile ilikili olaca kontrol
        /// K2FromsarchEdit:RCWebSearchEdit
        /// formsarchEdit bu durumda ilikili kontrol olacaktr.
        /// </summary>
        /// <param name="control">iinde bulunduu kontrol</param>
        /// <param name="dataSourceId">ilikili olaca kontrol Id'si</param>
        public static void CheckRCDataSourceId(this Control control, string dataSourceId)
        {
            // The checks run in order: an id was given, the control exists on the page, and it
            // implements IBindingSupportRCDS. The first check that fails raises an error. The page
            // must be an RCPage.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dataSourceId),
              control, typeof(RCExceptionNoType),
              TextResource.CantBeNull(dataSourceId + "-datasourceId"));


            Control con = (control.Page as Dorlevel.WEB.UI.RCPage).FastFindControl(dataSourceId);

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(con),
                 control, typeof(RCExceptionNoType),
                 TextResource.CouldNotFound(dataSourceId + "-datasource"));

            RCCoreLib.RaiseErrByCondition(!(con is UI.IBindingSupportRCDS),
                control, typeof(RCExceptionNoType),
                TextResource.XCantBeY(dataSourceId + "-datasource", "IBindingSupportRCDS"));

        }

        public static UI.BaseRCDataSource FindBaseRCDataSource(this Control control, string dataSourceId)
        {
            // Returns null when the control is missing or is not a BaseRCDataSource.
            return control.Page.AsRCPage().FastFindControl(dataSourceId) as UI.BaseRCDataSource;
        }
    

        /// <summary>
        /// Hooks the control's history navigation members to the page's RCScriptManager: content and
        /// behaviour data are collected from it, and it is navigated back with them. Nothing is
        /// hooked when the page has no RCScriptManager.
        /// </summary>
        public static void RegisterNavigateEvents(this Control control)
        {
            RCScriptManager sm = RCCoreLib.Assigned(control.Page) ? RCScriptManager.GetCurrent(control.Page) : null;
            if (RCCoreLib.NotAssigned(sm))
                return;

            if (control is ICollectContentData)
                sm.CollectContentData += (control as ICollectContentData).CollectContentData;
            if (control is ICollectBehaviourData)
                sm.CollectBehaviourData += (control as ICollectBehaviourData).CollectBehaviourData;
            if (control is IAsyncNavigate)
                sm.CacheNavigate += (control as IAsyncNavigate).AsyncNavigate;
        }

        /// <summary>
        /// The text of the language resource in the current language (LanguageBagExtender.GetCaption).
        /// </summary>
        public static string GetCaption(this LanguageResource languageResource)
        {
            return UI.LanguageBagExtender.GetCaption(languageResource);
        }

        public static UI.RCPage AsRCPage(this Page page)
        {
            return page as UI.RCPage;
        }
                    
        public static T GetValue<T>(this StateBag viewState, string key)
        {
            return GetValue<T>(viewState, key, default(T));
        }

        /// <summary>
        /// The value lives only in HttpContext.Items for the current request. A null result is not
        /// stored, so action runs again on the next call.
        /// </summary>
        public static T GetContextCacheValue<T>(string key, ResultAction<T> action)
        {
            HttpContext context = HttpContext.Current;
            object cacheItem = context.Items[key];
            
            if (RCCoreLib.NotAssigned(cacheItem))
            {
                cacheItem = action();
                context.Items[key] = cacheItem;
            }
            // The cast throws if the key already holds a value of another type.
            return (T)cacheItem;
        }

        public static T GetPageCacheValue<T>(Page page, string key, ResultAction<T> action)
        {
            UI.RCPage rcpage = page.AsRCPage();

            // A page that is not an RCPage gets no caching, and action runs on every call.
            if (RCCoreLib.NotAssigned(rcpage))
            {
                return action();
            }

            object cacheItem = rcpage[key];

            if (RCCoreLib.NotAssigned(cacheItem))
            {
                cacheItem = action();
                rcpage[key] = cacheItem;
            }

            return (T)cacheItem;
        }

        /// <summary>
        /// verilen kontroln ait olduu kaba kontrol tipini ve taraycsn blyr
        /// </summary>
        /// <param name="control">control</param>
        /// <param name="Type">herhangi bir control tipi</param>
        /// <returns>bulunduu control tipi verilmi olabilecek en st kontrol</returns>
        public static Control GetContainerControl<gtContainerInterface>(this Control control) where gtContainerInterface : IControlContainer
        {
            // Starts at the control itself and returns the nearest match walking up, not the
            // topmost one.
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is gtContainerInterface)
                    return c;
            }

            // Covers controls whose parent chain does not reach the page.
            if (control.Page is gtContainerInterface)
                return control.Page;

            return null;
        }

        public static T GetValue<T>(this StateBag viewState, string key, T defaultValue)
        {
            // A missing or null entry yields defaultValue. The cast does not convert, so reading a
            // stored int as long throws.
            object o = viewState[key];

            if (RCCoreLib.Assigned(o))
            {
                return (T)o;
            }
            else
            {
                return defaultValue;
            }
        }

        #region Producing Value Functions

        /// <summary>
        /// Taban snfndan itibaren base type klasrlern listeler
        /// </summary>
        /// <param name="baseType"></param>
        /// <param name="exceptBaseType">Taban snf break iin exceptBaseType = true yollanmal. Sadece ilgili typenin hiyerarisi iin exceptBaseType= false yollanmal </param>
        /// <returns></returns>
        public static string GetHierarchicBaseTypes(Type baseType, bool exceptBaseType)
        {
            // When exceptBaseType is true the list starts at the parent type.
            if (exceptBaseType)
                baseType = baseType.BaseType;

            string acc = String.Empty;

            // Types are compared by Name only, so any type named Object, Page or UserControl ends
            // the walk. For B : A : Page this gives "B,A", or "A" when exceptBaseType is true.
            while (!baseType.Name.Equals("Object") && !baseType.Name.Equals("Page") && !baseType.Name.Equals("UserControl"))
            {
                if (!acc.Equals(String.Empty))
                {
                    acc = acc + "," + baseType.Name;
                }
                else
                {
                    acc = baseType.Name;
                }

                baseType = baseType.BaseType;
            }
            return acc;
        }

        /// <summary>
        /// True when every key of cd is in ht, and also true when cd has no keys.
        /// </summary>
        public static bool IsProduced(System.Collections.Hashtable ht, ICodeDefinition cd)
        {
            //cdnin keylerine gre taranr
            foreach (string key in cd.Keys)
            {
                //ilgili key yoksa..
                if (!ht.Contains(key))
                {
                    
                    return false;
                }
            }

            //bulunuyorsa btn arama bitmitir art...
            return true;
        }

        /// <summary>
        /// INeeder_Codedef yapabilen ve produce edilmesi gereken ksm produce eder.
        /// </summary>
        /// <param name="ctrl">Bu control bulunduu pagemoduleno pair'lerini data balant'sna gre blyec</param>
        /// <param name="pr"></param>
        public static void Produce(Control ctrl, IProduce pr)
        {
            // Does nothing on pages that are not RCPage.
            if (RCCoreLib.Assigned(ctrl.Page.AsRCPage()))
            {
                ctrl.Page.AsRCPage().Produce(pr);
            }
        }
        #endregion


        #region tabIndex

        /// <summary>
        /// tabstop property'sine sahip kontrollerin otomatik tabindex ataar
        /// </summary>
        /// <remarks>
        /// webcontrollerin tab property'si bulunduundan (textbox, combo, v.d leri iin geerlidir) otomatik olarak
        /// tum controllerin tab property'lerini set eder.
        /// </remarks>
        public static void SetAutoTabIndex(this Control control)
        {
            SetAutoTabIndex(control, 1);
        }

        /// <summary>
        /// Verilen kontrole bal eiti doldurur..
        /// </summary>
        /// <param name="control">Tabindex lemesi gereken kontrol</param>
        /// <param name="index">ilk index elemann tabindex deeri, burdan nda index artar control.Prop.Index-->++ gibi</param>
        public static void SetAutoTabIndex(this Control control, short index)
        {
            // Starts with auto-tab off, so nothing is numbered until a container with AllowAutoTab
            // true is reached.
            InnerSetAutoTabIndex(control, index, false);
        }

        /// <summary>
        /// ite tablar iin retici yordam
        /// </summary>
        /// <param name="control"></param>
        /// <param name="index"></param>
        /// <param name="autoTabContainer">bulunduu kontrolden sorgulanan daha nceki seviye container bu yordam ile beraber gelir. Otomtik tabindex atanmasna izin veriliyor mu diye sorgulanr.</param>
        /// <returns></returns>
        private static short InnerSetAutoTabIndex(this Control control, short index, bool autoTabContainer)
        {
            // ilk indeksten ba
            short ret_Index = index;
            

            if (RCCoreLib.Assigned(control))
            {
                // kontrollerin iinde dolan.
                foreach (Control subControl in control.Controls)
                {
                    // Only WebControls with TabStop true inside an auto-tab container get an
                    // index. The value is read back after setting, and the next index is one above
                    // the larger of the two. For example, assigning 5 and reading 5 makes the next
                    // index 6.
                    if (autoTabContainer && (AutoTabEnabled(subControl) && subControl is WebControl))
                    {
                        // atanan index i bilgileri dataya aktarr
                        SetTabIndex(subControl, ret_Index);
                        // ytebilme iin nce retilen datayla karlare
                        short tabIindex = GetTabIndex(subControl);
                        ret_Index = (short)((tabIindex > ret_Index ? tabIindex : ret_Index)+1);
                    }
                    // A container's AllowAutoTab decides for its whole subtree. Other controls
                    // inherit the flag from above.
                    if (subControl is IControlContainer)
                    {
                        ret_Index = InnerSetAutoTabIndex(subControl, ret_Index,  (subControl as IControlContainer).AllowAutoTab);
                    }
                    else
                    {
                        ret_Index = InnerSetAutoTabIndex(subControl, ret_Index, autoTabContainer);
                    }
                    
                    
                }
            }

            return ret_Index;
        }

        /// <summary>
        /// expression kullanarak hlde property.Set methodunu kullanyor
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="index"></param>
        private static void SetTabIndex(Control ctrl, short index)
        {
            // Controls without a TabIndex property are skipped. SetValue needs the property to be
            // of type short.
            System.Reflection.PropertyInfo tab = ctrl.GetType().GetProperty("TabIndex");

            if (RCCoreLib.Assigned(tab))
            {
                tab.SetValue(ctrl, index, null);
            }
        }

        /// <summary>
        /// expression kullanarak hlde property.Get methodunu kullanyor
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="index"></param>
        private static short GetTabIndex(Control ctrl)
        {
            System.Reflection.PropertyInfo tab = ctrl.GetType().GetProperty("TabIndex");

            if (RCCoreLib.Assigned(tab))
            {
                 // Unboxing needs TabIndex to be of type short.
                 return (short)tab.GetValue(ctrl, null);
            }
            else
            {
                return 0;
            }
        }

        private static bool AutoTabEnabled(Control ctrl)
        {
            // WebControl has no TabStop property, so only controls that declare one take part.
            System.Reflection.PropertyInfo prop = ctrl.GetType().GetProperty("TabStop");

            if (RCCoreLib.Assigned(prop))
            {
                return (bool)prop.GetValue(ctrl, null);
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// querystring deerleri almak ve geri yollamak arasinda meydana geldi deiiklii(asenkron olma durumlarinda secBilgi ve timeStamp alanlari ) dzelten metod.
        /// </summary>
        /// <param name="queryString"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string TrimQueryString(System.Collections.Specialized.NameValueCollection queryString, string key)
        {
            // When the marker is present, the value is cut at its last '#', so "42#17" gives "42".
            // A value without '#' makes Remove throw.
            if (queryString.ToString().Contains("&&__RCASYNCPBID"))
            {
                 return queryString[key].Remove(queryString[key].LastIndexOf("#"));
            }
            else
            {
                return queryString[key];
            }
        }

        public static string GetRequestValue(this HttpRequest request, string key)
        {
            string value;

            // The query string wins over the form. A key missing from both gives an empty string,
            // not null.
            value = request.QueryString[key];
            if (RCCoreLib.Assigned(value))
            {
                return value;
            }

            value = request.Form[key];
            if (RCCoreLib.Assigned(value))
            {
                return value;
            }

            return string.Empty;
        }

        public static LookUpExtenderControls AddMultipleSelector(this Dorlevel.Core.UI.IPlatformLookUpEditor luEditor)
        {
            // luEditor must be a WebControl that already has a Parent.
            WebControl wc = luEditor as WebControl;

            HyperLink hl = new HyperLink();
            hl.Style.Add(HtmlTextWriterStyle.Display, "none");

            // IDs come from the editor's ID: "Cust" gives "Cust_hl" and "Cust_cu". A second call
            // for the same editor adds controls with the same IDs.
            hl.ID = wc.ID + "_hl";
            wc.Parent.Controls.Add(hl);

            Control c = wc.Page.LoadControl("~/NUserControls/LookUpSelection/MultipleSelection.ascx");
            c.ID = wc.ID + "_cu";

            // The loaded user control must implement ILookUpMultipleSelection.
            var selector = c as ILookUpMultipleSelection;

            // The target is the link's server ID, while the value control is the editor's client
            // ID.
            selector.TargetControlId = hl.ID;
            selector.ValueControlId = wc.ClientID;

            wc.Parent.Controls.Add(c);
            return new LookUpExtenderControls { ContentControl = c, TriggerControl = hl };
        }


        /// <summary>
        /// Verilen kontrolden backend hiyerarisindeki rckey bilgisini bularak setingde persist etmek iin kullanlacak keyi dndrr
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static string GetCustomizationUniqueKey(this Control ctrl)
        {
            if (RCCoreLib.NotAssigned(ctrl))
            {
                RCCoreLib.RaiseErr(typeof(Customization.CustomizationDivisionType), TextResource.CantBeNull("GetCustomizationUniqueKey.Control"));
            }

            if (RCCoreLib.NotAssigned(ctrl.ID))
            {
                RCCoreLib.RaiseErr(typeof(Customization.CustomizationDivisionType), TextResource.CantBeNull("GetCustomizationUniqueKey.Control.ID"));
            }


            List<string> keys = new List<string>();
            // The key parts are, in order: the container package, page path, user control path,
            // control type name and control ID, joined with "_". Without a container this gives
            // something like "~/Orders.aspx_TextBox_txtName". Changing any part or its order
            // orphans settings that were already stored.
            IControlContainer ctrlContainer = GetContainerControl<IControlContainer>(ctrl) as IControlContainer;
            
            if (RCCoreLib.Assigned(ctrlContainer))
            {
                keys.Add(ctrlContainer.Package.ToString());
            }


            keys.Add(ctrl.Page.Request.AppRelativeCurrentExecutionFilePath);

            if (RCCoreLib.Assigned(ctrlContainer) && (ctrlContainer.ControlObject is UserControl))
            {
                keys.Add((ctrlContainer.ControlObject as UserControl).AppRelativeVirtualPath);
            }
            keys.Add(ctrl.GetType().Name);
            keys.Add(ctrl.ID);
            return string.Join("_", keys.ToArray());
        }

    }

    
    /// <summary>
    /// Trace etmek .. tracedaki metodlarn alma ve kapatma sresini ltmeye yarayacak bir sna
    /// </summary>
    public class BeforeAfterTrace : IDisposable
    {
        /// <summary>
        /// Use it in a using block. It writes "Before-" and "After-" trace entries when tracing is
        /// on. A null page makes it do nothing.
        /// </summary>
        private string fMethodName;
        private string fCategory;
        private Page fPage;
        
        public BeforeAfterTrace(Page page, string methodName, string category)
        {
            if (RCCoreLib.NotAssigned(page))
            {
                return;
            }
            
            fCategory = category;
            fMethodName = methodName;
            fPage = page;
            if (RCCoreLib.Assigned(fPage) && fPage.TraceEnabled)
            {
                fPage.Trace.Write(fCategory, "Before-" + fMethodName);
            }
        }

        public void Dispose()
        {
            if (RCCoreLib.Assigned(fPage) && fPage.TraceEnabled)
            {
                fPage.Trace.Write(fCategory, "After-" + fMethodName);
            }

            GC.SuppressFinalize(this);
        }
        
    }
}
