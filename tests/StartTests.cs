/*
 * Exercises the main form's startup and connection logic through App, with or without a
 * SensorStandIn process answering on SensorStandIn.Port. The order of the using blocks decides
 * what the form finds when it is built. When SensorStandIn is created before App, the device
 * answers at startup. When App comes first, startup fails and later button clicks must find the
 * device. Assertions read captions and labels directly, so they fix the German and English texts
 * and the firmware threshold of 230216.
 */
using System.Linq;
using Xunit;

namespace ProjektXPCSoftware.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ConnectsToTheSensorAndShowsPortVariantAndFirmware()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                // With no language chosen, the tab captions are the German ones.
                Assert.Equal(new[] { "Information", "Konfiguration", "Betrieb", "Betrieb - Visualisierung" },
                    new[] { app.Form.tabPage1.Text, app.Form.tabPage2.Text, app.Form.tabPage3.Text, app.Form.tabPage4.Text });
                // label45 shows the port on which the startup scan found an answering device.
                Assert.Equal(SensorStandIn.Port, app.Form.label45.Text);
                Assert.Equal("FVone-NP-CA...11/12...", app.Form.label59.Text);
                Assert.Equal("230216", app.Form.label61.Text);
                Assert.True(app.Form.pb_green.Visible);
                Assert.False(app.Form.pb_red.Visible);
                // A successful connect leaves app.Messages empty.
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void Start_WithoutDevice_ShowsNotConnected()
        {
            // No SensorStandIn is running here, so no port answers during startup.
            using (var app = new App())
            {
                Assert.Equal("nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen", app.Form.label45.Text);
                Assert.Equal("Gerät nicht verbunden", app.Form.lbl_KeineVerbindung.Text);
                // "---" is what label61 holds when no firmware value could be read.
                Assert.Equal("---", app.Form.label61.Text);
                Assert.True(app.Form.pb_red.Visible);
            }
        }
    
        [Fact]
        public void Reconnect_AndManualPortChoice_FollowTheSensor()
        {
            using (var app = new App())
            {
                // App is built before SensorStandIn starts, so the startup attempt fails and
                // VerbindungOK begins at 0.
                Assert.Equal(0, app.Form.VerbindungOK);
                using (new SensorStandIn())
                {
                    app.Click(app.Form.btn_VerbindungAktualisieren);
                    Assert.Equal(1, app.Form.VerbindungOK);
                    Assert.Equal(SensorStandIn.Port, app.Form.label45.Text);
                    // Clearing label61 makes the next assertion prove that choosing a port in
                    // comboBox28 reads the firmware again, not that the old text survived.
                    app.Form.label61.Text = "";
                    app.Choose(app.Form.comboBox28, SensorStandIn.Port);
                    Assert.Equal(SensorStandIn.Port, app.Form.label45.Text);
                    Assert.Equal("230216", app.Form.label61.Text);
                    // Opening the port while it is open fails, and the port can still be closed.
                    app.Form.COMPortOpen(SensorStandIn.Port);
                    app.Form.COMPortClose();
                    Assert.False(app.Field<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                }
                // Leaving the inner using killed the process, so this refresh finds no device and
                // falls back to the not-connected state.
                app.Click(app.Form.btn_VerbindungAktualisieren);
                Assert.Equal(0, app.Form.VerbindungOK);
                Assert.Equal("nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen", app.Form.label45.Text);
                Assert.True(app.Form.pb_red.Visible);
            }
        }

        [Fact]
        public void FirmwareOlderThan230216_IsRefused()
        {
            // 230215 is one below the lowest firmware that startup accepts.
            using (new SensorStandIn("--firmware", "230215"))
            using (var app = new App())
            {
                Assert.Contains(app.Messages, m => m.StartsWith("Verbindungsfehler: Die PC-Software passt nicht zur Firmware"));
                Assert.Equal(0, app.Form.VerbindungOK);
                Assert.True(app.Form.pb_red.Visible);
            }
        }

        [Fact]
        public void RefreshButtons_ReadVariantAndFirmwareAgain()
        {
            using (var app = new App())
            {
                // The process runs only for this one click and is killed right after it, while
                // label61 keeps the value read.
                using (new SensorStandIn())
                    app.Click(app.Form.btn_VerbindungAktualisieren);
                Assert.Equal("230216", app.Form.label61.Text);
                // Another device on the same port: the next query finds it through a rescan.
                using (new SensorStandIn("--variante", "5", "--typkonstante", "1", "--firmware", "240101"))
                {
                    app.Messages.Clear();
                    app.Click(app.Form.btn_GeraetevarianteAktualisieren);
                    // A second click covers the case where the first query drops the connection
                    // and sets VerbindungOK to 0 instead of reaching the new process.
                    if (app.Form.VerbindungOK == 0) app.Click(app.Form.btn_GeraetevarianteAktualisieren);
                    Assert.Equal("FVone-EX-NP-CA...01/02...", app.Form.label59.Text);
                    // The reconnect through the variant button leaves tmr_Betrieb running.
                    Assert.True(app.Form.tmr_Betrieb.Enabled);
                    app.Click(app.Form.btn_FirmwareversionAktualisieren);
                    Assert.Equal("240101", app.Form.label61.Text);
                    // GeraetevarianteVerbunden follows the --variante option passed to the new
                    // process.
                    Assert.Equal(5, app.Form.GeraetevarianteVerbunden);
                }
            }
        }

        [Fact]
        public void LanguageSwitch_ChangesCaptionsBothWays()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Click(app.Form.btn_SpracheEnglisch);
                Assert.Equal("Configuration", app.Form.tabPage2.Text);
                // The leading spaces are part of the expected English captions.
                Assert.Equal(" Configuration - Measurement", app.Form.label46.Text);
                Assert.Equal(" Load", app.Form.btn_Laden.Text);
                Assert.Equal("Switching output 1", app.Form.grp_Schaltausgang1.Text);
                Assert.Equal(" Refresh", app.Form.btn_VerbindungAktualisieren.Text);
                app.Click(app.Form.btn_SpracheDeutsch);
                Assert.Equal("Konfiguration", app.Form.tabPage2.Text);
                Assert.Equal(" Laden", app.Form.btn_Laden.Text);
                Assert.Equal("Schaltausgang 1", app.Form.grp_Schaltausgang1.Text);
            }
        }

        [Fact]
        public void Probe_AcceptsOnlyAPortThatAnswersWithAValidFrame()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                // Nothing serves /dev/ttyS0, so ConnectComPort returns 0 there and 1 only for the
                // port the process answers on.
                Assert.Equal(0, app.Form.ConnectComPort("/dev/ttyS0"));
                Assert.Equal(1, app.Form.ConnectComPort(SensorStandIn.Port));
            }
        }
    }
}
