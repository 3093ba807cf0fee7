/// <summary>
/// Asks the host for the weight of the survey content whose options are listed
/// (NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList.OnGetContentWeight).
/// </summary>
public delegate double OnGetContentWeightHandler();
