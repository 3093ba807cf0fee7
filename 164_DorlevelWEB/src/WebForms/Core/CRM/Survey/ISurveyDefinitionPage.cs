/*
 * Contract for survey definition pages: it holds the active survey's status and takes a survey
 * code through OnActiveSurveyInfoChanged.
 */
using System;
using System.Web.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    public interface ISurveyDefinitionPage
    {
        CRMANKSABITStatus ActiveSurveyStatus
        {
            get;
            set;
        }

        //ActiveSurveyCode set edildiğinde fire edilecek.
        void OnActiveSurveyInfoChanged(String SurveyCode);
    }
}
