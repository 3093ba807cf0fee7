namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// One currency's totals row of the aging footer (DebitCreditAgingListFooterSubReport): the
    /// currency name, the amount sum, the eight interval sums and the undue sum, in that order.
    /// </summary>
    internal class g<TName, TSum, T1, T2, T3, T4, T5, T6, T7, T8, TUndue>
    {
        public g(TName name, TSum sum, T1 interval1, T2 interval2, T3 interval3, T4 interval4,
            T5 interval5, T6 interval6, T7 interval7, T8 interval8, TUndue undue)
        {
            Name = name;
            Sum = sum;
            Interval1 = interval1;
            Interval2 = interval2;
            Interval3 = interval3;
            Interval4 = interval4;
            Interval5 = interval5;
            Interval6 = interval6;
            Interval7 = interval7;
            Interval8 = interval8;
            Undue = undue;
        }

        public TName Name { get; private set; }
        public TSum Sum { get; private set; }
        public T1 Interval1 { get; private set; }
        public T2 Interval2 { get; private set; }
        public T3 Interval3 { get; private set; }
        public T4 Interval4 { get; private set; }
        public T5 Interval5 { get; private set; }
        public T6 Interval6 { get; private set; }
        public T7 Interval7 { get; private set; }
        public T8 Interval8 { get; private set; }
        public TUndue Undue { get; private set; }
    }
}
