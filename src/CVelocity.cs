/*
 * Holds a clock time together with north, east and up velocity, plus horizontal and overall speed.
 */
namespace QuaroRo
{
    public class CVelocity
    {
        public ulong ClockTime;

        public float NorthVelocity;
        public float EastVelocity;
        public float UpVelocity;
        public float HorizontalSpeed;
        public float Speed;

        public CVelocity()
        {
        }
    }
}
