namespace QuaroRo
{
    public class CUDRRawData
    {
        /// <summary>
        /// $RAW UDR Sensor Report Message
        /// $*RAW,SENSORREPORT,TANGDU_ST_2_0_SD,3225958651,
        /// 30,0.000000,63.627808,-0.005084,9.980305,-0.003182,0.027771,0.015325,-0.014011,
        /// -0.108274,-0.048615,287.479645,
        /// 193,37946232,4*6B
        /// </summary>

        public string Time;                 // Event Timer in (ms)
        public float Thermal_inf;           // Zero-point drift test temperature compensation (Degree)
        public float acc_X;                 // Body X axis liner Acceleration (m/sec ^2)
        public float acc_Y;                 // Body Y axis liner Acceleration (m/sec ^2)
        public float acc_Z;                 // Body Z axis liner Acceleration (m/sec ^2)
        public float ang_X;                 // Body X axis angular velocity (degree)
        public float ang_Y;                 // Body Y axis angular velocity (degree)
        public float ang_Z;                 // Body Z axis angular velocity (degree)
        public float Roll;                  // Roll angle (degree)
        public float Pitch;                 // Pitch angle (degree)
        public float Heading;               // Heading angle (degree)
        public int Calibration;             // Operational status

        /// <summary>
        /// The constructor does not call Reset, so Time stays null until Reset runs or a value is
        /// assigned.
        /// </summary>
        public CUDRRawData()
        {
        }

        /// <summary>
        /// Zeroes every reading, so a reset object differs from a new one only in Time.
        /// </summary>
        public void Reset()
        {
            // Time is kept as text and set to "0" rather than an empty string, so after Reset it
            // still holds a numeric value, unlike the text fields in CLocation.
            Time = "0";                 // Event Timer in (ms)
            Thermal_inf = 0;            // Zero-point drift test temperature compensation (Degree)
            acc_X = 0;                  // Body X axis liner Acceleration (m/sec ^2)
            acc_Y = 0;                  // Body Y axis liner Acceleration (m/sec ^2)
            acc_Z = 0;                  // Body Z axis liner Acceleration (m/sec ^2)
            ang_X = 0;                  // Body X axis angular velocity (degree)
            ang_Y = 0;                  // Body Y axis angular velocity (degree)
            ang_Z = 0;                  // Body Z axis angular velocity (degree)
            Roll = 0;                   // Roll angle (degree)
            Pitch = 0;                  // Pitch angle (degree)
            Heading = 0;                // Heading angle (degree)
            Calibration = 0;            // Operational status
        }

    }
}
