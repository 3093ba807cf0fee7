/*
 * Extends the TblNdsPOPS descriptor set with two label-only keys, ModuleIdAsString and UserName,
 * and binds to UINdsDAL by default.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Common
{
    /// <summary>
    /// NdsTS tablosunun POPS sınıfıdır.
    /// </summary>
    public class UINdsPOPS : TblNdsPOPS
    {
		#region UINdsPOPS

		public UINdsPOPS()
			: base(typeof(DAL.Common.UINdsDAL))
		{
		}

        public UINdsPOPS(Type dalType)
            : base(dalType)
        {
        }

		#endregion

		#region DoInit
		
		protected override void DoInit()
        {
            // Runs first so every inherited key exists before the two additions; omitting it would
            // leave this class without UserId, ModuleId and the rest.
            base.DoInit();

            NECOPOPForDAL pop;

            #region ModuleId

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1645);

            this.Add("ModuleIdAsString", pop);

            #endregion

            #region UserName

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(0580);

            this.Add("UserName", pop);

            #endregion
        }
        #endregion
    }
}
