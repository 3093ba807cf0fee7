/*
 * Reuses the TBLCARIEMAIL mapping for the CRMCARIEMAIL source. It adds SelectEmail, a read-only
 * slot 101 that returns the inherited Email and carries an image-button attribute with the
 * 'SELECTEMAIL' command.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
	[Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMCARIEMAIL", "CRMCARIEMAIL", new int[] { 0, 7 })]
    [RCDesc(0, "CRMCustomerEmailDAL")]
	public class CRMCariEmailDAL: TblCariEmailDAL
	{
		[ImgButtonExpression(101,"'NImages/go.png'","'SELECTEMAIL'","EMAIL")]
		public string  SelectEmail
		{
			get
			{
				return Email;
			}
		}
	}
}
