/*
 * Gives TblParamDAL's fields the PARAMVIEW name and the index array 0, with a constructor that
 * adds nothing to the base constructor.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0,"PARAMVIEW", "PARAMVIEW" , new int[]{ 0 })]
    [RCDesc(0,"Dorlevel Parameter View")]
    public class ParamDAL : TblParamDAL
    {
        public ParamDAL()
        {
            
        }
    }
    
}
