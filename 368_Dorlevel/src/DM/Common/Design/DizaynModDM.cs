using System;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DM.Common.Design
{
    public class DizaynModDM : TblDizaynModDM<DizaynModDAL>
    {
        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Bu metot istenen belge tipi için seçili olan dizaynın ismini dizayn tablosu üzerinden bulur.
        /// </summary>
        /// <param name="documentType">Hangi belge tipindeki dizaynın seçili olduğu bilgisinin döneceği.</param>
        public string GetSelectedDesign(int documentType)
        {
            DizaynModDAL dao;
            // Each query below loads the row keyed by documentType into its own instance. The
            // value is read before that instance is disposed.
            using (DizaynModDM dm = new DizaynModDM())
            {
                dao = dm.fillByPKValues(documentType);
                return dao.DesignName;
            }
        }


        /// <summary>
        /// Dizaynın sorgu dizaynı mı olduğu bilgisini döner.
        /// </summary>
        /// <param name="documentType">Hangi belge tipindeki dizaynın sorgu dizaynı olduğu bilgisinin döneceği.</param>
        public byte IsQueryDesign(int documentType)
        {
            DizaynModDAL dao;
            using (DizaynModDM dm = new DizaynModDM())
            {
                dao = dm.fillByPKValues(documentType);
                // Returns the stored byte as is; callers decide which values mean a query layout.
                return dao.Inquire;
            }
        }

        public bool IsLogged(int documentType)
        {
            DizaynModDAL dao;
            using (DizaynModDM dm = new DizaynModDM())
            {
                dao = dm.fillByPKValues(documentType);
                // Only an upper-case 'E' counts as logged. Any other character, lower-case 'e'
                // included, gives false.
                return (dao.IsLogged == 'E');
            }
        }

        public short PrintedControl(int documentType)
        {
            DizaynModDAL dao;
            using (DizaynModDM dm = new DizaynModDM())
            {
                dao = dm.fillByPKValues(documentType);
                // Returned unchanged; the meaning of each value is left to callers.
                return dao.PrintedControl;
            }
        }
    }
}
