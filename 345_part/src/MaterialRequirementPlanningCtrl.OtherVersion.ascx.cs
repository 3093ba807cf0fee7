using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Data.Enums;
using Dorlevel.Core.MRP.POPS;
using Dorlevel.Data;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Controls;

#region Partial Class NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl

/// <summary>
/// Malzeme ihtiyac planlama parametreleri ekrani
/// </summary>
public partial class NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl : WebParameterPanel
{


    #region Overridden Methods

    /// <summary>
    /// This method provides to initialization of the web control things.
    /// This method must be called when the page loaded.
    /// </summary>
    /// <param name="e">Arguments of this event.</param>
    /// <returns>If initialization is succeeded, then returns true..</returns>
    protected override bool Initialize(EventArgs e)
    {
        // Controls are filled only on the first load, so a postback keeps the user's edits instead
        // of reloading stored values.
        if (IsPostBack)
        {
        }
        else
        {
            int iInventoryChoosenType;

            //PlannedOrderOption da tutulan ozel bir parametre deger bilgisi;
            //Bu kayit, veritabanindaki ayri bir tabloda NFS_WRITECHAR_CHOOSEN e EXTRA_CHAR alanina
            //A10 olarak bunu isaretleyen basit text yazilarak gerceklestirilmis;
            //Daha sonra ekranlarda da aynisi kullanilmistir.
            iInventoryChoosenType = int.Parse(GetParameterByCaption("PlannedOrderOption").BCChoosen.WCHOOSEN);

            // The earliest dkayit in fisler becomes the default start date shown in the chooser.
            DateTime startDate = ConnectorHelper().ReadData<DateTime>("select min(dkayit) from fisler").Data;
            dcStDate.Value = startDate;

            //PlannedOrderOption a gore default degerleri ayarlaniyor senaryolara gore;
            switch (iInventoryChoosenType)
            {
                // Only options 1 and 2 preset both combos; any other value keeps the markup
                // defaults at index 0.
                case 1:
                    cmbStDate.SelectedIndex = 1;
                    cmbDateType.SelectedIndex = 1;
                    break;
                case 2:
                    cmbStDate.SelectedIndex = 2;
                    cmbDateType.SelectedIndex = 2;
                    break;
                default:
                    break;
            }

            //Genel yapi gereksinimlere gore default degerlerle yoklanmis;
            int valueOfCombo = (int)GetParameterByCaption("MRP_CHOOSEN_DURATION_PARAM").BCChoosen.NCHOOSEN;

            // This runs after the PlannedOrderOption switch, so a stored duration of 0 to 3
            // overrides cmbDateType set there; other values keep the earlier choice.
            switch (valueOfCombo)
            {
                case 0:
                    cmbDateType.SelectedIndex = 3;
                    break;
                case 1:
                    cmbDateType.SelectedIndex = 0;
                    break;
                case 2:
                    cmbDateType.SelectedIndex = 1;
                    break;
                case 3:
                    cmbDateType.SelectedIndex = 2;
                    break;

            }
        }

        return true;
    }

    /// <summary>
    /// Veritaabanina, kullanicinin giristigi parametre bilgilerini konfigure eden metot.
    /// </summary>
    /// <returns>Kayit basarili mi?</returns>
    protected override bool UpdateSourceFromUserInterface()
    {

        object objVarValue = null;
        int intValue = -1;
        double dblValueALT = double.MinValue;
        PARAMETER parameter;

        //Kullanicinin giris yaptigi ara ekrandaki parametreleri almak icin kullanilan kisim;
        //(Frame ici popup text BOX objesi )bu kisimda diger bir deyisle;

        //MRP_PL_STATUS_PARAM_CAPTION
        intValue = cmbStDate.SelectedIndex;
        parameter = GetParameterByCaption("MRP_PL_STATUS_PARAM");
        SetNChoosenMRPParameters(parameter, intValue);

        //MRP_PCS_VALID_PRICE_DATE_PARAM_CAPTION.
        objVarValue = txtLength.Value;
        if (objVarValue != null)
        {
            // If the length box is empty, dblValueALT stays at double.MinValue.
            dblValueALT = (double)objVarValue;
        }
        parameter = GetParameterByCaption("MRP_PCS_VALID_PRICE_DATE_PARAM");
        SetParameterCommon(intValue.ToString(),
            "Malzeme Ihtiyac Planlama",
            1,
            dblValueALT,
            null,
            ref parameter);

        //MRP_CHOOSEN_DURATION_PARAM_CAPTION.
        parameter = GetParameterByCaption("MRP_CHOOSEN_DURATION_PARAM");
        // Inverse of the switch in Initialize: combo index 3 is saved as 0, and 0, 1, 2 are saved
        // as 1, 2, 3.
        string value = ConvertCompIndexToIndex(cmbDateType.SelectedIndex);
        SetNChoosenMRPParameters(parameter, int.Parse(value));

        return true;
    }


    /// <summary>
    /// Maps a stored duration value to a combo index: 0 gives "3", 1 gives "0", and anything
    /// outside 0 to 3 gives "-1".
    /// </summary>
    private String ConvertIndexToCompIndex(int index)
    {
        switch (index)
        {
            case 0:
                return "3";
            case 1:
                return "0";
            case 2:
                return "1";
            case 3:
                return "2";
            default:
                return "-1";
        }
    }

    /// <summary>
    /// An index outside 0 to 3, such as -1 when nothing is selected, returns "-1", which is then
    /// stored.
    /// </summary>
    private string ConvertCompIndexToIndex(int index)
    {
        switch (index)
        {
            case 0:
                return "1";
            case 1:
                return "2";
            case 2:
                return "3";
            case 3:
                return "0";
            default:
                return "-1";
        }
    }

    #endregion;

}

#endregion;
