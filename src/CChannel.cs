/*
 * Groups the values for one tracked channel as public fields: identifiers, pseudorange, carrier
 * phase, Doppler, cycle slips, SNR, satellite position, ionospheric correction and sync status.
 * The full constructor copies each argument into its field of the same meaning, while the empty
 * constructor leaves every field at its default.
 */
namespace QuaroRo
{
    public class CChannel
    {
        public int SystemID;
        public int SatelliteID;
        public float Pseudorange;
        public float TimeSyncCarrierPhase;
        public float Doppler;
        public int CycleSlipCount;
        public int SNR;
        public float SVPositionX;
        public float SVPositionY;
        public float SVPositionZ;
        public int FreqChannel;
        public int IODE;
        public float IONCorrection;
        public int IONSource;
        public int SyncStatus;      // 0 : Good, 
        public int Timeout;
        public bool Checked;

        public CChannel()
        {
        }
        public CChannel(int sysId, int svId, float pr, float cp, float dp, int cs, int snr,
                        float x, float y, float z, int fc, int iode, float ionCorrect, int ionSource, int syncStatus)
        {
            SystemID = sysId;
            SatelliteID = svId;
            Pseudorange = pr;
            TimeSyncCarrierPhase = cp;
            Doppler = dp;
            CycleSlipCount = cs;
            SNR = snr;
            SVPositionX = x;
            SVPositionY = y;
            SVPositionZ = z;
            FreqChannel = fc;
            IODE = iode;
            IONCorrection = ionCorrect;
            IONSource = ionSource;
            SyncStatus = syncStatus;
            // Timeout and Checked are not constructor parameters, so every record built this way
            // starts with zero and false.
            Timeout = 0;
            Checked = false;
        }
    }
}
