namespace QuaroRo
{
    /// <summary>
    /// The chip families that TTFFForm tells apart, with the values MainForm.chipVersion takes for them.
    /// </summary>
    public enum ChipVersion
    {
        UBLOX = 7,
        SAW4 = 0,
        CSR = 1,
        MTK = 3,
        GALAXIA = 2,
        SmarTrax = 4,
        SmarTrax2 = 5,
        NJA = 8,
        NRx = 9,
        ADR = 10
    }
}
