namespace Dorlevel.DAL.Common
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;

    /// <summary>
    /// Represents the e-mail header settings record
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "EMAILBASLIK", "EMAILBASLIK", new int[] { 0 })]
    [RCDesc(0, "EMAILBASLIK")]
    public class EMAILBASLIKDAL : NECODALRoot
    {
        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        /// <value>
        /// The company.
        /// </value>
        [NECODALProperty(0, "SIRKET", true)]
        public string Company
        {
            // Only this property passes true as the third attribute argument. Index 0 is also the
            // one listed in the NECODALClass int array.
            get { return this.GetFieldStringValue(0); }
            set { this.SetFieldValue(0, value); }
        }

        /// <summary>
        /// Gets or sets the company title.
        /// </summary>
        /// <value>
        /// The company title.
        /// </value>
        [NECODALProperty(1, "FIRMAUNVANI")]
        public string CompanyTitle
        {
            // Indexes 1–6 in these getters and setters must match their NECODALProperty indexes.
            get { return this.GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }

        /// <summary>
        /// Gets or sets the company link.
        /// </summary>
        /// <value>
        /// The company link.
        /// </value>
        [NECODALProperty(2, "LINKADRESI")]
        public string CompanyLink
        {
            get { return this.GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }

        /// <summary>
        /// Gets or sets the company link title.
        /// </summary>
        /// <value>
        /// The company link title.
        /// </value>
        [NECODALProperty(3, "LINKBASLIGI")]
        public string CompanyLinkTitle
        {
            get { return this.GetFieldStringValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        /// <summary>
        /// Gets or sets the reserved1.
        /// </summary>
        /// <value>
        /// The reserved1.
        /// </value>
        [NECODALProperty(4, "YEDEK1")]
        public string Reserved1
        {
            // The reserved columns here are all strings, unlike the typed reserved columns of the
            // budget table.
            get { return this.GetFieldStringValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Gets or sets the reserved2.
        /// </summary>
        /// <value>
        /// The reserved2.
        /// </value>
        [NECODALProperty(5, "YEDEK2")]
        public string Reserved2
        {
            get { return this.GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        /// <summary>
        /// Gets or sets the reserved3.
        /// </summary>
        /// <value>
        /// The reserved3.
        /// </value>
        [NECODALProperty(6, "YEDEK3")]
        public string Reserved3
        {
            get { return this.GetFieldStringValue(6); }
            set { this.SetFieldValue(6, value); }
        }
    }
}
