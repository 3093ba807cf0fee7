/*
 * Creates one ParamDAL and one MUHAPRMDAL in the constructor and hands both out through read-only
 * properties, so every caller of this input-data object shares the same two instances.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.Core;

    [Serializable]
    [RCDesc(0, "Account Parameters Data")]
    public class IFDOfAccountParameter : NECOInputData
    {
       ParamDAL fParamDal;
       MUHAPRMDAL fMuhaPrmDal;

        public IFDOfAccountParameter()
        {
            fParamDal = new ParamDAL();
            fMuhaPrmDal = new MUHAPRMDAL();
        }

        public MUHAPRMDAL MuhaPrm
        {
            get
            {
                return fMuhaPrmDal;
            }
        }

        public ParamDAL ParamInfo
        {
            get
            {
                return fParamDal;
            }
        }
    }
}
