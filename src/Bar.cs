/*
 * Plain value record pairing a PRN with elevation, azimuth, CNR, nationality and an in-use flag.
 */
namespace QuaroRo
{

    struct Bar
    {
        public int PRN;
        public float Elevation;
        public float Azimuth;
        public float CNR;
        public int Nationality;
        public bool InUse;

        /// <summary>
        /// Takes azimuth before elevation, the reverse of the field order.
        /// </summary>
        public Bar(int prn, float azi, float ele, float cnr, int nat, bool inUse)
        {
            PRN         = prn;
            Azimuth     = azi;
            Elevation   = ele;
            CNR         = cnr;
            Nationality = nat;
            InUse       = inUse;
        }
    }
}
