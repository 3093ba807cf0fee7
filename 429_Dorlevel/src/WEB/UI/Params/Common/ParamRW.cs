namespace Dorlevel.WEB.UI.Params.Common
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.BLL.Common;
    using Dorlevel.DAL.Common;

    /// <summary>
    /// Parametre registry okuyucu ve yazıcı örneklerinin miras
    /// aldığı temel sınıf.
    /// </summary>
    public abstract class ParamRW
    {
        /// <summary>
        /// Registry ögesinin ismi.
        /// </summary>
        protected const String CONST_Filter = "Filter";

        /// <summary>
        /// Herhangi bir örneğin oluşturulmasını engeller.
        /// </summary>
        protected ParamRW()
        { }
    }//class

     
}//namespace
