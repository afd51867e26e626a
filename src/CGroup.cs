/*
 * Holds clock, week-time and clock-offset values as public fields; the constructor leaves every
 * field at its default.
 */
namespace QuaroRo
{
    public class CGroup
    {
        public ulong ClockTime;
        public float TimeOfWeek;
        public int WeekNumber;
        public int ClockStatus;
        public int UTCOffset;
        public int ClockBias;
        public int ClockOffsetA;
        public int ClockOffsetB;

        public CGroup()
        {
        }
    }
}
