namespace SimpleSerial
{
    /// <summary>
    /// Adapter kinds returned by CheckadapterType; the numbers follow the ADAPTER_* constants of Form1
    /// (1 debug, 2 config, 3 webserver, 4 OEM, 5 Bluetooth).
    /// </summary>
    enum adapter
    {
        NULL = 0,
        CL = 1,
        LUFT = 2,
        PH = 3,
        DIN = 4,
        LAB = 5
    }
}
