/*
 * Returns today's date from the server's local clock with the time part removed.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Data;

namespace Dorlevel.WEB.WebForms.Core.Cash {
	public static class CashHelper {
		public static DateTime GetCashDate() {
            return DateTime.Now.Date;
		}
	}
}
