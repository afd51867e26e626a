/*
 * Collects position, fix, precision and speed values, grouped by the NMEA sentence each comes
 * from. The constructor does not call Reset, so the string fields stay null until Reset runs.
 * Reset sets strings to empty and numbers to zero, with three exceptions.
 */
namespace QuaroRo
{
    public class CLocation
    {
        // $GPRMC
        public string Date;
        public string Time;
        public string Latitude;
        public string NS;
        public string Longitude;
        public string EW;
        public int Quality;

        // $GPGGA
        public float AntennaAltitude;
        public float BaseAltitude;
        public string SelectMode;

        // $GPGSA
        public int FixMode; // 2D 3D
        public float PDOP;
        public float HDOP;
        public float VDOP;

        // $GPVTG
        public float SpeedKnot;
        public float SpeedKmh;
        public float Heading;
        
        // $GPGGA
        public string NavigationStatus;
        public string ModeIndicator;

        public CLocation()
        {
        }

        public void Reset()
        {
            Date = "";
            Time = "";
            Latitude = "";
            NS = "";
            Longitude = "";
            EW = "";
            Quality = 0;

            AntennaAltitude = 0;
            BaseAltitude = 0;
            SelectMode = "";

            // In $GPGSA, 1 means no fix, so a reset location reads as unfixed rather than 2D or
            // 3D.
            FixMode = 1;
            PDOP = 0;
            HDOP = 0;
            VDOP = 0;

            SpeedKnot = 0;
            SpeedKmh = 0;
            Heading = 0;

            // In NMEA, status "V" marks data as void and mode "N" as not valid, so a reset
            // location reports no usable position.
            NavigationStatus = "V";
            ModeIndicator = "N";
        }
    }
}
