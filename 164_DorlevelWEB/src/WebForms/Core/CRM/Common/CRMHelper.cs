/*
 * These methods build HTML error messages for missing CRM setup. Each message puts a title and an
 * instruction on separate lines with <br> tags. Most texts come from LanguageContext.GetResources,
 * which receives the page's logon detail and a list of numeric resource id pairs. Two messages use
 * fixed literal strings instead, so their text does not follow the user's language. Every message
 * except the marketing activity one ends with a footer from RefreshParameters, which links to
 * CRMParameters.aspx in a new tab. The page is cast with "as" to IBusinessControlContainer, so a
 * page that is not one gives null and reading LogonDetail throws.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using System.Web.UI;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    public static class CRMHelper
    {
        public static class ErrorMessage
        {
            /// <summary>
            /// Uses literal text with no resource lookup. Only the footer uses the page's logon
            /// detail.
            /// </summary>
            public static string ComplaintStatusDefaultValueNotFound(Page pg)
            {
                string[] values = { "Tanımsız Şikayet Durum Kodu Öndeğeri",
                                    "CRM -> Kayıt -> Parametre Kayıtları -> Şikayet Genel bölümünden şikayet durum kodu öndeğer tanımlamasını yapmanız gerekmektedir"
                                  };
                // Result shape: title<br>instruction<br><br>footer. Every method that adds
                // RefreshParameters uses this same layout.
                return values[0] + "<br>" + values[1] + "<br><br>" + RefreshParameters(pg);
            }

            public static string ParamsNotFound(Page pg)
            {
                List<LanguageResource> ids = new List<LanguageResource>();
                ids.Add(new LanguageResource(100,1140));
                ids.Add(new LanguageResource(42,2611));

                // Entries 0 and 1 are read as title and instruction, which relies on the returned
                // array following the order in which the ids were added.
                string[] resourcestring = LanguageContext.GetResources((pg.AsRCPage() as IBusinessControlContainer).LogonDetail, ids);
                return resourcestring[0] + "<br>" + resourcestring[1] + "<br><br>" + RefreshParameters(pg);
            }

            public static string InvoiceDescriptionFieldNotFound(Page pg)
            {
                string[] resourcestring = { "Teklif / Sipariş / Fatura İçin Kullanılacak Ek Saha Tanımsız",
                                            "CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında Teklif / Sipariş / Fatura İçin Kullanılacak Ek Saha tanımlamanız gerekmektedir."};
                return resourcestring[0] + "<br>" + resourcestring[1] + "<br><br>" + RefreshParameters(pg);
            }

            public static string MarketingActivityNotFound(Page pg)
            {
                List<LanguageResource> ids = new List<LanguageResource>();
                ids.Add(new LanguageResource(42,2609));
                ids.Add(new LanguageResource(42,1425));
                ids.Add(new LanguageResource(42,1526));

                // Three ids are requested here because the third entry is the text of the link
                // below.
                string[] resourcestring = LanguageContext.GetResources((pg.AsRCPage() as IBusinessControlContainer).LogonDetail, ids);

                // Unlike the other messages, this one ends with a new-tab link to
                // CRMMarketing.aspx and has no RefreshParameters footer. ResolveUrl resolves that
                // relative name against the page's directory.
                return resourcestring[0] + "<br>" + resourcestring[1] + "<br><a target=\"_blank\" " + "href=\"" + pg.ResolveUrl("CRMMarketing.aspx") + "\">"
                          + resourcestring[2] + "</a>";

            }

            public static string SalesStageNotFound(Page pg)
            {
                List<LanguageResource> ids = new List<LanguageResource>();
                ids.Add(new LanguageResource(42,2607));
                ids.Add(new LanguageResource(42,2608));

                string[] resourcestring = LanguageContext.GetResources((pg.AsRCPage() as IBusinessControlContainer).LogonDetail, ids);

                return resourcestring[0] + "<br>" + resourcestring[1] + "<br><br>" + RefreshParameters(pg);

            }

            public static string MarketingActTypeNotFound(Page pg)
            {
                List<LanguageResource> ids = new List<LanguageResource>();
                ids.Add(new LanguageResource(42,2605));
                ids.Add(new LanguageResource(42,2606));

                string[] resourcestring = LanguageContext.GetResources((pg.AsRCPage() as IBusinessControlContainer).LogonDetail, ids);

                return resourcestring[0] + "<br>" + resourcestring[1] + "<br><br>" + RefreshParameters(pg);
            }

            public static string CRMUserNotFound(Page pg)
            {
                List<LanguageResource> ids = new List<LanguageResource>();
                ids.Add(new LanguageResource(42,932));
                ids.Add(new LanguageResource(42,2602));

                string[] resourcestring = LanguageContext.GetResources((pg.AsRCPage() as IBusinessControlContainer).LogonDetail, ids);

                return resourcestring[0] + "<br>" + resourcestring[1] + "<br><br>" + RefreshParameters(pg);
            }

            /// <summary>
            /// Shared footer. It does its own GetResources call, so each message that uses it makes
            /// two lookups.
            /// </summary>
            private static string RefreshParameters(Page pg)
            {
                List<LanguageResource> ids = new List<LanguageResource>();
                ids.Add(new LanguageResource(42,2610));
                ids.Add(new LanguageResource(42,2604));

                string[] resourcestring = LanguageContext.GetResources((pg.AsRCPage() as IBusinessControlContainer).LogonDetail, ids);

                // For example, resources r0 and r1 give r0<br><a target="_blank" href="resolved
                // CRMParameters.aspx">r1</a>. The link opens in a new tab and its target is
                // resolved relative to the page.
                return resourcestring[0] + "<br>" + "<a target=\"_blank\" " + "href=\"" + pg.ResolveUrl("CRMParameters.aspx") + "\">"
                        + resourcestring[1] + "</a>";
            }


        }
    }
}
