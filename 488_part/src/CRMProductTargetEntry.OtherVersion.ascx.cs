/*
 * Lets a user edit twelve monthly distribution values for each product-group row of the dlTargets
 * DataList and saves them to the Oracle table CRMHEDEF. When rows are bound, each data row is
 * localized, its month texts are reformatted, and an annual figure is computed from them. On save,
 * every row is checked first: the OndalikliSayimi test, blanks turned into zero, and a total of
 * exactly 100.000. The first failure stops the handler before any database work. Only then does
 * one transaction cover each row's conditional update and insert, and it commits only when the
 * summed result codes equal the row count.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Oracle.DataAccess.Client;
using Dorlevel.BaseNP.ISletme.BilesenIslemleri.Tanimlar;
using Dorlevel.BaseNP.ISletme.KaynaklarIslemleri.KullaniciYonetimi;
using Dorlevel.BaseSys.BilesenIslemleri.GenelAraclar;
using Dorlevel.BaseSys.ListManagement;
using Dorlevel.BaseSys.ListManagement.Enums;
using Dorlevel.BaseSys.Temalar;
using Dorlevel.CS.CSModel.ClsGen;
using Dorlevel.CS.CSModel.ClsMaster.CSMaster;
using Dorlevel.WEB.UI.Business;

public partial class NUserControls_NPTemelSet_CRM_CRMProductTargetEntry : UserControl
{
    /// <summary>
    /// Rebuilt in Page_Load on every request, postbacks included, because a user control instance
    /// lives for one request only.
    /// </summary>
    private KullaniciYonetimiBus KullaniciYonetimiBusinessObject;
    private TanimlarIsletmeBilesenBusinessObject TanimlarIsletmeBilesenBusObj;
    /// <summary>
    /// Holds the result of the latest database call. btnSave_Click overwrites it once per row, so
    /// after its loop it reflects only the last row's insert, and that result decides the final
    /// message.
    /// </summary>
    private ISSonucuBilgileri sonuc;

    /// <summary>
    /// Runs before control event handlers in the page lifecycle, so these objects already exist
    /// when btnSave_Click reads sonuc.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        this.sonuc = new ISSonucuBilgileri();
        this.KullaniciYonetimiBusinessObject = new KullaniciYonetimiBus();
        this.TanimlarIsletmeBilesenBusObj = new TanimlarIsletmeBilesenBusinessObject();
    }

    protected void dlTargets_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // isDataItem is 1 only for Item and AlternatingItem. Header, footer, separator, selected
        // and edit items return early, so the FindControl casts below are only attempted on plain
        // data rows.
        int isDataItem;
        if (e.Item.ItemType != ListItemType.Item)
            isDataItem = e.Item.ItemType == ListItemType.AlternatingItem ? 1 : 0;
        else
            isDataItem = 1;
        if (isDataItem == 0)
            return;
        // Runs before the explicit text assignments below, so those assignments are what the group
        // code, annual and distribution labels end up showing.
        LocalizationManager.LocalizeControl(e.Item);
        // FindControl returns null when no control has that id. The cast then succeeds, but the
        // following Text access throws NullReferenceException, so these ids must match the item
        // template.
        Label lblGroupCode = (Label) e.Item.FindControl("lblGroupCode");
        Label lblProductGroup = (Label) e.Item.FindControl("lblProductGroup");
        lblGroupCode.Text = RcLangBagExt.GetOtherLanguageMessage("Group Code");
        // The save handler reads this label's Text as the CRMKULKOD key, so the upper-casing done
        // here affects the key value that handler sees.
        lblProductGroup.Text = lblProductGroup.Text.ToUpper();
        Label lblAnnual = (Label) e.Item.FindControl("lblAnnual");
        TextBox txtAnnual = (TextBox) e.Item.FindControl("txtAnnual");
        Label lblMonths = (Label) e.Item.FindControl("lblMonths");
        Label lblJan = (Label) e.Item.FindControl("lblJan");
        Label lblFeb = (Label) e.Item.FindControl("lblFeb");
        Label lblMar = (Label) e.Item.FindControl("lblMar");
        Label lblApr = (Label) e.Item.FindControl("lblApr");
        Label lblMay = (Label) e.Item.FindControl("lblMay");
        Label lblJun = (Label) e.Item.FindControl("lblJun");
        Label lblJul = (Label) e.Item.FindControl("lblJul");
        Label lblAug = (Label) e.Item.FindControl("lblAug");
        Label lblSep = (Label) e.Item.FindControl("lblSep");
        Label lblOct = (Label) e.Item.FindControl("lblOct");
        Label lblNov = (Label) e.Item.FindControl("lblNov");
        Label lblDec = (Label) e.Item.FindControl("lblDec");
        // These captions come from the other-language message lookup rather than from the
        // template's own text.
        lblAnnual.Text = RcLangBagExt.GetOtherLanguageMessage("Annual");
        lblMonths.Text = RcLangBagExt.GetOtherLanguageMessage("Distribution");
        // Month captions keep the text the template or localization gave them and are only
        // upper-cased in place.
        lblJan.Text = lblJan.Text.ToUpper();
        lblFeb.Text = lblFeb.Text.ToUpper();
        lblMar.Text = lblMar.Text.ToUpper();
        lblApr.Text = lblApr.Text.ToUpper();
        lblMay.Text = lblMay.Text.ToUpper();
        lblJun.Text = lblJun.Text.ToUpper();
        lblJul.Text = lblJul.Text.ToUpper();
        lblAug.Text = lblAug.Text.ToUpper();
        lblSep.Text = lblSep.Text.ToUpper();
        lblOct.Text = lblOct.Text.ToUpper();
        lblNov.Text = lblNov.Text.ToUpper();
        lblDec.Text = lblDec.Text.ToUpper();
        TextBox txtJan = (TextBox) e.Item.FindControl("txtJan");
        TextBox txtFeb = (TextBox) e.Item.FindControl("txtFeb");
        TextBox txtMar = (TextBox) e.Item.FindControl("txtMar");
        TextBox txtApr = (TextBox) e.Item.FindControl("txtApr");
        TextBox txtMay = (TextBox) e.Item.FindControl("txtMay");
        TextBox txtJun = (TextBox) e.Item.FindControl("txtJun");
        TextBox txtJul = (TextBox) e.Item.FindControl("txtJul");
        TextBox txtAug = (TextBox) e.Item.FindControl("txtAug");
        TextBox txtSep = (TextBox) e.Item.FindControl("txtSep");
        TextBox txtOct = (TextBox) e.Item.FindControl("txtOct");
        TextBox txtNov = (TextBox) e.Item.FindControl("txtNov");
        TextBox txtDec = (TextBox) e.Item.FindControl("txtDec");
        txtJan.Text = Configuration.MaliGridCoverter(txtJan.Text, Configuration.sBolumSayisi, 0, false);
        txtFeb.Text = Configuration.MaliGridCoverter(txtFeb.Text, Configuration.sBolumSayisi, 0, false);
        txtMar.Text = Configuration.MaliGridCoverter(txtMar.Text, Configuration.sBolumSayisi, 0, false);
        txtApr.Text = Configuration.MaliGridCoverter(txtApr.Text, Configuration.sBolumSayisi, 0, false);
        txtMay.Text = Configuration.MaliGridCoverter(txtMay.Text, Configuration.sBolumSayisi, 0, false);
        txtJun.Text = Configuration.MaliGridCoverter(txtJun.Text, Configuration.sBolumSayisi, 0, false);
        txtJul.Text = Configuration.MaliGridCoverter(txtJul.Text, Configuration.sBolumSayisi, 0, false);
        txtAug.Text = Configuration.MaliGridCoverter(txtAug.Text, Configuration.sBolumSayisi, 0, false);
        txtSep.Text = Configuration.MaliGridCoverter(txtSep.Text, Configuration.sBolumSayisi, 0, false);
        txtOct.Text = Configuration.MaliGridCoverter(txtOct.Text, Configuration.sBolumSayisi, 0, false);
        txtNov.Text = Configuration.MaliGridCoverter(txtNov.Text, Configuration.sBolumSayisi, 0, false);
        txtDec.Text = Configuration.MaliGridCoverter(txtDec.Text, Configuration.sBolumSayisi, 0, false);
        // Blank or whitespace-only months count as "0.0". The twelve values are added and
        // formatted with grouping and four decimals. For example, ten months of 8.5 and two of 7.5
        // give 85 + 15 = 100, shown as "100.0000" with '.' as decimal separator, and 1234.5 would
        // show as "1,234.5000".
        txtAnnual.Text = (Convert.ToDouble(txtJan.Text.Trim() == string.Empty ? "0.0" : txtJan.Text) + Convert.ToDouble(txtFeb.Text.Trim() == string.Empty ? "0.0" : txtFeb.Text) + Convert.ToDouble(txtMar.Text.Trim() == string.Empty ? "0.0" : txtMar.Text) + Convert.ToDouble(txtApr.Text.Trim() == string.Empty ? "0.0" : txtApr.Text) + Convert.ToDouble(txtMay.Text.Trim() == string.Empty ? "0.0" : txtMay.Text) + Convert.ToDouble(txtJun.Text.Trim() == string.Empty ? "0.0" : txtJun.Text) + Convert.ToDouble(txtJul.Text.Trim() == string.Empty ? "0.0" : txtJul.Text) + Convert.ToDouble(txtAug.Text.Trim() == string.Empty ? "0.0" : txtAug.Text) + Convert.ToDouble(txtSep.Text.Trim() == string.Empty ? "0.0" : txtSep.Text) + Convert.ToDouble(txtOct.Text.Trim() == string.Empty ? "0.0" : txtOct.Text) + Convert.ToDouble(txtNov.Text.Trim() == string.Empty ? "0.0" : txtNov.Text) + Convert.ToDouble(txtDec.Text.Trim() == string.Empty ? "0.0" : txtDec.Text)).ToString("0,0.0000");
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Accumulates each row's insert result code. Comparing it with the row count later decides
        // commit or rollback.
        int savedCount = 0;
        // Hidden at the start so a warning left from an earlier postback does not stay visible
        // when this save passes.
        this.lblWarning.Visible = false;
        // This first loop only validates and touches no database. One failing row returns from the
        // whole handler, so no row is saved.
        foreach (DataListItem dataListItem in this.dlTargets.Items)
        {
            TextBox txtJan = (TextBox) dataListItem.FindControl("txtJan");
            TextBox txtFeb = (TextBox) dataListItem.FindControl("txtFeb");
            TextBox txtMar = (TextBox) dataListItem.FindControl("txtMar");
            TextBox txtApr = (TextBox) dataListItem.FindControl("txtApr");
            TextBox txtMay = (TextBox) dataListItem.FindControl("txtMay");
            TextBox txtJun = (TextBox) dataListItem.FindControl("txtJun");
            TextBox txtJul = (TextBox) dataListItem.FindControl("txtJul");
            TextBox txtAug = (TextBox) dataListItem.FindControl("txtAug");
            TextBox txtSep = (TextBox) dataListItem.FindControl("txtSep");
            TextBox txtOct = (TextBox) dataListItem.FindControl("txtOct");
            TextBox txtNov = (TextBox) dataListItem.FindControl("txtNov");
            TextBox txtDec = (TextBox) dataListItem.FindControl("txtDec");
            // A month fails when it is non-empty and OndalikliSayimi returns true for it. Blank
            // fields skip the call through short-circuit evaluation. Only visibility is set here;
            // the warning's colour is left unchanged.
            if (txtJan.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtJan.Text) || txtFeb.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtFeb.Text) || txtMar.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtMar.Text) || txtApr.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtApr.Text) || txtMay.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtMay.Text) || txtJun.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtJun.Text) || txtJul.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtJul.Text) || txtAug.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtAug.Text) || txtSep.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtSep.Text) || txtOct.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtOct.Text) || txtNov.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtNov.Text) || txtDec.Text.Trim() != string.Empty && Configuration.OndalikliSayimi(txtDec.Text))
            {
                this.lblWarning.Visible = true;
                return;
            }
            if (txtJan.Text.Trim() == string.Empty)
                txtJan.Text = "0";
            if (txtFeb.Text.Trim() == string.Empty)
                txtFeb.Text = "0";
            if (txtMar.Text.Trim() == string.Empty)
                txtMar.Text = "0";
            if (txtApr.Text.Trim() == string.Empty)
                txtApr.Text = "0";
            if (txtMay.Text.Trim() == string.Empty)
                txtMay.Text = "0";
            if (txtJun.Text.Trim() == string.Empty)
                txtJun.Text = "0";
            if (txtJul.Text.Trim() == string.Empty)
                txtJul.Text = "0";
            if (txtAug.Text.Trim() == string.Empty)
                txtAug.Text = "0";
            if (txtSep.Text.Trim() == string.Empty)
                txtSep.Text = "0";
            if (txtOct.Text.Trim() == string.Empty)
                txtOct.Text = "0";
            if (txtNov.Text.Trim() == string.Empty)
                txtNov.Text = "0";
            if (txtDec.Text.Trim() == string.Empty)
                txtDec.Text = "0";
            if ((Convert.ToDouble(txtJan.Text) + Convert.ToDouble(txtFeb.Text) + Convert.ToDouble(txtMar.Text) + Convert.ToDouble(txtApr.Text) + Convert.ToDouble(txtMay.Text) + Convert.ToDouble(txtJun.Text) + Convert.ToDouble(txtJul.Text) + Convert.ToDouble(txtAug.Text) + Convert.ToDouble(txtSep.Text) + Convert.ToDouble(txtOct.Text) + Convert.ToDouble(txtNov.Text) + Convert.ToDouble(txtDec.Text)).ToString("0.000") != "100.000")
            {
                this.lblWarning.Visible = true;
                // Red is set only on this total-mismatch path, so the earlier check shows the
                // warning in whatever colour it already has.
                this.lblWarning.ForeColor = System.Drawing.Color.Red;
                return;
            }
        }
        // Declared outside the using block but created, committed or rolled back inside it, before
        // the connection is disposed.
        DbTransaction dbTransaction;
        using (OracleConnection connection = new STHDAL().GetConnection())
        {
            connection.Open();
            // Every update and insert issued in the loop below is passed this single transaction,
            // so the rows succeed or are discarded together.
            dbTransaction = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            // The second pass runs over all rows again, now that every row has passed validation.
            foreach (DataListItem dataListItem in this.dlTargets.Items)
            {
                // A fresh command per row. It carries the update first and is later reused for the
                // insert.
                OracleCommand oracleCommand = new OracleCommand();
                // Stamps KUL with a fixed value on this group's rows where STHAR_GCMIK IS NULL. It
                // leaves their month values unchanged.
                string updateCommandText = "UPDATE CRMHEDEF SET KUL=:KUL WHERE CRMKULKOD =:CRMKULKOD AND STHAR_GCMIK IS NULL";
                oracleCommand.CommandText = updateCommandText;
                oracleCommand.Parameters.Add(new OracleParameter()
                {
                    ParameterName = ":KUL",
                    OracleDbType = OracleDbType.Varchar2,
                    Value = "NPTemelSet"
                });
                // The group key is the text of the row's lblProductGroup label.
                oracleCommand.Parameters.Add(new OracleParameter()
                {
                    ParameterName = ":CRMKULKOD",
                    OracleDbType = OracleDbType.Varchar2,
                    Value = ((Label)dataListItem.FindControl("lblProductGroup")).Text.ToString()
                });
                // The insert text starts with the update text followed by a semicolon. The command
                // run at the end of the row therefore holds both statements, and :CRMKULKOD and
                // :KUL appear in each.
                string insertCommandText = updateCommandText + "; INSERT INTO CRMHEDEF (CRMKULKOD, HEDEF, JANUARY, FEBRUARY, MARCH, APRIL, MAY, JUNE, JULY, AUGUST, SEPTEMBER, OCTOBER, NOVEMBER, DECEMBER, KUL)VALUES (:CRMKULKOD, :HEDEF, :JANUARY, :FEBRUARY, :MARCH, :APRIL, :MAY, :JUNE, :JULY, :AUGUST, :SEPTEMBER, :OCTOBER, :NOVEMBER, :DECEMBER, :KUL)";
                // Looks for an existing row of this group whose STHAR_GCMIK is NULL, using its own
                // parameter object.
                string selectCommandText = "SELECT CRMKULKOD FROM CRMHEDEF WHERE STHAR_GCMIK IS NULL AND CRMKULKOD=:CRMKULKOD";
                OracleParameter groupCodeParameter = new OracleParameter();
                groupCodeParameter.ParameterName = ":CRMKULKOD";
                groupCodeParameter.OracleDbType = OracleDbType.Varchar2;
                groupCodeParameter.Value = ((Label)dataListItem.FindControl("lblProductGroup")).Text.ToString();
                // The lookup goes through a separate STHDAL call that is not given dbTransaction.
                // The update runs in the transaction only when the result's "CRMKULKOD" entry is
                // non-null; otherwise the row only gets the later insert.
                if (new STHDAL().ExecuteScalarCommand(new OracleCommand(selectCommandText)
                {
                    Parameters = {
            groupCodeParameter
          }
                })["CRMKULKOD"] != null)
                    new STHDAL().ExecuteSQLTransactionCommand(oracleCommand, dbTransaction);
                // HEDEF comes from txtAnnual's posted text, not from a sum of the months. If
                // TryParse fails, annual stays 0. The default overload accepts group separators,
                // so "1,234.5000" yields 1234.5 under a '.'-decimal culture.
                double annual;
                double.TryParse(((TextBox)dataListItem.FindControl("txtAnnual")).Text, out annual);
                // The update's command object is reused here. Its parameter collection is cleared
                // before the insert's parameters are added, and they are bound by name.
                oracleCommand.CommandText = insertCommandText;
                // Blank months become "0" again so each parse below reads a number. Any TryParse
                // failure would still leave that month at 0.
                if (((TextBox)dataListItem.FindControl("txtJan")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtJan")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtFeb")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtFeb")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtMar")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtMar")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtApr")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtApr")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtMay")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtMay")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtJun")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtJun")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtJul")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtJul")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtAug")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtAug")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtSep")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtSep")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtOct")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtOct")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtNov")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtNov")).Text = "0";
                if (((TextBox)dataListItem.FindControl("txtDec")).Text.Trim() == string.Empty)
                    ((TextBox)dataListItem.FindControl("txtDec")).Text = "0";
                double january;
                double.TryParse(((TextBox)dataListItem.FindControl("txtJan")).Text, out january);
                double february;
                double.TryParse(((TextBox)dataListItem.FindControl("txtFeb")).Text, out february);
                double march;
                double.TryParse(((TextBox)dataListItem.FindControl("txtMar")).Text, out march);
                double april;
                double.TryParse(((TextBox)dataListItem.FindControl("txtApr")).Text, out april);
                double may;
                double.TryParse(((TextBox)dataListItem.FindControl("txtMay")).Text, out may);
                double june;
                double.TryParse(((TextBox)dataListItem.FindControl("txtJun")).Text, out june);
                double july;
                double.TryParse(((TextBox)dataListItem.FindControl("txtJul")).Text, out july);
                double august;
                double.TryParse(((TextBox)dataListItem.FindControl("txtAug")).Text, out august);
                double september;
                double.TryParse(((TextBox)dataListItem.FindControl("txtSep")).Text, out september);
                double october;
                double.TryParse(((TextBox)dataListItem.FindControl("txtOct")).Text, out october);
                double november;
                double.TryParse(((TextBox)dataListItem.FindControl("txtNov")).Text, out november);
                double december;
                double.TryParse(((TextBox)dataListItem.FindControl("txtDec")).Text, out december);
                // Alias to the reused command's collection. Clear drops the two parameters added
                // for the update.
                OracleParameterCollection parameters = oracleCommand.Parameters;
                parameters.Clear();
                // ODP.NET binds parameters by position unless BindByName is true. With it set, the
                // names decide the binding, so the order of the Add calls below does not matter.
                oracleCommand.BindByName = true;
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":CRMKULKOD",
                    OracleDbType = OracleDbType.Varchar2,
                    Value = ((Label)dataListItem.FindControl("lblProductGroup")).Text.ToString()
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":KUL",
                    OracleDbType = OracleDbType.Varchar2,
                    Value = "NPTemelSet"
                });
                // Annual value parsed from txtAnnual above.
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":HEDEF",
                    OracleDbType = OracleDbType.Double,
                    Value = annual
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":JANUARY",
                    OracleDbType = OracleDbType.Double,
                    Value = january
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":FEBRUARY",
                    OracleDbType = OracleDbType.Double,
                    Value = february
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":MARCH",
                    OracleDbType = OracleDbType.Double,
                    Value = march
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":APRIL",
                    OracleDbType = OracleDbType.Double,
                    Value = april
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":MAY",
                    OracleDbType = OracleDbType.Double,
                    Value = may
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":JUNE",
                    OracleDbType = OracleDbType.Double,
                    Value = june
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":JULY",
                    OracleDbType = OracleDbType.Double,
                    Value = july
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":AUGUST",
                    OracleDbType = OracleDbType.Double,
                    Value = august
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":SEPTEMBER",
                    OracleDbType = OracleDbType.Double,
                    Value = september
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":OCTOBER",
                    OracleDbType = OracleDbType.Double,
                    Value = october
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":NOVEMBER",
                    OracleDbType = OracleDbType.Double,
                    Value = november
                });
                parameters.Add(new OracleParameter()
                {
                    ParameterName = ":DECEMBER",
                    OracleDbType = OracleDbType.Double,
                    Value = december
                });
                // Runs the combined statement text in the shared transaction. sonuc is replaced on
                // every row.
                this.sonuc = new STHDAL().ExecuteTransactionCommand(oracleCommand, dbTransaction);
                // Example: with three rows, each returning code 1, savedCount reaches 3, which
                // equals Items.Count.
                savedCount += this.sonuc.getSonucKodu();
            }
            // Any other total rolls back every row, including the updates done earlier in the
            // loop. With zero rows, 0 equals 0 and an empty transaction is committed.
            if (savedCount == this.dlTargets.Items.Count)
                dbTransaction.Commit();
            else
                dbTransaction.Rollback();
        }
        // Success also needs the last row's Basarili. The message box is found three parents up by
        // id, so a change in the control hierarchy makes FindControl return null and the call
        // throw. The key is built from the result code, e.g. "Message.aspx.MsgCode.1".
        if (savedCount == this.dlTargets.Items.Count && this.sonuc.Basarili)
        {
            ((SendMessageBoxTemplate)this.Parent.Parent.Parent.FindControl("MesajGonder")).IslemYap(string.Format("Message.aspx.MsgCode.{0}", this.sonuc.getSonucKodu()), SendMessageBoxTemplate.MessageTypeEnum.OnayMesaji, enuYetkiSecenek.Ekle);
        }
        else
        {
            ((SendMessageBoxTemplate)this.Parent.Parent.Parent.FindControl("MesajGonder")).IslemYap(string.Format("Message.aspx.MsgCode.{0}", -4), SendMessageBoxTemplate.MessageTypeEnum.HataMesaji, enuYetkiSecenek.Ekle);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Hands the request to the menu page on the server without saving. The browser's address
        // stays the same, and processing of this page ends with the transfer.
        Server.Transfer("~/CRM/SoftMenuTypePage.aspx");
    }
}
