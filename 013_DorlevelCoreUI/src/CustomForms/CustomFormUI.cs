/*
 * Single-record screen for a custom form. It passes its CustomForm to the CustomFormPOP
 * constructor and loads the form's field definitions before the field list is cached. It uses the
 * generic custom form business object name.
 */
using System;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;

namespace Dorlevel.Core.UI.CustomForms
{
	[Serializable]
	public sealed class CustomFormUI : NECOUI<CustomFormPOP>
    {
        private CustomForm fCustomForm;

        protected override object[] GetBaseTypeNECOPopsCreateParams()
        {
            return new object[] { fCustomForm };
        }

        /// <summary>
        /// Runs once, on the first BaseTypeNECOPops access.
        /// </summary>
        protected override NECOPOPS CreateNewNECOPOPS()
        {
            NECOPOPS localNECOPOPS = base.CreateNewNECOPOPS();
            if (localNECOPOPS is CustomFormPOP)
            {
                (localNECOPOPS as CustomFormPOP).LoadCustomFormFieldDefinition();
            }

            return localNECOPOPS;
        }

        public override string BusinessObjectTypeName { get { return Catalogs.DM.Common.CUSTOMFORM_GENERIC_DM; } }

        public override LanguageResource Caption { get { return null; } }

        public CustomFormUI(CustomForm customForm) : base() 
        {
            fCustomForm = customForm; 
        }

        public CustomFormUI()
            : base()
        {

        }
	}
}
