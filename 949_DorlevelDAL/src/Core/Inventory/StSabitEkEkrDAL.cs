/*
 * Extends StSabitEkDAL with five read-only string fields at indices 50 to 54. They hold names and
 * descriptions for two scale units and a cost-group description. None has a setter, so their
 * values only come from data loaded into the record.
 */
namespace Dorlevel.DAL.Core.Inventory {
    using Database.DAL;
    using System;
    
    
    [System.Serializable()]
    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "STSABITEKEKR", "STSABITEKEKR", 0)]
    public class StSabitEkEkrDAL : StSabitEkDAL {
        
        /// <summary>
        /// The attribute index and the getter index must match, as 50 does here; a mismatch would
        /// return another field's value.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(50, "CLC_OLCUBIRIM1", false, true)]
        public string ScaleUnit1Name {
            get {
                return this.GetFieldStringValue(50);
            }
        }
        
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(51, "CLC_OLCUBIRIM1ACIK", false, true)]
        public string ScaleUnit1Description {
            get {
                return this.GetFieldStringValue(51);
            }
        }
        
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(52, "CLC_OLCUBIRIM2", false, true)]
        public string ScaleUnit2Name {
            get {
                return this.GetFieldStringValue(52);
            }
        }
        
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(53, "CLC_OLCUBIRIM2ACIK", false, true)]
        public string ScaleUnit2Description {
            get {
                return this.GetFieldStringValue(53);
            }
        }
        
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(54, "CLC_MALIYETGRPACIK", false, true)]
        public string CostGroupDescription {
            get {
                return this.GetFieldStringValue(54);
            }
        }
    }
}
