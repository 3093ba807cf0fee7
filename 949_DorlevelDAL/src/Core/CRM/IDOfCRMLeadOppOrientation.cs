/*
 * Holds the details of a lead or opportunity activity as named values in the inherited store.
 * These cover the activity's code, name, type, description and dates, the customer code, the
 * from/to party of a sales activity, the previous and new owner, and whether all open activities
 * move to the new owner. Each property calls GetValue or SetValue with a fixed string key and a
 * type argument that matches the property type: string, DateTime, bool or ActivityMadeTo. No
 * property is derived from another, so each must be set on its own.
 */
using System;
using Dorlevel.DAL.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
	
    [Serializable]
    public class IDOfCRMLeadOppOrientation : NECOInputData
	{
		#region ActivityCode
		public string ActivityCode 
		{
			get
			{ 
				return GetValue<string>("ActivityCode");
			}
			set
			{
				SetValue<string>("ActivityCode",value);
			}
		}
		#endregion

		#region ActivityName
		public string ActivityName 
		{
			get
			{ 
				return GetValue<string>("ActivityName");
			}
			set
			{
				SetValue<string>("ActivityName",value);
			}
		}
		#endregion

		#region InsertDate
		/// <summary>
		/// InsertDate and ActivityDate use separate keys; neither is filled from the other here.
		/// </summary>
		public DateTime InsertDate 
		{
			get
			{ 
				return GetValue<DateTime>("InsertDate");
			}
			set
			{
				SetValue<DateTime>("InsertDate",value);
			}
		}
		#endregion

		#region ActivityDate
		public DateTime ActivityDate 
		{
			get
			{ 
				return GetValue<DateTime>("ActivityDate");
			}
			set
			{
				SetValue<DateTime>("ActivityDate",value);
			}
		}
		#endregion

		#region ActivityType
		public string ActivityType 
		{
			get
			{ 
				return GetValue<string>("ActivityType");
			}
			set
			{
				SetValue<string>("ActivityType",value);
			}
		}
		#endregion

		#region Description
		public string Description 
		{
			get
			{ 
				return GetValue<string>("Description");
			}
			set
			{
				SetValue<string>("Description",value);
			}
		}
		#endregion

		#region CustomerCode
		public string CustomerCode 
		{
			get
			{ 
				return GetValue<string>("CustomerCode");
			}
			set
			{
				SetValue<string>("CustomerCode",value);
			}
		}
		#endregion

        #region SalesActivityMadeToCode
        /// <summary>
        /// Kimden/Kime
        /// </summary>
        public string SalesActivityMadeToCode
        {
            get
            {
                return GetValue<string>("SalesActivityMadeToCode");
            }
            set
            {
                SetValue<string>("SalesActivityMadeToCode", value);
            }
        }
        #endregion

        #region SalesActivityMadeToType
        /// <summary>
        /// Kimden Mi/Kime Mi
        /// </summary>
        public ActivityMadeTo SalesActivityMadeToType
        {
            // Stored and read back as the ActivityMadeTo enum itself, not as text, with the same
            // type argument on both sides.
            get
            {
                return GetValue<ActivityMadeTo>("SalesActivityMadeToType");
            }
            set
            {
                SetValue<ActivityMadeTo>("SalesActivityMadeToType", value);
            }
        }
        #endregion

        #region LeadOppPreOwner
        /// <summary>
        /// The previous and new owner use different keys, so the previous owner stays readable
        /// after the new one is set.
        /// </summary>
        public string LeadOppPreOwner
        {
            get
            {
                return GetValue<string>("LeadOppPreOwner");
            }
            set
            {
                SetValue<string>("LeadOppPreOwner", value);
            }
        }
        #endregion

        #region LeadOppNewOwner
        public string LeadOppNewOwner
        {
            // The key here is "LeadOppOwner", not the property name. Any code that reads or writes
            // this value by key must use that exact string.
            get
            {
                return GetValue<string>("LeadOppOwner");
            }
            set
            {
                SetValue<string>("LeadOppOwner", value);
            }
        }
        #endregion

        #region AllOpenActivitiesToNewOwner
        public bool AllOpenActivitiesToNewOwner
        {
            get
            {
                return GetValue<bool>("AllOpenActivitiesToNewOwner");
            }
            set
            {
                SetValue<bool>("AllOpenActivitiesToNewOwner", value);
            }
        }
        #endregion
	}
}
