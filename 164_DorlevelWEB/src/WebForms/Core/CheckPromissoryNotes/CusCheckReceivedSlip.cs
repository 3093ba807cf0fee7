/*
 * Abstract slip control for received checks. After base initialisation, it sets the data source's
 * processor type name to the received-check slip processor, and it adds no filter.
 */
using System;
using System.Web.UI;

using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
	public abstract class CusCheckReceivedSlip : TSCheckPNoteDataUserControl<CusCheckReceivedSlipRegistrationUI, CusCheckReceivedRegistrationPOPS>
	{
		///<summary>
		///Initialize User Cntrol.
		///</summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			ActiveDataSource.DALProcessorTypeName = Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipCusCheckReceivedProcessor;			
		}
	}
}
