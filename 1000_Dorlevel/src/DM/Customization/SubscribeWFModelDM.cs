/*
 * Stores which custom workflow type replaces a system workflow type for a division.
 * RegisterWorkflow validates both types and builds a key record from the system type. It then
 * looks up an existing row with that key and either updates the row's target columns or inserts a
 * new row, so there is one row per division and system workflow. Writes pass through
 * SubscribeWFModelValidator, which this class hands to its base.
 */
using System;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Customization;
using Dorlevel.Resource.Common;
using Dorlevel.Data;
using Dorlevel.Customization;
using Dorlevel.Workflow;

namespace Dorlevel.DM.Customization
{
    [Dorlevel.Core.RCDesc(0, "dm class for workflow model subscription")]
    public class SubscribeWFModelDM : SubscriptionBaseDM<SubscribeWFModelDAL>
    {
        /// <summary>
        /// Fills the key columns from a type (assembly-qualified name and full name) plus the
        /// division; the record is not stored here.
        /// </summary>
        private SubscribeWFModelDAL getDAL(Type systemWF, CustomizationDivisionType division)
        {
            SubscribeWFModelDAL retDAL = PrepareNewDAL();
            retDAL.SourceAssemblyName = systemWF.AssemblyQualifiedName;
            retDAL.SourceWorkflowName = systemWF.FullName;
            retDAL.Division = division;
            return retDAL;
        }

        /// <summary>
        /// Returns the stored registration with the same key as dal (division and source names),
        /// or null when there is none.
        /// </summary>
        private SubscribeWFModelDAL getDAL(SubscribeWFModelDAL dal)
        {
            return getsByPKValues(getPkValues(dal));
        }


        protected override DALBaseValidation<SubscribeWFModelDAL> GetDALValidationInstance()
        {
            return new SubscribeWFModelValidator();
        }

        public void RegisterWorkflow(CustomizationDivisionType division,Type systemWF, Type customWF)
        {
            CustomizationCoreLib.CheckCustomizationDivision(this, systemWF, division);
            CustomizationCoreLib.CheckCustomizationDivision(this, customWF, division);

            // GetInterface matches by simple name, so any interface named IRCWorkFlowInterface
            // satisfies this check.
            if (RCCoreLib.NotAssigned(systemWF.GetInterface(typeof(IRCWorkFlowInterface).Name)))
                RCCoreLib.RaiseErr(this,ExceptionType, "Invalid source workflow type to register");
            
            if (RCCoreLib.NotAssigned(customWF.GetInterface(typeof(IRCWorkFlowInterface).Name)))
                RCCoreLib.RaiseErr(this, ExceptionType, "Invalid custom workflow type to register");

            CheckSameType(systemWF, customWF);

            SubscribeWFModelDAL lSourceWFDAL = getDAL(systemWF, division);
            // Only the Source fields of this record are read, to carry the custom type's names
            // into the Target columns.
            SubscribeWFModelDAL lTargetWFDAL = getDAL(customWF, division);

            SubscribeWFModelDAL lRegisteredWFDal = getDAL(lSourceWFDAL);
            // An existing registration is overwritten, so registering a second custom workflow for
            // the same system workflow replaces the first one.
            if (RCCoreLib.Assigned(lRegisteredWFDal))
            {
                lRegisteredWFDal.TargetAssemblyName = lTargetWFDAL.SourceAssemblyName;
                lRegisteredWFDal.TargetWorkflowName = lTargetWFDAL.SourceWorkflowName;
                // CodeBase gives the location of the custom workflow's assembly as a URI string.
                lRegisteredWFDal.TargetAssemblyPath = customWF.Assembly.CodeBase;
                Update(lRegisteredWFDal);
            }
            else
            {
                lSourceWFDAL.TargetAssemblyName = lTargetWFDAL.SourceAssemblyName;
                lSourceWFDAL.TargetWorkflowName = lTargetWFDAL.SourceWorkflowName;
                lSourceWFDAL.TargetAssemblyPath = customWF.Assembly.CodeBase;
                lSourceWFDAL.CommitNewRecord();
                Insert(lSourceWFDAL);
            }
        }
    }
}
