namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// What an RCDateTimeEdit shows: the date, the time, or both.
    /// </summary>
    public enum DateTimeFormatType
    {
        OnlyDate,
        OnlyTime,
        DateAndTime
    }
}
