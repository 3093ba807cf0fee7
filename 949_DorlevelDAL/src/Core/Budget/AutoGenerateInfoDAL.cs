using Dorlevel.Database.DAL;
using System.Xml.Serialization;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Holds only GroupCodes, stored under that key in the NECOSerializableData base.
    /// </summary>
    public class AutoGenerateInfoDAL : NECOSerializableData
    {
        /// <summary>
        /// Buton tiklanildiginda gelir yonetiym tablolarindaki gelecek denemeleri icin eklenecek gelir bilgilerinde kullanici istedgine gore gelecege yayacagi grup kodlari.
        /// </summary>
        public string[] GroupCodes
        {
            get { return base.GetValue<string[]>("GroupCodes"); }
            set { base.SetValue<string[]>("GroupCodes", value); }
        }
    }
}
