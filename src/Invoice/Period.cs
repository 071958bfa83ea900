/*
 * Holds a date range as separate start and end year, month and day integers, none of them
 * validated.
 */
namespace Converter.Invoice
{
    public class Period
    {
        public int StartYear { get; set; }
        public int StartMonth { get; set; }
        public int StartDay { get; set; }
        public int EndYear { get; set; }
        public int EndMonth { get; set; }
        public int EndDay { get; set; }
    }
}
