/*
 * Extends the content keys of CRMAnkIcerikBasePOPS with two upper-case keys, ANKETKODU and
 * ICERIKSIRA, both with label 0. CRMAnketIcerikBilgiPOPS binds CRMAnketIcerikBilgiDAL through the
 * Type constructor and runs the base chain first. It then appends three text columns and a select
 * button, each with an OrderIndex.
 */
using System;
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
namespace Dorlevel.POPS.Core.CRM
{
    #region CRMAnketIcerikBilgiBasePOPS
    public abstract class CRMAnketIcerikBilgiBasePOPS :CRMAnkIcerikBasePOPS
    {
        public CRMAnketIcerikBilgiBasePOPS() : base(typeof(CRMAnketIcerikBilgiBaseDAL))
        {
        }

        /// <summary>
        /// Derived classes use this constructor to choose their own DAL; the parameterless one
        /// above binds CRMAnketIcerikBilgiBaseDAL.
        /// </summary>
        public CRMAnketIcerikBilgiBasePOPS(Type TypeDAL) : base(TypeDAL)
        {
        }

        protected override void DoInit()
        {
            // The whole content set is registered before the two keys below.
            base.DoInit();

            NECOPOPForDAL NECOPCol = null;

            //Anket Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0)
            };
            // This key reuses the column name that the survey-code lookups bind to, not the
            // SurveyCode key used in CRMAnkPOPS.
            this.Add("ANKETKODU", NECOPCol);

            //Ýçerik Sýra
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0)
            };
            this.Add("ICERIKSIRA", NECOPCol);

        }
    }
    #endregion
    #region CRMAnketIcerikBilgiPOPS
    public class CRMAnketIcerikBilgiPOPS : CRMAnketIcerikBilgiBasePOPS
    {
        public CRMAnketIcerikBilgiPOPS() : base(typeof(CRMAnketIcerikBilgiDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL NECOPCol = null;

            //Durum
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 928),
                OrderIndex = 1
            };
            // OrderIndex is set only on the four keys this class adds, numbered in the order they
            // are registered.
            this.Add("ContentStatusAsString", NECOPCol);

            //Ýçerik Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1155),
                OrderIndex = 2
            };
            this.Add("ContentTypeAsString", NECOPCol);

            //Cevap Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1156),
                OrderIndex = 3
            };
            this.Add("AnswerTypeAsString", NECOPCol);

            //Seç
            NECOPOPImgButtonAction NECOPIBACol = new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(42, 1988),
                OrderIndex = 4,
                DataColumnName = "SelectContent"
            };
            // SelectContent is a button entry whose DataColumnName equals its key.
            this.Add("SelectContent", NECOPIBACol);

        }
    }
    #endregion
}
