using System;

namespace WindowsFormsApplication1
{
    //Umwandlung der Hex ASCII Daten vom Gerät
    static class HexConvert
    {
        //Hex String ( z.B. "000004D2" ) in UInt32 konvertieren
        public static UInt32 ConvertHexCodeToUInt32(string hexcode)
        { return Convert.ToUInt32(hexcode, 16); }
    }
}
