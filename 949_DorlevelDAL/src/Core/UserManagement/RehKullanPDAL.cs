using System;
using static Dorlevel.DAL.Common.CommonDALFields;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Core;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.UserManagement
{
	/// <summary>
	/// Same branch arrangement as UserSelectionKullanPDAL, over the REHKULLANP source.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "RehKullanPDAL", @"REHKULLANP", 1010, 1)] //1000 --> SYSTEMFIELDS (KEYNO ve standart sistem alanları), 1010 --> ŞUBE KAYDI OLMASI DURUMU
	[RCDesc(0, "RehKullanPDAL")]
	public class RehKullanPDAL : REHKULLANPBaseDAL, IBranchStdColumn
	{
		/// <summary>
		/// Branch no
		/// </summary>
		/// <remarks>
		/// Kayıt/İşlem yapılan şubenin TS şube NO'su
		/// </remarks>
		[Branch]
		public Int32 BranchId
		{
			// Slot 1010 is the branch slot named in the class attribute.
			get { return this.GetFieldIntegerValue(1010); }
			set { this.SetFieldValue(1010, value); }
		}
	}
}
