/*
 * Lets code attach extra activities to a composite activity, keyed by the name of an existing
 * child. AddActivity records each target and its location, and the owner's collection change
 * notifications then add those targets to the owner whenever an activity with that name is added.
 * OnListChanging applies before-activity entries and OnListChanged after-activity ones, so both
 * must be wired to the owner's collection events for anything to happen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.CodeDom;
using System.Workflow.Runtime;
using Dorlevel.Resource;
using Dorlevel.Core;
using System.Workflow.Activities;

namespace Dorlevel.Workflow
{
    [RCDescAttribute(0, "Workflow extension helper class")]
    public class WFExtensionHelper
    {
        private CompositeActivity fOwner;
        private Hashtable fList = new Hashtable();

        /// <summary>
        /// Names are matched after trimming and lower-casing, so " Approve" and "approve" share one
        /// list.
        /// </summary>
        private string GetKey(string targetAName)
        {
            return targetAName.Trim().ToLower();
        }

        private void DoCreateSubActivity(ActivityCollectionChangeEventArgs e, ActivityAddLocation location)
        {
            // Only additions are handled; removals and other actions leave the owner unchanged.
            if (ActivityCollectionChangeAction.Add.Equals(e.Action))
            {
                object lObj;
                List<ActivityAddList> lList;
                foreach (Activity lActivity in e.AddedItems)
                {
                    lObj = fList[GetKey(lActivity.Name)];
                    if (lObj != null)
                    {
                        lList = lObj as List<ActivityAddList>;
                        foreach (ActivityAddList lAddList in lList)
                        {
                            if (lAddList.Location.Equals(location))
                            {
                                // Every matching entry is added, in registration order, so
                                // registering the same target twice adds it twice.
                                fOwner.Activities.Add(lAddList.TargetActivity);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The owner is both where source names are looked up and where targets are added.
        /// </summary>
        public WFExtensionHelper(CompositeActivity owner)
        {
            fOwner = owner;
        }

        public void AddActivity(string sourceActivityName, Activity targetActivity, ActivityAddLocation location)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(sourceActivityName),
                typeof(RCException<WFExtensionHelper>), Resource.Common.TextResource.CantBeEmpty("sourceActivityName"));

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(targetActivity),
                typeof(RCException<WFExtensionHelper>), Resource.Common.TextResource.CantBeNull("targetActivity"));

            // The source must already be a child of the owner; otherwise the call raises before
            // anything is stored.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fOwner.GetActivityByName(sourceActivityName)),
                typeof(RCException<WFExtensionHelper>), Resource.Common.TextResource.CouldNotFound("targetActivity"));

            // The first registration for a name creates its list; later ones append to it.
            List<ActivityAddList> lList = fList[GetKey(sourceActivityName)] as List<ActivityAddList>;
            if (lList == null)
            {
                lList = new List<ActivityAddList>();
                fList[GetKey(sourceActivityName)] = lList;
            }

            ActivityAddList lActivityAddList = new ActivityAddList();
            lActivityAddList.Location = location;
            lActivityAddList.TargetActivity = targetActivity;
            lList.Add(lActivityAddList);
        }

        public void OnListChanging(ActivityCollectionChangeEventArgs e)
        {
            DoCreateSubActivity(e, ActivityAddLocation.BeforeActivity);
        }

        public void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            DoCreateSubActivity(e, ActivityAddLocation.AfterActivity);
        }
    }
}
