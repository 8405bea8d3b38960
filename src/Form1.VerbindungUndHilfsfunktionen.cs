/*
 * Handles the serial link to the device and supplies lookup and number helpers for the rest of the
 * form. VerbindungHerstellen connects either by scanning or through ConnectComPort, checks the
 * firmware value, and only then runs the device queries. Every later exchange goes through
 * SendenEmpfangen, which sends a 5-byte frame via COMPortSendenEmpfangen and validates the reply
 * that lands in the shared static ReceiveArray. VerbindungOK (1 connected, 0 not) gates all
 * traffic and is cleared by VerbindungFehlerSetzen. The remaining helpers map between combo-box
 * texts and byte indices (255 meaning not found), pick German or English text by
 * SprachePCSoftware, and round values at a given number of decimals.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ProjektXPCSoftware
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Counts attempts for the current command in SendenEmpfangen; it is compared with that
		/// call's Wiederholungen argument.
		/// </summary>
		private static sbyte anzahlVersuche;

		/// <summary>
		/// Set while VerbindungFehlerSetzen has its message box open. The modal box still
		/// dispatches window messages, so a nested call during that time shows no second box but
		/// still marks the link as broken.
		/// </summary>
		private static bool fehlermeldungAktiv;

		private static int toDoGemeldet;

		/// <summary>
		/// Does one raw exchange: it writes five bytes and reads five bytes back into ReceiveArray.
		/// Nothing here checks the reply, and callers test the checksum themselves. On a caught
		/// exception ReceiveArray keeps its previous content, the link is marked broken and the
		/// port is closed.
		/// </summary>
		public void COMPortSendenEmpfangen(byte Byte1, byte Byte2, byte Byte3, byte Byte4, byte Byte5, bool Senden)
		{
			Form1.VERBINDUNG_FEHLER fehler;
			if (!Senden)
			{
				fehler = Form1.VERBINDUNG_FEHLER.COM_EMPFANGEN;
			}
			else
			{
				fehler = Form1.VERBINDUNG_FEHLER.COM_SENDEN;
			}
			// If the link is down, a rescan is tried first. If VerbindungOK is still not 1,
			// nothing is sent and ReceiveArray is left untouched.
			if (this.VerbindungOK == 0)
			{
				this.ScanComPorts();
			}
			if (this.VerbindungOK == 1)
			{
				try
				{
					byte[] FrameSend = new byte[5]
					{
						Byte1,
						Byte2,
						Byte3,
						Byte4,
						Byte5
					};
					this.serialPort.Write(FrameSend, 0, 5);
					// Gives the device time to answer before polling. Write commands get 50 ms in
					// total, queries 25 ms.
					Thread.Sleep(25);
					if (Senden)
					{
						Thread.Sleep(25);
					}
					uint wartezyklen = 0u;
					// Polls in 50 ms steps until five bytes are buffered, giving up after 200
					// steps, so the worst case is about 10 s plus the initial pause.
					while (this.serialPort.BytesToRead < 5 && wartezyklen < 200u)
					{
						wartezyklen++;
						Thread.Sleep(50);
					}
					byte[] buffer = new byte[5];
					// Runs even if the poll gave up. A short read leaves the tail of buffer at
					// zero. With no bytes at all, SerialPort.Read blocks until its ReadTimeout and
					// throws TimeoutException, which is caught below.
					this.serialPort.Read(buffer, 0, 5);
					Form1.ReceiveArray[0] = buffer[0];
					Form1.ReceiveArray[1] = buffer[1];
					Form1.ReceiveArray[2] = buffer[2];
					Form1.ReceiveArray[3] = buffer[3];
					Form1.ReceiveArray[4] = buffer[4];
				}
				catch (ArgumentException ex)
				{
					// Byte1 is the address byte, so the detail text names the register whose
					// exchange failed.
					this.VerbindungFehlerSetzen(fehler, "Herkunft: " + Byte1 + " " + ex.ToString(), true);
					this.COMPortClose();
				}
				catch (UnauthorizedAccessException ex)
				{
					this.VerbindungFehlerSetzen(fehler, "Herkunft: " + Byte1 + " " + ex.ToString(), true);
					this.COMPortClose();
				}
				catch (IOException ex)
				{
					this.VerbindungFehlerSetzen(fehler, "Herkunft: " + Byte1 + " " + ex.ToString(), true);
					this.COMPortClose();
				}
				catch (InvalidOperationException ex)
				{
					this.VerbindungFehlerSetzen(fehler, "Herkunft: " + Byte1 + " " + ex.ToString(), true);
					this.COMPortClose();
				}
				catch (TimeoutException ex)
				{
					this.VerbindungFehlerSetzen(fehler, "Herkunft: " + Byte1 + " " + ex.ToString(), true);
					this.COMPortClose();
				}
			}
		}

		/// <summary>
		/// Stops tmr_Betrieb and sets ExportVariable to 0 for the duration of the connect. The
		/// saved value in ExportVariableStatus is written back only on the path where the firmware
		/// check passes.
		/// </summary>
		public void VerbindungHerstellen(string comPort)
		{
			this.label59.Text = "";
			this.label45.Text = "";
			this.label61.Text = "";
			this.ExportVariableStatus = this.ExportVariable;
			this.ExportVariable = 0;
			this.tmr_Betrieb.Enabled = false;
			// "Auto" scans the available ports. Any other text is taken as a port name and tried
			// directly.
			if (comPort == "Auto")
			{
				this.ScanComPorts();
			}
			else
			{
				this.ConnectComPort(comPort);
			}
			if (this.VerbindungOK == 1)
			{
				this.AbfrageFirmwareversion();
				// Firmware values below 230216 are refused. The dialog text is German when
				// SprachePCSoftware is nonzero and English otherwise, and the error is recorded
				// without a second dialog (argMeldung false).
				if (this.FirmwareversionVerbunden < 230216)
				{
					if (this.SprachePCSoftware != 0)
					{
						MessageBox.Show("Die PC-Software passt nicht zur Firmware des Gerätes. Bitte laden Sie eine geeignete Version der PC-Software auf der Homepage des Herstellers herunter.", "Verbindungsfehler", MessageBoxButtons.OK);
					}
					else
					{
						MessageBox.Show("The PC software does not match the firmware of the device. Please download a suitable version of the PC software from the manufacturer's homepage.", "Connection error", MessageBoxButtons.OK);
					}
					this.VerbindungFehlerSetzen(VERBINDUNG_FEHLER.FIRMWARE, "Version PC-Software passt nicht zu Firmware", false);
				}
				else
				{
					// These queries run in this order, and only after the version check has
					// passed.
					this.AbfrageTypKonstante();
					this.AbfrageGeraetevarianteInformation();
					this.AbfrageSperrcode();
					this.AuslesenStarten();
					this.ExportVariable = this.ExportVariableStatus;
				}
			}
			else
			{
				this.label59.Text = "---";
				this.label61.Text = "---";
				this.pb_green.Visible = false;
				this.btn_PinManager.Enabled = false;
				this.pb_red.Visible = true;
				this.InitLabel(this.label45, "nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen", "Not connected - no answer from device - please check connection");
			}
		}

		public void VerbindungHerstellenAuto()
		{
			this.VerbindungHerstellen("Auto");
		}

		/// <summary>
		/// Probes one port. It returns 1 and leaves the port open on success, and returns 0 after
		/// two failed probes without changing VerbindungOK. The port is closed after each checkPort
		/// call, and the reply is judged from ReceiveArray.
		/// </summary>
		public short ConnectComPort(string comPort)
		{
			this.COMPortClose();
			this.COMPortOpen(comPort);
			// Clearing the first byte means a stale reply from an earlier exchange cannot pass the
			// test for 206 if checkPort stores nothing.
			Form1.ReceiveArray[0] = 0;
			this.checkPort();
			this.COMPortClose();
			ushort empfangenePruefsumme = Form1.ReceiveArray[4];
			int summe = Form1.ReceiveArray[3] + Form1.ReceiveArray[2] + Form1.ReceiveArray[1];
			ushort gesamtsumme = (ushort)(Form1.ReceiveArray[0] + summe);
			// The reply is valid when byte 4 equals the low byte of the sum of bytes 0–3 and byte
			// 0 is 206. Example: 206, 100, 0, 0 sums to 306, and 306 & 255 = 50, so byte 4 must be
			// 50.
			if (empfangenePruefsumme == (ushort)(gesamtsumme & 255) && Form1.ReceiveArray[0] == 206)
			{
				this.label45.Text = this.serialPort.PortName;
				this.VerbindungOKSetzen();
			}
			else
			{
				// A single retry with the same port before giving up.
				this.COMPortClose();
				this.COMPortOpen(comPort);
				Form1.ReceiveArray[0] = 0;
				this.checkPort();
				this.COMPortClose();
				empfangenePruefsumme = Form1.ReceiveArray[4];
				summe = Form1.ReceiveArray[3] + Form1.ReceiveArray[2] + Form1.ReceiveArray[1];
				gesamtsumme = (ushort)(Form1.ReceiveArray[0] + summe);
				if (empfangenePruefsumme != (ushort)(gesamtsumme & 255) || Form1.ReceiveArray[0] != 206)
				{
					return 0;
				}
				this.label45.Text = this.serialPort.PortName;
				this.VerbindungOKSetzen();
				this.pb_green.Visible = true;
				this.btn_PinManager.Enabled = true;
				this.pb_red.Visible = false;
			}
			// Reopened so that later SendenEmpfangen calls can use the port directly.
			this.COMPortOpen(comPort);
			return 1;
		}

		/// <summary>
		/// Sends one command and returns 1 when a valid reply arrives, or 0 otherwise. A reply is
		/// valid when its first byte echoes the address and its fifth byte is the low byte of the
		/// sum of its first four. After a failed attempt below the limit, it closes the port,
		/// rescans and tries again. With Wiederholungen 2: attempt 1 fails, a rescan runs, attempt
		/// 2 fails, the counter reaches 2 and the error is reported. A value of 0 or 1 reports the
		/// first failure at once.
		/// </summary>
		public byte SendenEmpfangen(byte address, byte argByte2, byte argByte3, byte argByte4, byte Wiederholungen, bool Senden)
		{
			while (true)
			{
				if (this.VerbindungOK != 1)
				{
					return 0;
				}
				// The attempt counter is static and shared by all calls. It is reset to 0 on
				// success, when the retry limit is reached and when the rescan finds no device,
				// so one command's failures do not count against the next.
				Form1.anzahlVersuche = (sbyte)(Form1.anzahlVersuche + 1);
				// The fifth byte is the byte-truncated sum of the other four. Example: address 200
				// with 100, 0, 0 gives 300, which becomes 44.
				this.COMPortSendenEmpfangen(address, argByte2, argByte3, argByte4, (byte)(address + argByte2 + argByte3 + argByte4), Senden);
				ushort empfangenePruefsumme = Form1.ReceiveArray[4];
				int summe = Form1.ReceiveArray[1] + Form1.ReceiveArray[2] + Form1.ReceiveArray[3];
				ushort pruefsumme = (ushort)((Form1.ReceiveArray[0] + summe) & 255);
				// Matching the address makes sure the reply belongs to this request and not to an
				// earlier one.
				if (empfangenePruefsumme == pruefsumme && Form1.ReceiveArray[0] == address)
				{
					Form1.anzahlVersuche = 0;
					return 1;
				}
				if (Form1.anzahlVersuche >= Wiederholungen)
				{
					Form1.VERBINDUNG_FEHLER fehler;
					if (!Senden)
					{
						fehler = Form1.VERBINDUNG_FEHLER.COM_EMPFANGEN;
					}
					else
					{
						fehler = Form1.VERBINDUNG_FEHLER.COM_SENDEN;
					}
					this.VerbindungFehlerSetzen(fehler, "Prüfsumme " + address, true);
					Form1.anzahlVersuche = 0;
					return 0;
				}
				// The loop only continues when the rescan leaves VerbindungOK at 1. Otherwise it
				// returns 0 with the counter reset.
				this.COMPortClose();
				this.ScanComPorts();
				if (this.VerbindungOK != 1)
				{
					Form1.anzahlVersuche = 0;
					return 0;
				}
			}
		}

		/// <summary>
		/// Write command with two attempts. Senden true also selects the longer settle delay in
		/// COMPortSendenEmpfangen.
		/// </summary>
		public byte Senden(byte address, byte argByte2, byte argByte3, byte argByte4)
		{
			return this.SendenEmpfangen(address, argByte2, argByte3, argByte4, 2, true);
		}

		/// <summary>
		/// Read request with an all-zero payload, so the frame checksum equals the address.
		/// </summary>
		public byte Abfragen(byte address)
		{
			return this.SendenEmpfangen(address, 0, 0, 0, 2, false);
		}

		/// <summary>
		/// The third payload byte repeats address1 + address2 (byte-wrapped). Example: 3 and 4 send
		/// 3, 4, 0, 7, 14.
		/// </summary>
		public byte Abfragen2ByteAddress(byte address1, byte address2)
		{
			return this.SendenEmpfangen(address1, address2, 0, (byte)(address1 + address2), 2, false);
		}

		/// <summary>
		/// Always marks the link as down and updates the indicator controls. The dialog appears
		/// only when the link was up, no dialog is already open and argMeldung is true. After the
		/// first failure VerbindungOK is 0, so further failures in a row stay silent.
		/// </summary>
		public void VerbindungFehlerSetzen(Form1.VERBINDUNG_FEHLER argFehler, string e1, bool argMeldung)
		{
			if (this.VerbindungOK != 0 && !Form1.fehlermeldungAktiv && argMeldung)
			{
				Form1.fehlermeldungAktiv = true;
				if (this.SprachePCSoftware != 0)
				{
					MessageBox.Show("Gerät nicht verbunden bzw. Gerät antwortet nicht - bitte Verbindung prüfen, siehe auch Reiter Information", this.GetVerbindungFehlerString(argFehler), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.label45.Text = "nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen";
				}
				else
				{
					MessageBox.Show("Device not connected/No answer from device - please check connection, see also information tab", this.GetVerbindungFehlerString(argFehler), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.label45.Text = "Not connected - no answer from device - please check connection";
				}
				// In debug mode the detail text passed by the caller (exception text or checksum
				// note) is shown as well.
				if (this.DebugModus)
				{
					MessageBox.Show(e1);
				}
				Form1.fehlermeldungAktiv = false;
			}
			this.VerbindungOK = 0;
			this.pb_green.Visible = false;
			this.pb_red.Visible = true;
			this.btn_PinManager.Enabled = false;
		}

		public void VerbindungOKSetzen()
		{
			this.VerbindungOK = 1;
			this.pb_green.Visible = true;
			this.pb_red.Visible = false;
			this.btn_PinManager.Enabled = true;
		}

		/// <summary>
		/// Supplies the dialog caption. Error kinds not listed here, such as FIRMWARE, give an
		/// empty string.
		/// </summary>
		public string GetVerbindungFehlerString(Form1.VERBINDUNG_FEHLER argFehler)
		{
			switch (argFehler)
			{
			case Form1.VERBINDUNG_FEHLER.COM_OPEN:
				if (this.SprachePCSoftware != 0)
				{
					return "Verbinden fehlgeschlagen";
				}
				return "Failed to connect";
			case Form1.VERBINDUNG_FEHLER.COM_CLOSE:
				if (this.SprachePCSoftware != 0)
				{
					return "Verbindung unterbrochen";
				}
				return "Connection interrupted";
			case Form1.VERBINDUNG_FEHLER.COM_SENDEN:
				if (this.SprachePCSoftware != 0)
				{
					return "Senden an Gerät";
				}
				return "Send to device";
			case Form1.VERBINDUNG_FEHLER.COM_EMPFANGEN:
				if (this.SprachePCSoftware != 0)
				{
					return "Empfangen von Gerät";
				}
				return "Receive from device";
			}
			return "";
		}

		public bool UCharToBool(byte arg)
		{
			return arg > 0;
		}

		public void ComboAdd(ComboBox argCbo, string argString)
		{
			argCbo.Items.Add(argString);
		}

		/// <summary>
		/// Math.Round defaults to round-half-to-even (0.125 at 2 digits gives 0.12), and the F
		/// format pads to exactly argDigits decimals using the current culture's separator.
		/// </summary>
		public string GetFormattedString(double argValue, byte argDigits)
		{
			return string.Format("{0:F" + argDigits + "}", Math.Round(argValue, argDigits));
		}

		/// <summary>
		/// Parsing uses the current culture. Any exception, including unparsable text or a digit
		/// count Math.Round rejects, yields an empty string.
		/// </summary>
		public string GetReformattedString(string argString, byte argDigits)
		{
			string result;
			try
			{
				result = this.GetFormattedString(Convert.ToDouble(argString), argDigits);
			}
			catch (Exception)
			{
				result = "";
			}
			return result;
		}

		public void LabelFarbe(Label argLabel, Color argColor)
		{
			argLabel.ForeColor = argColor;
		}

		/// <summary>
		/// Scales by 10^argDigits, floors, then scales back. Example: 1.239 at 2 digits gives
		/// 123.9, then 123, then 1.23. For -1.231 it gives -124, so the result is -1.24.
		/// </summary>
		public double MyFloor(double argValue, byte argDigits)
		{
			double wert = this.GetDigitFactor(argDigits) * argValue;
			wert = Math.Floor(wert);
			return wert / this.GetDigitFactor(argDigits);
		}

		/// <summary>
		/// Same scaling as MyFloor but rounds up. Example: 1.231 at 2 digits gives 123.1, then 124,
		/// then 1.24.
		/// </summary>
		public double MyCeiling(double argValue, byte argDigits)
		{
			double wert = this.GetDigitFactor(argDigits) * argValue;
			wert = Math.Ceiling(wert);
			return wert / this.GetDigitFactor(argDigits);
		}

		/// <summary>
		/// Half-away-from-zero rounding at argDigits decimals. With 1.25 and 1 digit: 12.5 has
		/// fraction .5, one half, so the result is 13/10 = 1.3; -1.25 gives -13/10 =
		/// -1.3. Values that scale to exactly 0 take the argValue &lt;= 0 branch.
		/// </summary>
		public double MyRound(double argValue, byte argDigits)
		{
			double wert = this.GetDigitFactor(argDigits) * argValue;
			double nachkomma = wert - Math.Truncate(wert);
			int ganzzahl = (int)Math.Truncate(wert);
			// The fraction is compared with one half after rounding off the binary noise, so 0.48
			// stays below and 234.4999... (2.345 at 2 digits) counts as one half.
			if (Math.Abs(Math.Round(nachkomma, 9)) >= 0.5)
			{
				if (argValue <= 0.0)
				{
					return (double)(ganzzahl - 1) / this.GetDigitFactor(argDigits);
				}
				return (double)(ganzzahl + 1) / this.GetDigitFactor(argDigits);
			}
			else
			{
				return (double)ganzzahl / this.GetDigitFactor(argDigits);
			}
		}

		/// <summary>
		/// Linear search using ordinal string equality that returns the first match. 255 marks not
		/// found, so arrays must stay shorter than 255 entries for that value to be unambiguous.
		/// </summary>
		public byte GetIndex(string[] argArray, string argString)
		{
			int index = 0;
			while (index < argArray.Length)
			{
				if (argArray[index] == argString)
				{
					return (byte)index;
				}
				index++;
			}
			return 255;
		}

		/// <summary>
		/// Tries the German list first, then the English one. This assumes both lists keep the same
		/// order, so either language maps to the same index.
		/// </summary>
		public byte GetIndexDeEn(string[] argArrayDE, string[] argArrayEN, string argString)
		{
			byte index = this.GetIndex(argArrayDE, argString);
			byte result;
			if (index < 255)
			{
				result = index;
			}
			else
			{
				result = this.GetIndex(argArrayEN, argString);
			}
			return result;
		}

		/// <summary>
		/// An out-of-range index, including the 255 "not found" value on shorter arrays, gives an
		/// empty string rather than an exception.
		/// </summary>
		public string GetString(string[] argArray, byte argIndex)
		{
			string result;
			try
			{
				result = argArray[argIndex];
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public byte GetMediumIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.MediumIndexDE, Form1.MediumIndexEN, argString);
		}

		/// <summary>
		/// The language setting picks the list, and an index past its end gives "".
		/// </summary>
		public string GetMediumString(byte argIndex)
		{
			string result;
			try
			{
				if (this.SprachePCSoftware != 0)
				{
					result = Form1.MediumIndexDE[argIndex];
				}
				else
				{
					result = Form1.MediumIndexEN[argIndex];
				}
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public byte GetNormbedingungenIndex(string argString)
		{
			return this.GetIndex(Form1.NormbedingungenIndex, argString);
		}

		public string GetNormbedingungenString(byte argIndex)
		{
			string result;
			try
			{
				result = Form1.NormbedingungenIndex[argIndex];
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public byte GetDurchflussIndex(string argString)
		{
			return this.GetIndex(Form1.VolumenstromIndex, argString);
		}

		public string GetDurchflussString(byte argIndex)
		{
			string result;
			try
			{
				result = Form1.VolumenstromIndex[argIndex];
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public byte GetMengeIndex(string argString)
		{
			return this.GetIndex(Form1.VolumenIndex, argString);
		}

		public string GetMengeString(byte argIndex)
		{
			return this.GetString(Form1.VolumenIndex, argIndex);
		}

		public byte GetGeschwindigkeitIndex(string argString)
		{
			return this.GetIndex(Form1.GeschwindigkeitIndex, argString);
		}

		public string GetGeschwindigkeitString(byte argIndex)
		{
			return this.GetString(Form1.GeschwindigkeitIndex, argIndex);
		}

		public byte GetTemperaturIndex(string argString)
		{
			return this.GetIndex(Form1.TemperaturIndex, argString);
		}

		public string GetTemperaturString(byte argIndex)
		{
			return this.GetString(Form1.TemperaturIndex, argIndex);
		}

		public byte GetDruckIndex(string argString)
		{
			return this.GetIndex(Form1.DruckIndex, argString);
		}

		public string GetDruckString(byte argIndex)
		{
			return this.GetString(Form1.DruckIndex, argIndex);
		}

		/// <summary>
		/// Standard sensors are searched first, then Ex. The result is a position in whichever list
		/// matched, so the caller cannot tell which list it came from.
		/// </summary>
		public byte GetSensorIndex(string argString)
		{
			byte index = this.GetIndex(Form1.SensorIndexStandard, argString);
			byte result;
			if (index < 255)
			{
				result = index;
			}
			else
			{
				result = this.GetIndex(Form1.SensorIndexEx, argString);
			}
			return result;
		}

		public string GetSensorStringStandard(byte argIndex)
		{
			return this.GetString(Form1.SensorIndexStandard, argIndex);
		}

		public string GetSensorStringEx(byte argIndex)
		{
			return this.GetString(Form1.SensorIndexEx, argIndex);
		}

		/// <summary>
		/// Type constants 0 to 4 select the variant list. Any other value returns 0.
		/// </summary>
		public byte GetGeraetevarianteIndex(string argString, byte argTypKonstante)
		{
			byte result;
			if (argTypKonstante == 0)
			{
				result = this.GetIndex(Form1.GeraetevarianteStandardIndex, argString);
			}
			else if (argTypKonstante == 1)
			{
				result = this.GetIndex(Form1.GeraetevarianteExIndex, argString);
			}
			else if (argTypKonstante == 2)
			{
				result = this.GetIndex(Form1.GeraetevarianteDbExIndex, argString);
			}
			else if (argTypKonstante == 3)
			{
				result = this.GetIndex(Form1.GeraetevariantePerfluIndex, argString);
			}
			else if (argTypKonstante == 4)
			{
				result = this.GetIndex(Form1.GeraetevariantePerfluExIndex, argString);
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Type constants outside 0 to 4 give the fixed text "nicht definiert" in either language.
		/// An index past the chosen list gives "".
		/// </summary>
		public string GetGeraetevarianteString(byte argTypKonstante, byte argGeraetevariante)
		{
			string result;
			try
			{
				string variante;
				if (argTypKonstante == 0)
				{
					variante = Form1.GeraetevarianteStandardIndex[argGeraetevariante];
				}
				else if (argTypKonstante == 1)
				{
					variante = Form1.GeraetevarianteExIndex[argGeraetevariante];
				}
				else if (argTypKonstante == 2)
				{
					variante = Form1.GeraetevarianteDbExIndex[argGeraetevariante];
				}
				else if (argTypKonstante == 3)
				{
					variante = Form1.GeraetevariantePerfluIndex[argGeraetevariante];
				}
				else if (argTypKonstante == 4)
				{
					variante = Form1.GeraetevariantePerfluExIndex[argGeraetevariante];
				}
				else
				{
					variante = "nicht definiert";
				}
				result = variante;
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public string GetSchaltausgangStatusString(byte argIndex)
		{
			string result;
			try
			{
				if (this.SprachePCSoftware != 0)
				{
					result = Form1.SchaltausgangStatusIndexDE[argIndex];
				}
				else
				{
					result = Form1.SchaltausgangStatusIndexEN[argIndex];
				}
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public string GetFehlermeldeausgangStatusString(byte argIndex)
		{
			string result;
			try
			{
				if (this.SprachePCSoftware != 0)
				{
					result = Form1.FehlermeldeausgangStatusIndexDE[argIndex];
				}
				else
				{
					result = Form1.FehlermeldeausgangStatusIndexEN[argIndex];
				}
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public byte GetSchaltausgangStatusIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.SchaltausgangStatusIndexDE, Form1.SchaltausgangStatusIndexEN, argString);
		}

		public byte GetFehlermeldeausgangStatusIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.FehlermeldeausgangStatusIndexDE, Form1.FehlermeldeausgangStatusIndexEN, argString);
		}

		public bool ArrayContains(string[] argArray, string argString)
		{
			int index = 0;
			while (index < argArray.Length)
			{
				if (argArray[index] == argString)
				{
					return true;
				}
				index++;
			}
			return false;
		}

		/// <summary>
		/// 255 or a broken link shows "---" instead of a list entry.
		/// </summary>
		public string GetSchleichmengenunterdrueckungString(byte argIndex)
		{
			string result;
			try
			{
				if (argIndex != 255 && this.VerbindungOK != 0)
				{
					if (this.SprachePCSoftware != 0)
					{
						result = Form1.SchleichmengenunterdrueckungIndexDE[argIndex];
					}
					else
					{
						result = Form1.SchleichmengenunterdrueckungIndexEN[argIndex];
					}
				}
				else
				{
					result = "---";
				}
			}
			catch (IndexOutOfRangeException)
			{
				result = "";
			}
			return result;
		}

		public byte GetSchleichmengenunterdrueckungIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.SchleichmengenunterdrueckungIndexDE, Form1.SchleichmengenunterdrueckungIndexEN, argString);
		}

		/// <summary>
		/// Returns 10^argDigits as an unsigned integer, for example 1 for 0 and 100 for 2. Only 0
		/// to 9 digits fit in uint.
		/// </summary>
		public uint GetDigitFactor(byte argDigits)
		{
			uint result;
			try
			{
				result = (uint)Math.Pow(10.0, argDigits);
			}
			catch (IndexOutOfRangeException)
			{
				result = uint.MaxValue;
			}
			return result;
		}

		/// <summary>
		/// Looks up the decimal count for an assignment, or returns 255 when argZuordnung lies past
		/// the table.
		/// </summary>
		public byte GetDigits(byte argZuordnung)
		{
			byte result;
			try
			{
				result = (byte)Form1.ZuordnungDigits[argZuordnung];
			}
			catch (IndexOutOfRangeException)
			{
				result = 255;
			}
			return result;
		}

		public byte GetTPBVIndex(string argString)
		{
			return this.GetIndex(Form1.TPBVIndex, argString);
		}

		public string GetTPBVString(byte argIndex)
		{
			return this.GetString(Form1.TPBVIndex, argIndex);
		}

		public byte GetZuordnungIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.ZuordnungIndexDE, Form1.ZuordnungIndexEN, argString);
		}

		public string GetZuordnungString(byte argIndex)
		{
			string result;
			if (this.SprachePCSoftware != 0)
			{
				result = this.GetString(Form1.ZuordnungIndexDE, argIndex);
			}
			else
			{
				result = this.GetString(Form1.ZuordnungIndexEN, argIndex);
			}
			return result;
		}

		public byte GetAnaOutModusIndex(string argString)
		{
			return this.GetIndex(Form1.AnaOutModusIndex, argString);
		}

		public string GetAnaOutModusString(byte argIndex)
		{
			return this.GetString(Form1.AnaOutModusIndex, argIndex);
		}

		public byte GetAnaOutFehlermeldungIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.AnaOutFehlermeldungIndexDE, Form1.AnaOutFehlermeldungIndexEN, argString);
		}

		public string GetAnaOutFehlermeldungString(byte argIndex)
		{
			string result;
			if (this.SprachePCSoftware != 0)
			{
				result = this.GetString(Form1.AnaOutFehlermeldungIndexDE, argIndex);
			}
			else
			{
				result = this.GetString(Form1.AnaOutFehlermeldungIndexEN, argIndex);
			}
			return result;
		}

		public byte GetSchaltausgangLogikIndex(string argString)
		{
			return this.GetIndex(Form1.SchaltausgangLogikIndex, argString);
		}

		public string GetSchaltausgangLogikString(byte argIndex)
		{
			return this.GetString(Form1.SchaltausgangLogikIndex, argIndex);
		}

		public byte GetFehlermeldeausgangIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.FehlermeldeausgangIndexDE, Form1.FehlermeldeausgangIndexEN, argString);
		}

		public string GetFehlermeldeausgangString(byte argIndex)
		{
			string result;
			if (this.SprachePCSoftware != 0)
			{
				result = this.GetString(Form1.FehlermeldeausgangIndexDE, argIndex);
			}
			else
			{
				result = this.GetString(Form1.FehlermeldeausgangIndexEN, argIndex);
			}
			return result;
		}

		/// <summary>
		/// Converts display text to a list position (DE or EN) and then to the device value stored
		/// at that position in ZuordnungDisplayIndex. When the text is not found, position 255 is
		/// usually out of range, and the method returns 255.
		/// </summary>
		public byte GetDisplayZeileIndex(string argString)
		{
			byte result;
			try
			{
				result = Form1.ZuordnungDisplayIndex[this.GetIndexDeEn(Form1.ZuordnungDisplayIndexDE, Form1.ZuordnungDisplayIndexEN, argString)];
			}
			catch (IndexOutOfRangeException)
			{
				result = 255;
			}
			return result;
		}

		/// <summary>
		/// Reverse of GetDisplayZeileIndex: it finds the first position holding the device value
		/// and returns the text at that position in the current language, or "" if no position
		/// holds it.
		/// </summary>
		public string GetDisplayZeileString(byte argIndex)
		{
			try
			{
				int index = 0;
				while (index < Form1.ZuordnungDisplayIndex.Length)
				{
					if (Form1.ZuordnungDisplayIndex[index] == argIndex)
					{
						if (this.SprachePCSoftware != 0)
						{
							return this.GetString(Form1.ZuordnungDisplayIndexDE, (byte)index);
						}
						return this.GetString(Form1.ZuordnungDisplayIndexEN, (byte)index);
					}
					index++;
				}
			}
			catch (IndexOutOfRangeException)
			{
				return "";
			}
			return "";
		}

		public byte GetDisplaySpracheIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.DisplaySpracheIndexDE, Form1.DisplaySpracheIndexEN, argString);
		}

		public string GetDisplaySpracheString(byte argIndex)
		{
			string result;
			if (this.SprachePCSoftware != 0)
			{
				result = this.GetString(Form1.DisplaySpracheIndexDE, argIndex);
			}
			else
			{
				result = this.GetString(Form1.DisplaySpracheIndexEN, argIndex);
			}
			return result;
		}

		public byte GetDisplayBeleuchtungIndex(string argString)
		{
			return this.GetIndexDeEn(Form1.DisplayBeleuchtungIndexDE, Form1.DisplayBeleuchtungIndexEN, argString);
		}

		public string GetDisplayBeleuchtungString(byte argIndex)
		{
			string result;
			if (this.SprachePCSoftware != 0)
			{
				result = this.GetString(Form1.DisplayBeleuchtungIndexDE, argIndex);
			}
			else
			{
				result = this.GetString(Form1.DisplayBeleuchtungIndexEN, argIndex);
			}
			return result;
		}

		public void ToDo(string argString)
		{
			if (Form1.toDoGemeldet == 0)
			{
				MessageBox.Show("Es gibt noch Folgendes zu tun: " + argString, "ToDo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Form1.toDoGemeldet = 1;
			}
		}

		/// <summary>
		/// In debug mode the full exception is shown and the form stays open. Otherwise the code is
		/// printed with three digits (7 becomes F007) and the form is closed.
		/// </summary>
		public void KritischerFehler(Exception argException, byte argCode)
		{
			if (this.DebugModus)
			{
				MessageBox.Show(argException.ToString());
			}
			else
			{
				string text = string.Format("{0:D3}", argCode);
				if (this.SprachePCSoftware != 0)
				{
					MessageBox.Show("Fehlercode F" + text + ". Bitte kontaktieren Sie den Hersteller.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show("Error code F" + text + ". Please contact the manufacturer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				this.Close();
			}
		}

		/// <summary>
		/// Enabling shows the debug controls. Disabling only clears the flag and leaves visible
		/// controls as they are.
		/// </summary>
		public void InitDebugModus(bool argEnable)
		{
			if (argEnable)
			{
				this.DebugModus = true;
				this.btn_Debug.Visible = true;
				this.lbl_Debug.Visible = true;
				this.textBox5.Visible = true;
				this.textBox1.Visible = true;
				this.label7.Visible = true;
				this.label4.Visible = true;
				this.label5.Visible = true;
				this.label6.Visible = true;
				this.label3.Visible = true;
				this.button1.Visible = true;
				return;
			}
			this.DebugModus = false;
		}

		/// <summary>
		/// Recolours the fixed set of configuration labels, so a label added to that area needs a
		/// line here to change colour with the rest.
		/// </summary>
		public void AlleKonfigLabelsFarbe(Color argColor)
		{
			this.LabelFarbe(this.label11, argColor);
			this.LabelFarbe(this.label22, argColor);
			this.LabelFarbe(this.label20, argColor);
			this.LabelFarbe(this.label12, argColor);
			this.LabelFarbe(this.label13, argColor);
			this.LabelFarbe(this.label17, argColor);
			this.LabelFarbe(this.label14, argColor);
			this.LabelFarbe(this.label135, argColor);
			this.LabelFarbe(this.lbl_ZuordnungTotalisator, argColor);
			this.LabelFarbe(this.lbl_ZuordnungPulsausgang, argColor);
			this.LabelFarbe(this.label43, argColor);
			this.LabelFarbe(this.label44, argColor);
			this.LabelFarbe(this.lbl_Normvolumenstrom, argColor);
			this.LabelFarbe(this.lbl_Normvolumen, argColor);
			this.LabelFarbe(this.lbl_Massenstrom, argColor);
			this.LabelFarbe(this.lbl_Masse, argColor);
			this.LabelFarbe(this.lbl_Betriebsvolumenstrom, argColor);
			this.LabelFarbe(this.lbl_Betriebsvolumen, argColor);
			this.LabelFarbe(this.lbl_Normgeschwindigkeit, argColor);
			this.LabelFarbe(this.lbl_Betriebsgeschwindigkeit, argColor);
			this.LabelFarbe(this.lbl_Temperatur, argColor);
			this.LabelFarbe(this.lbl_Druck, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang1_Zuordnung, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang1_Logik, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang1_Schaltpunkt, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang1_Hysterese, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang2_Zuordnung, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang2_Logik, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang2_Schaltpunkt, argColor);
			this.LabelFarbe(this.lbl_Schaltausgang2_Hysterese, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Stroemung_Zuordnung, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Stroemung_Modus, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Stroemung_Fehlermeldung, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Stroemung_Anfangswert, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Stroemung_Endwert, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Temperatur_Zuordnung, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Temperatur_Modus, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Temperatur_Fehlermeldung, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Temperatur_Anfangswert, argColor);
			this.LabelFarbe(this.lbl_AnaOut_Temperatur_Endwert, argColor);
			this.LabelFarbe(this.label38, argColor);
			this.LabelFarbe(this.label37, argColor);
			this.LabelFarbe(this.label40, argColor);
			this.LabelFarbe(this.label39, argColor);
			this.LabelFarbe(this.label41, argColor);
			this.LabelFarbe(this.label42, argColor);
			this.LabelFarbe(this.label131, argColor);
			this.LabelFarbe(this.label51, argColor);
		}
	}
}
