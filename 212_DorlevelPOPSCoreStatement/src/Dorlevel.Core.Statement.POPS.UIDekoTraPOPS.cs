/*
 * Extends DekoTraPOPS for the UI-side DAL by passing UIDekoTraDAL to the base constructor. DoInit
 * first runs the inherited registration and then adds entries for string-form fields, each with a
 * language resource. Five of these entries are flagged dynamic and get a package render tied to
 * the lowest package major version.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Statement
{
	public class UIDekoTraPOPS : DekoTraPOPS
	{
		public UIDekoTraPOPS():
			base(typeof(UIDekoTraDAL))
		{}

		#region DoInit

		protected override void DoInit()
		{
			// Runs the inherited registration before adding the keys below, so this POPS holds
			// both the base entries and these entries.
			base.DoInit ();

			NECOPOPForDAL l_Pop = null;

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1118);
			this.Add("STATEMENTITEMTYPEASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1671);
			this.Add("DEBITCREDITASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1672);
			this.Add("VATINCLUDEDASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 0);
			this.Add("ENDACCBANKORINVUSEDASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL();
			// Marked dynamic and given a render entry at the lowest package major version; the
			// next four keys repeat this exact setup with different resources.
			l_Pop.IsDynamicComponent = true;
			l_Pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			l_Pop.LanguageResource = new LanguageResource(11, 1242);
			this.Add("ISBRANCHDIFFERENTASSTRING", l_Pop);
         
	      l_Pop = new NECOPOPForDAL();
			l_Pop.IsDynamicComponent = true;
			l_Pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			l_Pop.LanguageResource = new LanguageResource(11, 1295);
			this.Add("EXPENSETYPEASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.IsDynamicComponent = true;
			l_Pop.RenderList .Add( new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			l_Pop.LanguageResource = new LanguageResource(11, 1689);
			this.Add("FXTLASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL ();
			l_Pop.IsDynamicComponent = true;
			l_Pop.RenderList .Add( new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest)));
			l_Pop.LanguageResource = new LanguageResource(11, 1619);
			this.Add("VALUETOCHANGEASSTRING", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.IsDynamicComponent = true;
			l_Pop.RenderList.Add( new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest)));
			l_Pop.LanguageResource = new LanguageResource(11, 1616);
			this.Add("BFORMSELECTEDASSTRING", l_Pop);

         l_Pop = new NECOPOPForDAL();
			// ClcDescription, like the first four keys, gets no dynamic flag and no render entry.
			l_Pop.LanguageResource = new LanguageResource(11, 554);
			this.Add("ClcDescription", l_Pop);
		}

		#endregion
	}
}
