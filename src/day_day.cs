using System.Drawing;

namespace Lunar_Caledar_hair_clippers
{
    /// <summary>
    /// One rated day, as GetDayStru builds it: the weekdays (1..7) of the birthday (db) and of the
    /// date (dw), the Gregorian (dmon) and lunar (dm) day of month, the rating parts and their
    /// total koef, the satanic-day and clash flags, the advice text and the grid colour.
    /// </summary>
    public class day_day
    {
        public int db, dw, dmon, dm;
        public int k_luna, k_week, k_plus, koef;
        public bool satan, antog;
        public string str;
        public Color col;
    }
}
