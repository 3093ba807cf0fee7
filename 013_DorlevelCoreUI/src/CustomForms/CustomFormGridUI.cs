/*
 * Grid screen for a user-defined custom form. The CustomForm given to the constructor is passed as
 * the constructor argument of CustomFormPOP, which then loads its field definitions. Grid and sort
 * columns are resolved by name from that field list.
 */
using System.Collections.Generic;
using System.Web;

using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using System.Linq;


namespace Dorlevel.Core.UI.CustomForms
{
    public sealed class CustomFormGridUI : InputGridNECOUI<CustomFormPOP>
    {
         private CustomForm fCustomForm;
         /// <summary>
         /// Passed to the CustomFormPOP constructor through the base CreateNewNECOPOPS.
         /// </summary>
         protected override object[] GetBaseTypeNECOPopsCreateParams()
         {
             return new object[] { fCustomForm };
         }

         protected override NECOPOPS CreateNewNECOPOPS()
         {
             // The field definition is loaded right after construction, before the list is cached
             // by BaseTypeNECOPops.
             NECOPOPS localNECOPOPS = base.CreateNewNECOPOPS();
             if (localNECOPOPS is CustomFormPOP)
             {
                 (localNECOPOPS as CustomFormPOP).LoadCustomFormFieldDefinition();
             }

             return localNECOPOPS;
         }

         public override string BusinessObjectTypeName { get { return Catalogs.DM.Common.CUSTOMFORM_GENERIC_DM; } }

         public override LanguageResource Caption { get { return null; } }

         public override IEnumerable<NECOPOP> GridColumns
         {
             get
             {
                 // Columns are yielded in ascending Position order. The indexer returns null for a
                 // name not registered in the field list.
                 foreach (GridColumn localGridColumn in this.fCustomForm.GridFields.GridColumns.OrderBy(p => p.Position))
                 {
                     yield return NECOPOPS[localGridColumn.Name];
                 }
             }
         }

         public override IEnumerable<NECOPOP> GridOrderColumns
         {
             get
             {
                 // Sort columns keep the order stored in the form definition.
                 foreach (string sortColumn in this.fCustomForm.GridFields.SortColumns)
                 {
                     yield return NECOPOPS[sortColumn];
                 }
             }
         }

         public CustomFormGridUI(CustomForm customForm): base() 
         {
             fCustomForm = customForm; 
         }

         public CustomFormGridUI()
             : base()
         {
             
         }
    }
}
