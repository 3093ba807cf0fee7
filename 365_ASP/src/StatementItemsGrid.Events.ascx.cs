/*
 * Declares the callback signatures the statement items grid uses: no-argument notifications for an
 * added child or changed items, a debit/credit pair, a date query and a master info query. The
 * master info query returns a read-only EventArgs that holds a serial number and a statement id.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.Core.Statement.DAL;
using Dorlevel.WEB.UI.Grid;

public delegate void OnNewChildAddedHandler();
public delegate void OnItemsChangedHandler();
public delegate void OnDebitCreditChangedHandler(double debit, double credit);
public delegate DateTime OnDateChangedHandler();
public delegate GetMasterInfoEventArgs OnGetMasterInfoHandler();

public class GetMasterInfoEventArgs : EventArgs
{
    string fSerialNo;
    int fStatementId;

    public GetMasterInfoEventArgs(string serialNo, int statementId)
    {
        fSerialNo = serialNo;
        fStatementId = statementId;
    }

    public string SerialNo
    {
        get { return fSerialNo; }
    }
    public int StatementId
    {
        get { return fStatementId; }
    }
}

public partial class NUserControls_NPTemelSet_Statement_StatementItemsGrid
{
}
