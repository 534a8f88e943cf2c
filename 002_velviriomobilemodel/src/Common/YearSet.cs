/*
 * Immutable value pairing an integer year with a text, both fixed by the constructor.
 */
namespace velvirio.mobile.model.Common
{
    public class YearSet
    {
        public YearSet(int year, string text)
        {
            Year = year;
            Text = text;
        }
        public int Year { get; }
        public string Text { get; }
    }
}
