/*
 * Holds the filtered module list for DataContractSerializer. The constructor creates the list and
 * the property only reads it, so callers change its items but never replace the list itself.
 */
namespace Dorlevel.WEB.UI.Params.Common
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Dorlevel.Core;
    using Dorlevel.DAL.Common;
    using Dorlevel.BLL.Common;
    using Dorlevel.Database;

    [DataContractAttribute]
    public sealed class ParamRegInfo
    {
        /// <summary>
        /// The private field carries the data member attribute, so the field itself is serialized,
        /// not the property.
        /// </summary>
        [DataMemberAttribute]
        private List<ModuleInfo> fFilteredModules;

        public ParamRegInfo()
        {
            // DataContractSerializer does not run this constructor when it reads an object, so the
            // list then comes from the XML.
            this.fFilteredModules = new List<ModuleInfo>();
        }

        /// <summary>
        /// Filtrelenmiş modüllerin listesi.
        /// </summary>
        public List<ModuleInfo> FilteredModules
        {
            get { return this.fFilteredModules; }
        }
        
    }//class
}//namespace
