/*
 * Shapes a DataTable from a CustomForm definition instead of a fixed schema. Custom fields become
 * columns, and each action column in the form's grid becomes a virtual string column computed by
 * an expression. The table then takes its name and primary key from the form's table metadata. The
 * form must be given through the constructor; the parameterless one leaves it null, and loading
 * then raises an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using System.Linq.Expressions;
using Dorlevel.Core.UI;
using Dorlevel.Resource.Common;
using Dorlevel.Database.DAL.CustomForms;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// THIS OBJECT CREATES DATATABLE FROM CUSTOMFORM.
    /// </summary>
    [Serializable]
    public sealed class CustomFormDAL : BaseCustomDAL
    {
        CustomForm fCustomForm;

        InternalFieldCache AddFieldInToCache(CustomField cf)
        {
            InternalFieldCache fld = new InternalFieldCache();

            fld.DC = FTable.Columns.Add(cf.Name, cf.Type);
            fld.DC.Caption = cf.Caption;
            fld.DC.SetOrdinal(FFields.Count);
            FFields.Add(FFields.Count, fld);

            return fld;
        }

        protected override void DoBuildDataTable()
        {
        }

        /// <summary>
        /// Resolves each metadata primary column by name against columns already added, so it must
        /// run after the fields are loaded. An unknown name or an empty list raises an error.
        /// </summary>
        protected override void SetPrimaryKeyDefinition()
        {
            var cols = new System.Collections.Generic.List<System.Data.DataColumn>();
            System.Data.DataColumn dc;
            foreach (string fieldId in fCustomForm.TableMetaData.PrimaryColumns)
            {
                dc = FTable.Columns[fieldId];
                if (RCCoreLib.NotAssigned(dc))
                    RaiseErr(TextResource.CouldNotFound("CustomFormDAL.SetPrimaryKeyDefinition.PrimaryKey.Field " + fieldId));
                cols.Add(dc);
            }

            if (cols.Count == 0)
                RaiseErr(TextResource.CouldNotFound("CustomFormDAL.SetPrimaryKeyDefinition.PrimaryKey"));
            FTable.PrimaryKey = cols.ToArray();
        }

        /// <summary>
        /// Empty string when either the form or its table metadata is missing.
        /// </summary>
        protected override string GetDALTableName()
        {
            if (!RCCoreLib.Assigned(fCustomForm) || !RCCoreLib.Assigned(fCustomForm.TableMetaData)) return "";
            return fCustomForm.TableMetaData.Name;
        }

        protected override void DoLoadCustomFields()
        {
            if (RCCoreLib.NotAssigned(fCustomForm))
                RaiseErr(TextResource.CantBeNull("CustomFormDAL.ICustomForm.CustomForm"));
            if (RCCoreLib.NotAssigned(fCustomForm.CustomFields))
                RaiseErr(TextResource.CantBeNull("CustomFormDAL.ICustomForm.CustomForm.CustomFields"));
            foreach (CustomField cf in fCustomForm.CustomFields)
                AddFieldInToCache(cf);

            if (RCCoreLib.Assigned(fCustomForm.GridFields))
            {
                // Each action column adds a string column flagged with the extended property
                // virtual. Its Expression combines the quoted image URL, the quoted column name
                // and the primary key columns joined with +';'+, so keys A and B give A+';'+B.
                foreach (ActionColumn col in fCustomForm.GridFields.GridColumns.Where(p=>p is ActionColumn).ToArray())
                {
                    var cf = new CustomField(col.Name, typeof(string));
                    cf.Caption = col.Caption;
                    cf.Visible = true;
                    var fld=AddFieldInToCache(cf);
                    fld.DC.ExtendedProperties.Add("virtual", true);
                    var attr=new ImgButtonExpressionAttribute(FFields.Count + 1, "'" + col.ImageURL + "'", "'" + col.Name + "'", string.Join("+';'+", fCustomForm.TableMetaData.PrimaryColumns));
                    // An invalid expression is passed to RaiseErr with the original exception
                    // attached.
                    try
                    {
                        fld.DC.Expression = attr.Expression;
                    }
                    catch (System.Exception e)
                    {
                        RaiseErr("DoLoadCustomFields.DC.Expression error", e);
                    }

                }
            }
            FTable.TableName = this.GetDALTableName();
            this.SetPrimaryKeyDefinition();
        }

        public CustomFormDAL()
        {
        }


        public CustomFormDAL(CustomForm customForm)
        {
            fCustomForm = customForm;
        }



    }
}
