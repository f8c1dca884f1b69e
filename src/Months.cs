namespace TelteRio
{
    /// <summary>
    /// Options.Load turns the numbers 0 to 11 into key names, and MonthList's index is cast to
    /// this type, so the months stay in calendar order from 0.
    /// </summary>
    public enum Months
    {
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
