namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Field lengths of a survey question group (CRMAnkGrupDAL). CODE is the 8 characters that the
    /// survey filter's group code bounds allow (CRMSURVEYPOPS); DESCRIPTION is the 100 characters of
    /// the survey texts there.
    /// </summary>
    public enum CRM_SURVEY_CATEGORY_LENGTH
    {
        CODE = 8,
        DESCRIPTION = 100
    }
}
