namespace FMUconf.Properties
{
    /// <summary>
    /// The program's image resources, read from the PNG files embedded from src/Properties.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap DIN_symbol_ON
        {
            get { return Load("DIN_symbol_ON"); }
        }

        internal static System.Drawing.Bitmap DIN_symbol_OFF
        {
            get { return Load("DIN_symbol_OFF"); }
        }

        private static System.Drawing.Bitmap Load(string name)
        {
            return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("SimpleSerial.Properties." + name + ".png"));
        }
    }
}
