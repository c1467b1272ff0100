namespace SimpleSerial
{
    /// <summary>
    /// unitType values (1 pH, 2 Redox/ORP, 3 LF, 4 TEMP) tested on upload. TDS = 2 skips temp for ORP and
    /// pH = 3 sends tc for LF only, as the download reads them.
    /// </summary>
    static class FMUtype
    {
        public const int TDS = 2;
        public const int pH = 3;
    }
}
