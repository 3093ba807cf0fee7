/*
 * Workflow data manager for custom form records. Both the DAL and the validator are built from the
 * CustomForm property, so it must be set before either is created. After a record is posted, the
 * validator runs the base post handling and then sends the form's mail through CustomFormBLL when
 * a mail view is assigned.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;

namespace Dorlevel.DM.CustomForms
{
    public sealed class CustomFormDM : WFDM<CustomFormDAL>, ICustomFormProps
    {
        private CustomForm fCustomForm;

        protected override CustomFormDAL CreateDALInstance()
        {
            return new CustomFormDAL(this.fCustomForm);
        }

        protected override Packages.PackageType PackageType
        {
            get { return Dorlevel.Database.LogonDetail.currentLogonDetail.Package; }
        }

        protected override Type GetDMLWFType()
        {
            // No DML workflow type is supplied for custom forms.
            return null;
        }

        public CustomForm CustomForm
        {
            get { return fCustomForm; }
            set { fCustomForm = value; }
        }

        protected override DALBaseValidation<CustomFormDAL> GetDALValidationInstance()
        {
            return new CustomFormValidator(this.fCustomForm);
        }
    }

    public class CustomFormValidator : DALBaseValidation<CustomFormDAL>
    {
        private CustomForm fCustomForm;

        private CustomForm CustomForm
        {
            get { return fCustomForm; }
            set { fCustomForm = value; }
        }

        public CustomFormValidator(CustomForm cf) { CustomForm = cf; }

        /// <summary>
        /// Mail goes out only after the base post completes; CustomForm must be set, or reading
        /// MailView throws.
        /// </summary>
        protected override void DoAfterPost(CustomFormDAL dalObject)
        {
            base.DoAfterPost(dalObject);

            if (Dorlevel.Core.RCCoreLib.Assigned(this.CustomForm.MailView))
            {
                BLL.Common.CustomFormBLL.SendMail(dalObject, CustomForm);
            }
        }
    }
}
