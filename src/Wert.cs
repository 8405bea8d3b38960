/*
 * Holds one measurement channel read from Form1: its index, digit count, current value, unit, and
 * optional minimum and maximum. The constructor fetches everything except min and max, which
 * ReadMin and ReadMax load on request. Getters pass stored values through GetValueAux (numeric
 * clamp) or GetString (text with error markers), formatted with Anzahl_Digits decimals. The
 * totalizer channel has no extremes, so its min/max values are 0 and its min/max strings and unit
 * are empty. Numeric getters return 0 and GetString returns "---" while the parent reports no
 * connection.
 */
namespace ProjektXPCSoftware
{
    public class Wert
    {
        /// <summary>
        /// Static and not referenced anywhere in this class.
        /// </summary>
        public static Form1 MainWindow;
        private double MaxValue;
        private double MinValue;
        private double Value;
        private uint Anzahl_Digits;
        private byte Zuordnung;
        private string Einheit;
        private byte Sprache;
        private Form1 Gui;

        /// <summary>
        /// Leaves Gui unset and Sprache at 0; only the two-argument constructor assigns the parent.
        /// </summary>
        public Wert()
        {
            this.Anzahl_Digits = 0;
            this.Zuordnung = 0;
            this.Value = 0.0;
            this.MinValue = 0.0;
            this.MaxValue = 0.0;
            this.Einheit = "";
        }

        public Wert(byte argZuordnung, Form1 argForm1)
        {
            // Only the low four bits select the channel, for example 0x19 & 15 = 9.
            byte zuordnung = (byte) (argZuordnung & 15);
            this.Anzahl_Digits = argForm1.GetDigits(zuordnung);
            this.Zuordnung = zuordnung;
            this.Value = argForm1.AbfrageMesswert(zuordnung);
            this.Gui = argForm1;
            this.MinValue = 0.0;
            this.MaxValue = 0.0;
            // The unit is chosen from the masked value, like every other lookup here.
            if (zuordnung == Form1.TOTALISATOR)
            {
                // The totalizer's unit comes from the parent's ZuordnungTotalisatorBetrieb setting
                // rather than from the channel index.
                this.Einheit = argForm1.GetEinheitStringArray(argForm1.ZuordnungTotalisatorBetrieb, Form1.EinheitenBetrieb);
            }
            else
            {
                this.Einheit = argForm1.GetEinheitStringArray(zuordnung, Form1.EinheitenBetrieb);
            }
            this.Sprache = argForm1.SprachePCSoftware;
        }

        public double GetMaxValue() =>
            this.GetValueAux(this.MaxValue);

        public string GetMaxValueFormatted()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                // The format string is built at run time: with 2 digits it becomes "{0:F2}  ", so
                // 12.345 gives "12.35  " in the current culture, with two trailing spaces and no
                // unit.
                return string.Format("{0:F" + this.Anzahl_Digits + "}  ", this.GetValueAux(this.MaxValue));
            }
            return "";
        }

        public string GetMaxValueString()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                return this.GetString(this.MaxValue);
            }
            return "";
        }

        public double GetMinValue() =>
            this.GetValueAux(this.MinValue);

        public string GetMinValueFormatted()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                return string.Format("{0:F" + this.Anzahl_Digits + "}  ", this.GetValueAux(this.MinValue));
            }
            return "";
        }

        public string GetMinValueString()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                return this.GetString(this.MinValue);
            }
            return "";
        }

        /// <summary>
        /// Example: on channel 9, 650 gives 0.0; on another non-totalizer channel, 2000000 is
        /// capped at 1600000; a totalizer value is returned unchanged.
        /// </summary>
        private double GetValueAux(double argValue)
        {
            if (this.Gui.VerbindungOK == 0)
            {
                return 0.0;
            }
            switch (this.Zuordnung)
            {
                case 9:
                {
                    if (argValue <= 599.0)
                    {
                        return argValue;
                    }
                    return 0.0;
                }
            }
            if ((this.Zuordnung == Form1.TOTALISATOR) || (argValue <= 1600000.0))
            {
                return argValue;
            }
            return 1600000.0;
        }

        public string GetEinheit()
        {
            return this.Einheit;
        }

        public string GetEinheitMinMax()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                return this.Einheit;
            }
            return "";
        }

        /// <summary>
        /// Checks run in order: no connection gives "---", then an over-range temperature, then the
        /// over-range error text in the language captured at construction; anything else is
        /// formatted with its unit.
        /// </summary>
        private string GetString(double argValue)
        {
            if (this.Gui.VerbindungOK == 0)
            {
                return "---";
            }
            if ((this.Zuordnung == Form1.TEMPERATUR) && (argValue > 599.0))
            {
                return "---  " + this.Einheit;
            }
            if ((this.Zuordnung != Form1.TOTALISATOR) && (argValue > 1600000.0))
            {
                if (this.Sprache != 0)
                {
                    return "Fehler 70";
                }
                return "Error 70";
            }
            return (string.Format("{0:F" + this.Anzahl_Digits + "}  ", argValue) + this.Einheit);
        }

        public double GetValue() =>
            this.GetValueAux(this.Value);

        public string GetValueFormatted()
        {
            // Unlike the min/max variants, there is no totalizer exception here, so the
            // totalizer's own value is formatted too.
            return string.Format("{0:F" + this.Anzahl_Digits + "}  ", this.GetValueAux(this.Value));
        }

        public string GetValueString() =>
            this.GetString(this.Value);

        public byte GetZuordnung()
        {
            return this.Zuordnung;
        }

        public string GetZuordnungString() =>
            this.Gui.GetZuordnungString(this.Zuordnung);

        /// <summary>
        /// Queries the parent on each call; MaxValue stays 0 until this has run.
        /// </summary>
        public void ReadMax()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                this.MaxValue = this.Gui.AbfrageMesswertMax(this.Zuordnung);
            }
            else
            {
                this.MaxValue = 0.0;
            }
        }

        /// <summary>
        /// Same as ReadMax: MinValue stays 0 until called, and the totalizer always gets 0.
        /// </summary>
        public void ReadMin()
        {
            if (this.Zuordnung != Form1.TOTALISATOR)
            {
                this.MinValue = this.Gui.AbfrageMesswertMin(this.Zuordnung);
            }
            else
            {
                this.MinValue = 0.0;
            }
        }
    }
}
