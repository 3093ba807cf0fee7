namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Display format of a date column (NECODALDatePropertyAttribute.DateFormat).
    /// </summary>
    public enum DateTimeFormat
    {
        None,
        Date,
        DateTime,
        DateTimeWithMS,
        Time
    }
}
