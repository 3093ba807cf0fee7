/*
 * Field sets for a CRM customer-settings record. The abstract base declares every column once.
 * MusterimAyarlarPOPS only binds it to MusterimAyarlarDAL. UIMusterimAyarlarPOPS binds it to
 * UIMusterimAyarlarDAL and appends LOCKEDASSTRING. The rules are set on the entries: required
 * validation on Caption, Summary_CustomerCodeFieldName and Summary_DataSource, maximum lengths of
 * 100 or 50, and a lookup on Caption.
 */
using System;
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using DCT = Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public abstract class MusterimAyarlarBasePOPS : NECOPOPS
    {

        public MusterimAyarlarBasePOPS(Type MusterimAyarlarDALType)
            : base(MusterimAyarlarDALType)
        { }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = null;

            // RecordId gets no language resource, validation or length limit.
            pop = new NECOPOPForDAL();
            Add("RecordId", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 32);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // Caption takes its lookup from CRM_MYCUSTOMERSETTINGS in the DCT catalog alias, with
            // the string "BASLIK" as given.
            pop.LookUps.Add(new POPForLookUp(DCT.CRM_MYCUSTOMERSETTINGS, "BASLIK"));
            pop.MaxLength = 100;
            Add("Caption", pop);

            pop = new NECOPOPForDAL();
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.LanguageResource = new LanguageResource(42, 1956);
            pop.MaxLength = 100;
            Add("Summary_CustomerCodeFieldName", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1957);
            pop.MaxLength = 100;
            Add("Summary_OrderColumns", pop);

            pop = new NECOPOPForDAL();
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.LanguageResource = new LanguageResource(42, 1958);
            Add("Summary_DataSource", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1959);
            Add("Summary_DataDrawType", pop);

            // The Detail_ columns reuse the Summary_ resources 1956, 1957 and 1958. Only the
            // Summary_ side carries required validation, so Detail_CustomerCodeFieldName and
            // Detail_DataSource may be left empty.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1956);
            pop.MaxLength = 100;
            Add("Detail_CustomerCodeFieldName", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1957);
            pop.MaxLength = 100;
            Add("Detail_OrderColumns", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1958);
            Add("Detail_DataSource", pop);

            // None of the reserved entries has a language resource. Only ReservedString1 and
            // ReservedString2 get a MaxLength, set to 50.
            pop = new NECOPOPForDAL();
            Add("ReserverChar1", pop);

            pop = new NECOPOPForDAL();
            Add("ReservedChar2", pop);

            pop = new NECOPOPForDAL();
            Add("ReservedInt2", pop);

            pop = new NECOPOPForDAL();
            Add("ReservedFloat1", pop);

            pop = new NECOPOPForDAL();
            Add("ReservedFloat2", pop);

            pop = new NECOPOPForDAL();
            Add("ReservedDateTime1", pop);

            pop = new NECOPOPForDAL();
            Add("ReservedDateTime2", pop);

            pop = new NECOPOPForDAL();
            pop.MaxLength = 50;
            Add("ReservedString1", pop);

            pop = new NECOPOPForDAL();
            pop.MaxLength = 50;
            Add("ReservedString2", pop);


            // The resource (42, 1955) is given again to LOCKEDASSTRING in UIMusterimAyarlarPOPS.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1955);
            Add("Locked", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1960);
            Add("Detail_UseSummaryInfo", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1961);
            Add("MyCustomerMode", pop);



        }

    }

    /// <summary>
    /// Does not override DoInit, so it holds exactly the base entries bound to MusterimAyarlarDAL.
    /// </summary>
    public class MusterimAyarlarPOPS : MusterimAyarlarBasePOPS
    {

        public MusterimAyarlarPOPS() :
            base(typeof(Dorlevel.DAL.Core.CRM.MusterimAyarlarDAL))
        { }

    }

    public class UIMusterimAyarlarPOPS : MusterimAyarlarBasePOPS
    {

        public UIMusterimAyarlarPOPS() :
            base(typeof(Dorlevel.DAL.Core.CRM.UIMusterimAyarlarDAL))
        { }
        protected override void DoInit()
        {
            // The base entries come first, then LOCKEDASSTRING is appended.
            base.DoInit();
            NECOPOPForDAL pop = null;
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1955);
            Add("LOCKEDASSTRING", pop);
        }

    }
}
