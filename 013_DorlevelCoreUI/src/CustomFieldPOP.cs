/*
 * Turns a CustomFields collection into POP entries for a custom-field DAL type; both constructors
 * hand typeof(gtDAL) to NECOPOPS. LoadCustomFields walks each CustomField and builds a
 * NECOPOPForDAL from its order, caption, type, length limit and required flag. It registers each
 * one through Add, which files the pop under both a column key and the plain property name. Add
 * then sets the pop's key, column name, index and owner back-reference.
 */
using System;

using Dorlevel.Database.DAL;

namespace Dorlevel.Core.UI
{
    public abstract class CustomFieldPOP<gtDAL> : NECOPOPS, ICustomFields
        where gtDAL : CustomFieldDAL
    {
        /// <summary>
        /// Set only by the constructor that takes CustomFields; LoadCustomFields checks it with
        /// RCCoreLib.NotAssigned before doing any work.
        /// </summary>
        private CustomFields fCustomFields;

        protected override void DoInit()
        {
        }

        protected void Add(string propertyName, NECOPOP popObject)
        {
            // The pop is registered twice, under the key built by POPExtensions.BuildColumnKey and
            // under the bare property name, so lookups by either form reach the same object.
            AddToList(GetKey(POPExtensions.BuildColumnKey(propertyName)), popObject);
            AddToList(GetKey(propertyName), popObject);
            popObject.fPOPKey = propertyName;
            popObject.fColumnName = propertyName;
            // Read after both AddToList calls have run for this pop.
            popObject.index = ListCount();
            popObject.fOwner = this;
            popObject.fDateFormat = default(DateTimeFormat);
        }

        protected void Add(string propertyName, NECOPOPS popsObject)
        {
        }

        public CustomFieldPOP()
            : base(typeof(gtDAL))
        {
        }

        public CustomFieldPOP(CustomFields customFields)
            : base(typeof(gtDAL))
        {
            fCustomFields = customFields;
        }

        public void LoadCustomFields()
        {
            if (RCCoreLib.NotAssigned(fCustomFields))
                return;

            NECOPOPForDAL pop;
            foreach (CustomField field in fCustomFields)
            {
                // The field caption is cast to CaptionResource and used as the tooltip; OrderIndex
                // keeps the field's configured order.
                pop = new NECOPOPForDAL() { OrderIndex = field.Order, ToolTipDescription = (CaptionResource)field.Caption };
                pop.fPOPType = field.Type;

                // Only string fields take their length from the definition; char fields are fixed
                // at one character, and other types keep the pop's default MaxLength.
                if (field.Type == typeof(string))
                {
                    pop.MaxLength = field.MaxLength;
                }

                if (field.Type == typeof(char))
                {
                    pop.MaxLength = 1;
                }

                // Only required fields get a POPRequiredValidation entry; nothing else is added to
                // the validation list here.
                if (field.Required)
                {
                    pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
                }

                Add(field.Name, pop);
            }
        }
    }
}
