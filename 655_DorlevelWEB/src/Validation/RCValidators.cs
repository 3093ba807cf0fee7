using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.WEB.Validation
{
    /// <summary>
    /// Base validation class for all validation implementation. It derives RCControl library 
    /// and it supports DorleVel DC(data center) and language services
    /// </summary>
    /// <remarks>
    /// Internally that base validator would be instype of a specific validator. For instance,
    /// <see cref="Dorlevel.WEB.Validation.RCRequiredValidator"/> would have <see cref="Dorlevel.WEB.Validation.RCBaseValidator{gtValidation}"/> as base class and 
    /// also it would have internal <see cref="System.Web.UI.WebControls.RequiredFieldValidator"/> control instance
    /// </remarks>
    /// <example anchor="example">
    /// <code lang="C#">
    /// <![CDATA[
    /// protected override void OnInit(EventArgs e)
    /// {
    ///     base.OnInit(e);
    ///     RCRequiredValidator validator1 = new RCRequiredValidator();
    ///     validator1.ErrorMessage = CaptionResource.GetCompilerString("Empty data stock quantity is not valid");
    ///     validator1.ControlToValidate = "txtBox_SMOKTKRM";
    ///     validator1.ControlDescription = "Consumption rate";
    ///     Controls.Add(validator1);
    ///     hashValidators["txtBox_SMOKTKRM"] = validator1;
    /// }    
    /// ]]>
    /// </code>
    /// <code lang="VB.NET">
    /// <![CDATA[
    ///     Protected Overrides Sub OnInit(ByVal e As EventArgs)
    ///            MyBase.OnInit(e)
    ///            Dim validator1 As New RCRequiredValidator()
    ///            validator1.ErrorMessage = CaptionResource.GetCompilerString("Empty data stock quantity is not valid")
    ///            validator1.ControlToValidate = "txtBox_SMOKTKRM"
    ///            validator1.ControlDescription = "Consumption rate"
    ///            Controls.Add(validator1)
    ///            hashValidators("txtBox_SMOKTKRM") = validator1
    ///     End Sub
    /// ]]>
    /// </code>
    /// </example>
	[DefaultProperty("ControlToValidate")]
	[ToolboxItem(false)]
	public abstract class RCValidator: Control
	{
        private string fControlToValidate = "";
        private string fValidationGroup = "";
        private string fControlDescription = "";
        private CaptionResource fErrorMessage;
        private string fErrorImageURL;

        /// <summary>
        /// The ID of the control that this validator is validating.
        /// </summary>
        /// <value><see cref="System.String">String</see> type</value>
		[
           TypeConverter(typeof(ValidatedControlConverter)),
           IDReferenceProperty,
           Browsable(true),
           DorlevelCategory,
           Themeable(false),
           DefaultValue("")
        ]
		public string ControlToValidate
		{
			get { return fControlToValidate; }
			set { fControlToValidate = value; }
		}

        /// <summary>
        /// Identifier for validation group
        /// </summary>
        /// <value><see cref="System.String">String</see> type</value>
        [
            Browsable(true),
            DefaultValue(""),
            DorlevelCategory,
            Themeable(false)
           ]
        public string ValidationGroup
        {
            get { return fValidationGroup; }
            set { fValidationGroup = value; }
        }

        /// <summary>
        /// Error message to display for this validator when a validation condition has failed
        /// </summary>
        /// <value><see cref="Dorlevel.Core.CaptionResource">CaptionResource</see> type</value>
        [
            DefaultValue(null),
            Browsable(true),
            DorlevelCategory,
            Themeable(false)
        ]
        public CaptionResource ErrorMessage
        {
            get { return fErrorMessage; }
            set { fErrorMessage = value; }
        }

        /// <summary>
        /// Image url to be rendered when something is wrong while validating
        /// </summary>
        /// <value><see cref="System.String">String</see> type</value>
        [
            Browsable(true),
            DefaultValue(null),
            DorlevelCategory,
            Themeable(false)
        ]
        public string ErrorImageURL
        {
            get { return fErrorImageURL; }
            set { fErrorImageURL = value; }
        }

        /// <summary>
        /// Extra information for identifying controls on tooltip box. It would be rendered when 
        /// data of control is not valid.
        /// </summary>
        /// <value><see cref="System.String">String</see> type</value>
        [
            DefaultValue(""),
            Themeable(false),
            DorlevelCategory,
            Browsable(true)
        ]
        public string ControlDescription
        {
            get { return fControlDescription; }
            set { fControlDescription = value; }
        }

	}

    /// <summary>
    /// Generic base validation class
    /// </summary>
    /// <remarks>
    /// This class is for generating specific validation class that implements 
    /// and protected method <see cref="DoPrepareValidator"/>.
    /// 
    /// Since this class is generic and implements common properties for validation 
    /// only validation type would be different (required, range etc.) 
    /// </remarks>
    public abstract class RCBaseValidator<gtValidation>: RCValidator where gtValidation: BaseValidator
    {
        private gtValidation fValidation;
        

        /// <summary>
        /// Abstract method for preparing <see cref="System.Web.UI.WebControls.BaseValidator"/>
        /// </summary>
        /// <param name="validation">Instance of validation object</param>
        protected abstract void DoPrepareValidator(gtValidation validation);

        /// <summary>
        /// Builds the inner validator. ControlToValidate, ValidationGroup and ErrorImageURL are
        /// copied only here, during init, so changing them after OnInit does not reach the inner
        /// validator.
        /// </summary>
        private void PrepareChilds()
        {
            fValidation = Activator.CreateInstance<gtValidation>();
            fValidation.SetFocusOnError = true;
            fValidation.ControlToValidate = this.ControlToValidate;
            fValidation.ValidationGroup = this.ValidationGroup;
            // The inner validator renders no inline text; the failure is shown through
            // ErrorMessage and the errorimgurl attribute.
            fValidation.Display = System.Web.UI.WebControls.ValidatorDisplay.None;

            // The attribute is always written, and it holds an empty string when ErrorImageURL is
            // not assigned.
            fValidation.Attributes.Add("errorimgurl", !RCCoreLib.Assigned(this.ErrorImageURL) ? "" : ErrorImageURL);
            // Runs after the common settings and before the child is added, so a subclass can
            // override any of them, as RCCustomValidator does with EnableClientScript.
            DoPrepareValidator(fValidation);
            this.Controls.Add(fValidation);
        }

        /// <summary>
        /// Before rendering the control, all properties should be copied to <see cref="System.Web.UI.WebControls.BaseValidator"/> properties
        /// </summary>
        /// <param name="e">Ignored</param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The message is built at PreRender so late changes to the description or caption are
            // picked up. With ControlDescription "Consumption rate" and caption "Empty data stock
            // quantity is not valid", the result is "Consumption rate : Empty data stock quantity
            // is not valid". With neither set, the result is "txtBox_SMOKTKRM :
            // RCRequiredValidator".
            fValidation.ErrorMessage = (RCCoreLib.Assigned(this.ControlDescription)? this.ControlDescription: this.ControlToValidate) + " : " + (RCCoreLib.Assigned(this.ErrorMessage) && RCCoreLib.Assigned(this.ErrorMessage.Caption) ? ErrorMessage.Caption : this.GetType().Name);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Creates the inner validator during init, so fValidation is set before OnPreRender
            // uses it.
            EnsureChildControls();

            // UseLanguageService requires ErrorMessage to be a MultiLangCaptionResource, because
            // the cast below uses its LanguageResource.
            if (RCCoreLib.Assigned(this.ErrorMessage) && ErrorMessage.UseLanguageService)
            {
                LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);
                langBag.LanguageResources.Add((ErrorMessage as MultiLangCaptionResource).LanguageResource);
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            PrepareChilds();
            // Marks the children as created so a later EnsureChildControls does not add a second
            // inner validator.
            ChildControlsCreated = true;
        }

    }

    /// <summary>
    /// It checks if the data of validated control is null or no
    /// </summary>
    /// <seealso cref="Dorlevel.WEB.Validation.RCValidator">sample code and explanation of the code</seealso>
    [ToolboxItem(true)]
    public sealed class RCRequiredValidator : RCBaseValidator<RequiredFieldValidator>
    {
        /// <summary>
        /// RequiredFieldValidator needs nothing beyond the common settings.
        /// </summary>
        protected override void DoPrepareValidator(RequiredFieldValidator validation)
        {
        }
    }
}
