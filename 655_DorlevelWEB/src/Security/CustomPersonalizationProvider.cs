/*
 * Web Parts personalization provider that stores one blob per page through a remote business-layer
 * call. Load and save map the page's virtual path to a physical path and send it, with a logon
 * detail chosen from the session, as the method "GetBlobByPath" or "UpdateBlobByPath" on the class
 * named by PageDesigner.PERSONALIZEDPAGE_DM. The user name is not passed on, so all users of a
 * path get the same blob, handed back as user data. Reset stores an empty blob, and
 * ApplicationName and the administrative queries throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Collections.Specialized;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using System.Web.Security;
using Dorlevel.Resource.Common;

using Dorlevel.WCF.WFDMService;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.Database;

namespace Dorlevel.WEB.Security
{
    public class CustomPersonalizationProvider : PersonalizationProvider
    {
        #region Constructor

        public CustomPersonalizationProvider()
        {
        }

        #endregion Constructor

        #region Public Members
        
        public override string ApplicationName
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public override PersonalizationStateInfoCollection FindState(PersonalizationScope scope,
            PersonalizationStateQuery query, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override int GetCountOfState(PersonalizationScope scope, PersonalizationStateQuery query)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes a zero-length array rather than deleting, so the next load gets an empty blob for
        /// that path.
        /// </summary>
        protected override void ResetPersonalizationBlob(WebPartManager webPartManager,
            string path, string userName)
        {
            SaveBlobByPath(new byte[0], path);
        }

        public override int ResetState(PersonalizationScope scope, string[] paths, string[] usernames)
        {
            throw new NotSupportedException();
        }

        public override int ResetUserState(string path, DateTime userInactiveSinceDate)
        {
            throw new NotSupportedException();
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }

            // The configured name is overwritten, so the provider always registers under this
            // fixed name.
            name = "CustomPersonalizationProvider";
            
            base.Initialize(name, config);            
        }

        protected override void LoadPersonalizationBlobs(WebPartManager webPartManager,
            string path, string userName, ref byte[] sharedDataBlob, ref byte[] userDataBlob)
        {
            // Only the user blob is filled; sharedDataBlob is left as it was passed in.
            userDataBlob = GetBlobByPath(path, webPartManager);
        }

        protected override void SavePersonalizationBlob(WebPartManager webPartManager,
            string path, string userName, byte[] dataBlob)
        {
            // Changes made while the page is in browse mode are not stored; any other display mode
            // saves.
            if (webPartManager.DisplayMode != WebPartManager.BrowseDisplayMode)
            {
                SaveBlobByPath(dataBlob, path);
            }
        }

        public override PersonalizationState LoadPersonalizationState(WebPartManager webPartManager, bool ignoreCurrentUser)
        {
            return base.LoadPersonalizationState(webPartManager, ignoreCurrentUser);
        }

        public override void SavePersonalizationState(PersonalizationState state)
        {
            base.SavePersonalizationState(state);
        }
        #endregion Public Members

        #region Private Helpers
        
        private byte[] GetBlobByPath(string path, WebPartManager webPartManager)
        {
            // MapPath needs a current HTTP request; the service receives the physical path as the
            // key.
            path = HttpContext.Current.Server.MapPath(path);

            return (byte[])ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL
                (this.CreateFullHashTable(GetLogonDetail(), false, null, "GetBlobByPath", new object[] { path }));
        }

        private void SaveBlobByPath(byte[] dataBlob, string path)
        {
            path = HttpContext.Current.Server.MapPath(path);

            ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL
                (this.CreateFullHashTable(GetLogonDetail(), false, null, "UpdateBlobByPath", new object[] { path, dataBlob }));
        }

        private LogonDetail GetLogonDetail()
        {
            // object.Equals compares the boxed values, so this matches only when SessionLDID boxes
            // to the same type and value as the int -1; in that case id 0 is used if CheckById(0)
            // returns something, and id 1 otherwise.
            if (object.Equals(SLP.SessionLDID, -1))
            {
                if (!(RCCoreLib.Assigned(SLP.CheckById(0))))
                    return SLP.GetLogonDetailById(1);
                else
                    return SLP.GetLogonDetailById(0);
            }
            else
            {
                // When the session has a logon detail id, the one last selected is used.
                return SLP.GetLogonDetailById(SLP.LastSelectedLogonDetailId);
            }
        }

        private Hashtable CreateFullHashTable(LogonDetail LD, bool dontUseClientDBSession, Type interfaceType, string methodName, object[] methodParam)
        {
            BLLInvokeParams par = new BLLInvokeParams();
            par.MethodParams = methodParam;
            par.LogonDetail = LD;
            par.InterfaceType = interfaceType;
            par.MethodName = methodName;
            par.DontUseClientDBSession = dontUseClientDBSession;

            Hashtable ht = BLLInvokeHelper.CreateBLLInvokeParamTable(par);
            // Set after the helper has built the table, so this value replaces anything the helper
            // put under "_BLLCLASSNAME".
            ht["_BLLCLASSNAME"] = PageDesigner.PERSONALIZEDPAGE_DM;

            return ht;
        }

        #endregion Private Helpers
    }
}
