/*
 * Describes one satellite entry from a GSV sky view: PRN, elevation, azimuth, carrier-to-noise
 * ratio, constellation and in-use flag. The constructor copies its arguments and starts Timeout at
 * zero. Pos is not set and keeps its default of (0,0).
 */
using System.Drawing;

namespace QuaroRo
{
    public class CSatellite
    {
        // $*GPGSV
        public int PRN;
        public float Elevation;
        public float Azimuth;
        public float CNR;           // Carrier / Noise Ratio
        public bool InUse;
        public PointF Pos;
        public int Nationality;     // GPS, Russia(GLONASS)
        public int Timeout;
        public string TalkerID;

        public CSatellite(int id, float ele, float az, float cnr, int nat, bool inUse, string tID)
        {
            PRN = id;
            Elevation = ele;
            Azimuth = az;
            CNR = cnr;
            Nationality = nat;
            InUse = inUse;
            Timeout = 0;
            TalkerID = tID;
        }
    }
}
