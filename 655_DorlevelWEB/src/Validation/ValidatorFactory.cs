/*
 * Turns validation descriptions into validator objects. CreateValidator asks the inner helper for
 * a validator that matches the description's PopValidatorType, then copies the error message and
 * validation group onto it. On first use, the helper builds a table that maps each supported type
 * to a small creator object. Each creator copies the settings its validator kind needs from the
 * matching description subtype.
 */
using System.Collections;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.WEB.Validation
{
    public static class ValidatorFactory
    {
        #region Inner static RcValidatorFactoryHelper class

        static class RCValidatorFactoryHelper
        {
            #region Abstract RCValCreator class

            abstract class RCValCreator
            {
                /// <summary>
                /// Each subclass makes one kind of validator from a description.
                /// </summary>
                public abstract RCValidator CreateInstance(POPValidation popValidator);
            }

            #endregion

            /// <summary>
            /// Filled once, on the first CreateRCValidator call, and shared by all later calls.
            /// </summary>
            private static Hashtable ValCreatorList;

            public static RCValidator CreateRCValidator(POPValidation popValidator)
            {
                if (ValCreatorList.NotAssigned())
                    ValCreatorList = GetRCCodeValidationCreators();
                // The description's PopValidatorType picks the creator; for example, a
                // POPRangeValidator entry yields an RCRangeValidator with the description's
                // minimum, maximum and data type.
                return (ValCreatorList[popValidator.PopValidatorType] as RCValCreator).CreateInstance(popValidator);
            }

            private static Hashtable GetRCCodeValidationCreators()
            {
                // Seven validator types are supported; a type not listed here has no creator.
                Hashtable result = new Hashtable();
                result[PopValidatorType.POPRequiredValidation] = new RCReqValCreator();
                result[PopValidatorType.POPRegularExpressionValidation] = new RCRegularExpValCreator();
                result[PopValidatorType.POPCodeIDValidation] = new RCCodeIDValCreator();
                result[PopValidatorType.POPCBListValidation] = new RCRequiredCheckBoxListValidatorCreator();
                result[PopValidatorType.POPWTreeReqValidation] = new RCRequiredWebTreeValidatorCreator();
                result[PopValidatorType.POPRangeValidator] = new RCRangeValidatorCreator();
                result[PopValidatorType.POPCustomValidator] = new RCCustomValidatorCreator();
                return result;
            }


            #region RCValidator Creators ( RCRequiredValidator, RCRegularExpressionValidator, RCCodeIDValidator )
            class RCReqValCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    // A required validator needs no settings from the description beyond those
                    // that CreateValidator adds.
                    return new RCRequiredValidator();
                }
            }

            class RCRegularExpValCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    // The description is read as a POPRegularExpressionValidation here, so the
                    // type entry and the description subtype must match.
                    return new RCRegularExpressionValidator()
                    {
                        RegularExpression = (popValidator as POPRegularExpressionValidation).Expression
                    };
                }
            }

            class RCCodeIDValCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    // The error image path is the same for every code-ID validator; the code id
                    // and both client script hooks come from the description.
                    return new RCCodeIDValidator()
                    {
                        CodeID = (popValidator as POPCodeIDValidation).CodeID,
                        ErrorImageURL = RCWEBCoreLib.GetImagePath("NButtons/error_16x16.png"),
                        OnGettingDependentValuesJS = (popValidator as POPCodeIDValidation).OnGettingDependentValuesJS,
                        OnClientSideValidationJS = (popValidator as POPCodeIDValidation).OnClientSideValidationJS
                    };
                }
            }

            class RCRequiredCheckBoxListValidatorCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    return new RCRequiredCheckBoxListValidator();
                }
            }

            class RCRequiredWebTreeValidatorCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    // Builds the web tree validator whose preparation marks it invalid.
                    return new RCRequiredWebTreeValidator();
                }
            }
            class RCRangeValidatorCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    return new RCRangeValidator()
                    {
                        MinValue = (popValidator as POPRangeValidation).MinValue,
                        MaxValue = (popValidator as POPRangeValidation).MaxValue,
                        ValidationDataType = (popValidator as POPRangeValidation).ValidationDataType
                    };
                }
            }

            class RCCustomValidatorCreator : RCValCreator
            {
                public override RCValidator CreateInstance(POPValidation popValidator)
                {
                    // Only the client validation script is copied here; CreateValidator sets the
                    // error message later.
                    return new RCCustomValidator()
                    {
                        OnClientValidation = (popValidator as POPCustomValidation).OnClientValidation
                    };
                }
            }
            #endregion
        }
        #endregion

        public static RCValidator CreateValidator(POPValidationData popValidationData)
        {
            RCValidator result = null;

            result = RCValidatorFactoryHelper.CreateRCValidator(popValidationData.Validation);

            // Raises an RCException that names the description's class when no validator is
            // returned.
            RCCoreLib.RaiseErrByCondition(result.NotAssigned(), popValidationData.Validation,
                typeof(RCException<POPValidationData>), string.Format("RCValidator class could not created for {0} type",
                popValidationData.Validation.GetType().Name));

            // Settings shared by every validator are applied here, after the type-specific creator
            // has run, so no creator needs to copy them.
            result.ErrorMessage = popValidationData.Validation.ErrorMessage;
            result.ValidationGroup = popValidationData.ValidationGroup;
            return result;
        }
    }
}
