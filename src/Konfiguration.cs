namespace ProjektXPCSoftware
{
    /// <summary>
    /// Configuration record of the sensor as the form holds it: every choice is kept as the index
    /// of its lookup table, and Einheiten holds the unit code of each quantity code (slots 1 to 9
    /// and 15 are used).
    /// </summary>
    public class Konfiguration
    {
        public byte Sensortyp;
        public byte Sensoradapter;
        public byte Medium;
        public byte Normbedingungen;
        public byte ZuordnungTotalisator;
        public byte ZuordnungPulsausgang;
        public byte ZuordnungSchaltausgang1;
        public byte ZuordnungSchaltausgang2;
        public byte Schaltausgang1Logik;
        public byte Schaltausgang2Logik;
        public byte ZuordnungAnalogausgang1;
        public byte ZuordnungAnalogausgang2;
        public byte Analogausgang1Modus;
        public byte Analogausgang2Modus;
        public byte Analogausgang1Fehlermeldung;
        public byte Analogausgang2Fehlermeldung;
        public byte ZuordnungDisplayZeile1;
        public byte ZuordnungDisplayZeile2;
        public byte ZuordnungDisplayZeile3;
        public byte ZuordnungDisplayZeile4;
        public byte DisplayBeleuchtung;
        public byte DisplaySprache;
        public byte FehlerausgangModus;
        public byte[] Einheiten = new byte[16];
    }
}
