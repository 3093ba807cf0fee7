/*
 * Declares a one-method contract, PrepareTable, which takes no arguments and returns nothing, for
 * objects that build a worksheet table.
 */
#region Using Directives

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Jobs;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Pages;
using Dorlevel.WEB.UI.Controls;
using Dorlevel.Base;
using System.Web;

#endregion Using Directives

public interface IWorkSheetCreator { void PrepareTable(); }
