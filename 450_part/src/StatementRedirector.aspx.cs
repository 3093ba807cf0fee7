/*
 * Looks up a statement's internal key number from its branch id, serial number and statement id,
 * then redirects to the statement registration page for that record. Consume reads the three
 * values from a hashtable keyed by the names in Keys, fetches the key through InvokeBll, and
 * passes only that key on to the target URL.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System.Collections;
using Dorlevel.Packages;
using static Dorlevel.WEB.WebForms.DualDataKeys.Core;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using static Dorlevel.Catalog.Catalogs.Code;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using StatementDataKeys = Dorlevel.WEB.WebForms.DualDataKeys.Core.Statement;
using StatementDM = Dorlevel.Catalog.Catalogs.DM.Core.Statement;
using StatementCodes = Dorlevel.Catalog.Catalogs.Code.Core.Statement;


    [BWFCommonModule]
    [BWFCommonProgram]
    public class NPTemelSet_Statement_StatementRedirector : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, IConsume, ICodeDefinition
    {
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }
        protected new ASP.global_asax ApplicationInstance
        {
            get { return (ASP.global_asax)this.Context.ApplicationInstance; }
        }

        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }
        #region IConsume Members
        public void Consume(Hashtable ht)
        {  
            // Convert.ToInt32 turns a missing id into 0, while a missing serial number makes
            // ToString throw.
            int iBranchId = Convert.ToInt32(ht[StatementDataKeys.StatamentBranchId]);
            string iSerialNo = ht[StatementDataKeys.StatamentSerialNo].ToString();
            int iStatementId = Convert.ToInt32(ht[StatementDataKeys.StatamentStatementId]);
            // The unboxing cast requires the business call to return a boxed int; any other type
            // throws InvalidCastException.
            int incKeyNo = (int)InvokeBll(StatementDM.DekoMasDM, "GetIncKeyNo",iBranchId,iSerialNo,iStatementId);

            Hashtable incKeyNohashTable = new Hashtable();
            incKeyNohashTable[StatementDataKeys.StatamentIncKeyNo] = incKeyNo;

            string url = CodeLinkPageFactory.GetNavigateURLForFindRecord(StatementCodes.STATEMENT_REGISTRATION, LogonDetail, incKeyNohashTable);
            // Redirect ends the current response by default, so no code after it runs.
            Response.Redirect(url);
        }

        /// <summary>
        /// Names the three hashtable entries Consume reads; a fresh array is built on each get.
        /// </summary>
        public string[] Keys
        {
            get
            {
                return new string[] { StatementDataKeys.StatamentBranchId, StatementDataKeys.StatamentSerialNo,
                StatementDataKeys.StatamentStatementId};
            }
        }
        #endregion
    }
