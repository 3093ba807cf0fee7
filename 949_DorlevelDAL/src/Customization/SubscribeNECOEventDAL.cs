namespace Dorlevel.DAL.Customization
{
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Database;
    using Dorlevel.Packages;

    #region SubscribeNECOEvent
    /// <summary>
    /// Subscribe NECO Event DAL
    /// </summary>
    [RCDesc(0, "Subscription of NECO event dal class")]
    public class SubscribeNECOEventDAL : SubscriptionBaseDAL
    {
        /// <summary>
        /// These strings are the keys passed to GetScrCodeValue and SetScrCodeValue. Renaming one
        /// stops the matching property from reading values stored under the old key.
        /// </summary>
        private const string KEY_0 = "TargetAssemblyPath";
        private const string KEY_1 = "TargetAssemblyName";
        private const string KEY_2 = "TargetClass";
        private const string KEY_3 = "TargetClassEvent";

        /// <summary>
        /// Gets the program base number.
        /// </summary>
        /// <value>
        /// The program base number.
        /// </value>
        protected override int DorlevelPrgBaseNumber
        {
            // Fixed at 2000 for this subscription type, overriding the value from
            // SubscriptionBaseDAL.
            get { return 2000; }
        }

        /// <summary>
        /// Gets or sets the name of the source neco assembly.
        /// </summary>
        /// <value>
        /// The name of the source neco assembly.
        /// </value>
        public string SourceNECOAssemblyName
        {
            // The three Source properties have no storage of their own: they read and write
            // FormName, ObjectName and EventName. Setting SourceNECOAssemblyName therefore also
            // changes FormName.
            get { return FormName; }
            set { FormName = value; }
        }

        /// <summary>
        /// Gets or sets the source neco.
        /// </summary>
        /// <value>
        /// The source neco.
        /// </value>
        public string SourceNECO
        {
            get { return ObjectName; }
            set { ObjectName = value; }
        }

        /// <summary>
        /// Gets or sets the source neco event.
        /// </summary>
        /// <value>
        /// The source neco event.
        /// </value>
        public string SourceNECOEvent
        {
            get { return EventName; }
            set { EventName = value; }
        }

        /// <summary>
        /// Gets or sets the target assembly path.
        /// </summary>
        /// <value>
        /// The target assembly path.
        /// </value>
        public string TargetAssemblyPath
        {
            // If the stored value is not a string, the cast throws InvalidCastException. A null
            // value is returned as null.
            get { return (string)GetScrCodeValue(KEY_0); }
            set { SetScrCodeValue(KEY_0, value); }
        }

        /// <summary>
        /// Gets or sets the name of the target assembly.
        /// </summary>
        /// <value>
        /// The name of the target assembly.
        /// </value>
        public string TargetAssemblyName
        {
            get { return (string)GetScrCodeValue(KEY_1); }
            set { SetScrCodeValue(KEY_1, value); }
        }

        /// <summary>
        /// Gets or sets the target class.
        /// </summary>
        /// <value>
        /// The target class.
        /// </value>
        public string TargetClass
        {
            get { return (string)GetScrCodeValue(KEY_2); }
            set { SetScrCodeValue(KEY_2, value); }
        }

        /// <summary>
        /// Gets or sets the target class event.
        /// </summary>
        /// <value>
        /// The target class event.
        /// </value>
        public string TargetClassEvent
        {
            get { return (string)GetScrCodeValue(KEY_3); }
            set { SetScrCodeValue(KEY_3, value); }
        }
    }
    #endregion
}
