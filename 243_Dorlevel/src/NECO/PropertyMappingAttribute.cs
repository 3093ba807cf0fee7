using System;

namespace Dorlevel.NECO
{
    /// <summary>
    /// Several mappings may sit on one class or property, since AllowMultiple is true.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple=true)]
    public class PropertyMappingAttribute : Attribute
    {
        private string fPropertyName = null;

        private string fDALFieldName = null;

        private string fMemberName = null;

        private string[] fDependentProperties = null;

        /// <summary>
        /// Mapping class between DAL and Business Logic
        /// </summary>
        /// <param name="propertyName">Property name of business logic</param>
        /// <param name="dalFieldName">Db field name or Dataset name</param>
        /// <param name="memberName">Table name </param>
        public PropertyMappingAttribute(string propertyName, string dalFieldName, string memberName)
        {
            // All three names are trimmed, so a null argument throws here; surrounding spaces
            // never reach the mapping keys.
            fPropertyName = propertyName.Trim();
            fDALFieldName = dalFieldName.Trim();
            fMemberName = memberName.Trim();
        }

        /// <summary>
        /// Mapping onto a property of the processor itself (empty member name)
        /// </summary>
        public PropertyMappingAttribute(string propertyName, string dalFieldName)
            : this(propertyName, dalFieldName, String.Empty)
        {
        }

        /// <summary>
        /// Mapping class between DAL and Business Logic
        /// </summary>
        /// <param name="propertyName">Property name of business logic</param>
        /// <param name="dalFieldName">Db field name or Dataset name</param>
        /// <param name="memberName">Table name </param>
        /// <param name="dependentProperties">This property's column will be added if dependent property is available </param>
        public PropertyMappingAttribute(string propertyName,
                                        string dalFieldName, 
                                        string memberName, 
                                        params string[] dependentProperties) :
            this(propertyName, dalFieldName, memberName)
        {
            // The three-argument form binds to the other constructor and leaves
            // DependentProperties null; this one stores an empty array when no extras are given.
            fDependentProperties = dependentProperties;
        }

        public string PropertyName
        {
            get { return fPropertyName; }
        }

        public string DALFieldName
        {
            get { return fDALFieldName; }
        }

        public string MemberName
        {
            get { return fMemberName; }
        }

        public string[] DependentProperties
        {
            get { return fDependentProperties; }
        }
    }
}
