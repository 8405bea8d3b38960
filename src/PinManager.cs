/*
 * A dialog that lets the user check, set or remove the PIN that protects the configuration of a
 * connected sensor. All sensor access and all shared state (codes, language, connection flag,
 * cyclic-reading switches) live in the parent Form1, and every handler reads and writes that state
 * through the parent. InitPinManager must run before the dialog is shown: it clears both inputs
 * and turns on either the "current PIN" row or the "new PIN" row. A correct check unlocks setting
 * and removal. Setting pauses cyclic reading, checks the connection, writes through
 * SetzenSperrcode and restarts reading, while removal writes the unprotected code directly. A
 * SprachePCSoftware of 0 selects English text, and any other value selects German.
 */
namespace ProjektXPCSoftware
{
    using System;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class PinManager : Form
    {
        /// <summary>
        /// Owning main window, assigned after InitializeComponent; every handler goes through it,
        /// so the dialog cannot work without a parent.
        /// </summary>
        protected Form1 parent;
        private IContainer components = null;
        public Button btn_PinAbfragePruefen;
        public Button btn_PinManagerPruefen;
        public Button btn_PinManagerSchutzAufheben;
        public Button btn_PinManagerSetzen;
        public GroupBox groupBox1;
        public GroupBox groupBox2;
        private Label label140;
        private Label label141;
        public Label label142;
        public Label label143;
        public Label label144;
        public Label label145;
        private PictureBox pictureBox4;
        private TextBox textBox17;
        private TextBox textBox18;
        /// <summary>
        /// Public with MaxLength 4 and read nowhere in this class; the top group's button hands
        /// control to the parent instead.
        /// </summary>
        public TextBox textBox19;

        public PinManager(Form1 argParent)
        {
            this.InitializeComponent();
            this.parent = argParent;
        }

        private void btn_PinAbfragePruefen_Click(object sender, EventArgs e)
        {
            // The top "PIN Abfrage" group does no work of its own; checking is left entirely to
            // Form1.CheckPin.
            this.parent.CheckPin();
        }

        private void btn_PinManagerPruefen_Click(object sender, EventArgs e)
        {
            // Set to 1 when the text cannot be parsed; in that case the match test below fails
            // even if the stored values happen to be equal.
            ushort ungueltig = 0;
            // If parsing fails, the parent keeps its previous value. The ungueltig flag stops that
            // stale value from counting as a match.
            try
            {
                // Convert.ToUInt32 throws FormatException for empty or non-numeric text and
                // OverflowException for negative text such as "-1".
                this.parent.EingabeSperrcodePruefung = Convert.ToUInt32(this.textBox17.Text);
            }
            catch (FormatException)
            {
                ungueltig = 1;
            }
            catch (OverflowException)
            {
                ungueltig = 1;
            }
            // Example: text "1234" with abgefragterSperrcode 1234 enables the new-PIN row and the
            // remove button; text "abc" shows the invalid message whatever the stored values are.
            if ((this.parent.EingabeSperrcodePruefung == this.parent.abgefragterSperrcode) && (ungueltig == 0))
            {
                this.label143.Enabled = true;
                this.textBox18.Enabled = true;
                this.btn_PinManagerSetzen.Enabled = true;
                this.label144.Enabled = true;
                this.btn_PinManagerSchutzAufheben.Enabled = true;
            }
            else
            {
                // The two language tests are complementary, so exactly one message box appears.
                if (this.parent.SprachePCSoftware != 0)
                {
                    MessageBox.Show("Die eingegebene PIN ist ungültig.", "PIN ungültig", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (this.parent.SprachePCSoftware == 0)
                {
                    MessageBox.Show("The entered PIN is not valid.", "PIN not valid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Removing protection writes 10055. InitPinManager treats this same value as "no PIN set".
        /// </summary>
        private void btn_PinManagerSchutzAufheben_Click(object sender, EventArgs e)
        {
            // The code is written straight away, with no connection check and no pause of cyclic
            // reading as in the set handler.
            this.parent.eingegebenerSperrcode = 10055;
            this.parent.SetzenSperrcode();
            // Switches to the same layout InitPinManager uses for an unprotected sensor, so a new
            // PIN can be entered at once.
            this.label142.Enabled = false;
            this.textBox17.Enabled = false;
            this.btn_PinManagerPruefen.Enabled = false;
            this.label143.Enabled = true;
            this.textBox18.Enabled = true;
            this.btn_PinManagerSetzen.Enabled = true;
            this.label144.Enabled = false;
            this.btn_PinManagerSchutzAufheben.Enabled = false;
            if (this.parent.SprachePCSoftware != 0)
            {
                this.label141.Text = "aktuell nicht durch eine PIN geschützt";
            }
            if (this.parent.SprachePCSoftware == 0)
            {
                this.label140.Text = "The configuration of the connected sensor is not";
            }
        }

        private void btn_PinManagerSetzen_Click(object sender, EventArgs e)
        {
            ushort ungueltig = 0;
            try
            {
                // On a parse failure eingegebenerSperrcode keeps its previous value; the flag
                // ensures that value is never written.
                this.parent.eingegebenerSperrcode = Convert.ToUInt32(this.textBox18.Text);
            }
            catch (FormatException)
            {
                ungueltig = 1;
            }
            catch (OverflowException)
            {
                ungueltig = 1;
            }
			// Cyclic reading is paused before talking to the sensor. ExportVariable is saved so it
			// can be restored after the write, or after a refused PIN.
			Thread.Sleep(200);
            // The order matters: the current value must be saved before it is zeroed, otherwise
            // the restores at the end of both branches would bring back 0.
            this.parent.ExportVariableStatus = this.parent.ExportVariable;
            this.parent.ExportVariable = 0;
            this.parent.tmr_Betrieb.Enabled = false;
            // 9999 is the upper bound named in the error message.
            if (this.parent.eingegebenerSperrcode > 9999)
            {
                ungueltig = 1;
            }
            // Refreshes VerbindungOK, which decides both the write and whether reading restarts.
            this.parent.Verbindungscheck();
            if ((this.parent.VerbindungOK == 1) && (ungueltig == 0))
            {
                // Success path: show the connected indicator, write the code, resume reading and
                // restore ExportVariable.
                this.parent.pb_green.Visible = true;
                this.parent.btn_PinManager.Enabled = true;
                this.parent.pb_red.Visible = false;
                this.parent.SetzenSperrcode();
                this.parent.AuslesenStarten();
                this.parent.ExportVariable = this.parent.ExportVariableStatus;
                // Once a PIN is set, the check row is locked and removal without a PIN is offered,
                // as the following message explains.
                this.label142.Enabled = false;
                this.textBox17.Enabled = false;
                this.btn_PinManagerPruefen.Enabled = false;
                this.label144.Enabled = true;
                this.btn_PinManagerSchutzAufheben.Enabled = true;
                if (this.parent.SprachePCSoftware != 0)
                {
                    this.label141.Text = "aktuell durch eine PIN geschützt";
                }
                if (this.parent.SprachePCSoftware == 0)
                {
                    this.label140.Text = "The configuration of the connected sensor is";
                }
                if (this.parent.SprachePCSoftware != 0)
                {
                    MessageBox.Show("Die Konfiguration des angeschlossenen Sensors ist zukünftig durch die eingegebene PIN geschützt. Bitte bewahren Sie die PIN sorgfältig auf. Sie haben jetzt die Möglichkeit durch einen Klick auf 'Schutz aufheben' den Schutz der Konfiguration ohne PIN Eingabe wieder aufzuheben. Zukünftig benötigen Sie hierzu die korrekte PIN.", "PIN Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (this.parent.SprachePCSoftware == 0)
                {
                    MessageBox.Show("The configuration of the connected sensor is protected by the entered PIN in future. Please store the PIN carefully. You now have the possibility to remove the protection of the configuration without entering a PIN by clicking on 'remove'. In the future you will need the correct PIN.", "PIN information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Reading restarts only on a working connection; Verbindungscheck has already
                // reported a lost one.
                if (this.parent.VerbindungOK == 1)
                {
                    this.parent.AuslesenStarten();
                }
                // ExportVariable is restored in both branches, so a refused PIN leaves it as it
                // was before the click.
                this.parent.ExportVariable = this.parent.ExportVariableStatus;
                if (this.parent.SprachePCSoftware != 0)
                {
                    MessageBox.Show("PIN ungültig. Es sind nur Zahlen zwischen 0 und 9999 zulässig.", "PIN ungültig", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (this.parent.SprachePCSoftware == 0)
                {
                    MessageBox.Show("PIN not valid. Only numbers between 0 and 9999 are allowed.", "PIN not valid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Builds the controls. At start the new-PIN row and the set and remove buttons are
        /// disabled, and only the three buttons have click handlers wired.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PinManager));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_PinAbfragePruefen = new System.Windows.Forms.Button();
            this.label145 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_PinManagerSchutzAufheben = new System.Windows.Forms.Button();
            this.label144 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btn_PinManagerSetzen = new System.Windows.Forms.Button();
            this.btn_PinManagerPruefen = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox4).BeginInit();
            base.SuspendLayout();
            this.groupBox2.Controls.Add(this.btn_PinAbfragePruefen);
            this.groupBox2.Controls.Add(this.label145);
            this.groupBox2.Controls.Add(this.textBox19);
            this.groupBox2.Location = new System.Drawing.Point(60, 0x16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0x150, 0x2f);
            this.groupBox2.TabIndex = 0x72;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PIN Abfrage";
            this.btn_PinAbfragePruefen.BackColor = System.Drawing.Color.Transparent;
            this.btn_PinAbfragePruefen.FlatAppearance.BorderSize = 0;
            this.btn_PinAbfragePruefen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PinAbfragePruefen.Image = (Image) resources.GetObject("btn_PinAbfragePruefen.Image");
            this.btn_PinAbfragePruefen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PinAbfragePruefen.Location = new System.Drawing.Point(0xc5, 12);
            this.btn_PinAbfragePruefen.Name = "btn_PinAbfragePruefen";
            this.btn_PinAbfragePruefen.Size = new System.Drawing.Size(0x7b, 0x1d);
            this.btn_PinAbfragePruefen.TabIndex = 0x7b;
            this.btn_PinAbfragePruefen.Text = " prüfen";
            this.btn_PinAbfragePruefen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_PinAbfragePruefen.UseVisualStyleBackColor = false;
            this.btn_PinAbfragePruefen.Click += new System.EventHandler(this.btn_PinAbfragePruefen_Click);
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(0x10, 20);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(0x60, 13);
            this.label145.TabIndex = 0x7a;
            this.label145.Text = "Bitte PIN eingeben";
            this.textBox19.BackColor = System.Drawing.SystemColors.Window;
            this.textBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox19.Location = new System.Drawing.Point(0x88, 0x10);
            this.textBox19.MaxLength = 4;
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(0x32, 20);
            this.textBox19.TabIndex = 120;
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.btn_PinManagerSchutzAufheben);
            this.groupBox1.Controls.Add(this.label144);
            this.groupBox1.Controls.Add(this.textBox18);
            this.groupBox1.Controls.Add(this.label143);
            this.groupBox1.Controls.Add(this.label142);
            this.groupBox1.Controls.Add(this.label140);
            this.groupBox1.Controls.Add(this.label141);
            this.groupBox1.Controls.Add(this.textBox17);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.btn_PinManagerSetzen);
            this.groupBox1.Controls.Add(this.btn_PinManagerPruefen);
            this.groupBox1.Location = new System.Drawing.Point(60, 0x44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x151, 0xa8);
            this.groupBox1.TabIndex = 0x71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PIN Manager";
            this.btn_PinManagerSchutzAufheben.BackColor = System.Drawing.Color.Transparent;
            this.btn_PinManagerSchutzAufheben.Enabled = false;
            this.btn_PinManagerSchutzAufheben.FlatAppearance.BorderSize = 0;
            this.btn_PinManagerSchutzAufheben.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PinManagerSchutzAufheben.Image = (Image) resources.GetObject("btn_PinManagerSchutzAufheben.Image");
            this.btn_PinManagerSchutzAufheben.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PinManagerSchutzAufheben.Location = new System.Drawing.Point(0xc5, 0x7d);
            this.btn_PinManagerSchutzAufheben.Name = "btn_PinManagerSchutzAufheben";
            this.btn_PinManagerSchutzAufheben.Size = new System.Drawing.Size(0x7b, 0x1d);
            this.btn_PinManagerSchutzAufheben.TabIndex = 0x7d;
            this.btn_PinManagerSchutzAufheben.Text = " Schutz aufheben";
            this.btn_PinManagerSchutzAufheben.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_PinManagerSchutzAufheben.UseVisualStyleBackColor = false;
            this.btn_PinManagerSchutzAufheben.Click += new System.EventHandler(this.btn_PinManagerSchutzAufheben_Click);
            this.label144.AutoSize = true;
            this.label144.Enabled = false;
            this.label144.Location = new System.Drawing.Point(0x10, 0x85);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(0x8b, 13);
            this.label144.TabIndex = 0x7c;
            this.label144.Text = "Schutz durch PIN aufheben";
            this.textBox18.BackColor = System.Drawing.SystemColors.Window;
            this.textBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox18.Enabled = false;
            this.textBox18.Location = new System.Drawing.Point(0x88, 0x62);
            this.textBox18.MaxLength = 5;
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(0x32, 20);
            this.textBox18.TabIndex = 0x7b;
            this.label143.AutoSize = true;
            this.label143.Enabled = false;
            this.label143.Location = new System.Drawing.Point(0x10, 100);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(100, 13);
            this.label143.TabIndex = 0x7a;
            this.label143.Text = "Neue PIN festlegen";
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(0x10, 0x43);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(0x71, 13);
            this.label142.TabIndex = 0x79;
            this.label142.Text = "Aktuelle PIN eingeben";
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(0x36, 0x15);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(0xf8, 13);
            this.label140.TabIndex = 0x74;
            this.label140.Text = "Die Konfiguration des angeschlossenen Sensors ist";
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(0x36, 0x26);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(0xa1, 13);
            this.label141.TabIndex = 0x75;
            this.label141.Text = "aktuell durch eine PIN geschützt";
            this.textBox17.BackColor = System.Drawing.SystemColors.Window;
            this.textBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox17.Location = new System.Drawing.Point(0x88, 0x41);
            this.textBox17.MaxLength = 5;
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(0x32, 20);
            this.textBox17.TabIndex = 0x77;
            this.pictureBox4.Image = (Image) resources.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new System.Drawing.Point(0x13, 0x18);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(0x19, 0x19);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0x76;
            this.pictureBox4.TabStop = false;
            this.btn_PinManagerSetzen.BackColor = System.Drawing.Color.Transparent;
            this.btn_PinManagerSetzen.Enabled = false;
            this.btn_PinManagerSetzen.FlatAppearance.BorderSize = 0;
            this.btn_PinManagerSetzen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PinManagerSetzen.Image = (Image) resources.GetObject("btn_PinManagerSetzen.Image");
            this.btn_PinManagerSetzen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PinManagerSetzen.Location = new System.Drawing.Point(0xc5, 0x5c);
            this.btn_PinManagerSetzen.Name = "btn_PinManagerSetzen";
            this.btn_PinManagerSetzen.Size = new System.Drawing.Size(0x7b, 0x1d);
            this.btn_PinManagerSetzen.TabIndex = 0x73;
            this.btn_PinManagerSetzen.Text = " setzen";
            this.btn_PinManagerSetzen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_PinManagerSetzen.UseVisualStyleBackColor = false;
            this.btn_PinManagerSetzen.Click += new System.EventHandler(this.btn_PinManagerSetzen_Click);
            this.btn_PinManagerPruefen.BackColor = System.Drawing.Color.Transparent;
            this.btn_PinManagerPruefen.FlatAppearance.BorderSize = 0;
            this.btn_PinManagerPruefen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PinManagerPruefen.Image = (Image) resources.GetObject("btn_PinManagerPruefen.Image");
            this.btn_PinManagerPruefen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PinManagerPruefen.Location = new System.Drawing.Point(0xc5, 0x3b);
            this.btn_PinManagerPruefen.Name = "btn_PinManagerPruefen";
            this.btn_PinManagerPruefen.Size = new System.Drawing.Size(0x7b, 0x1d);
            this.btn_PinManagerPruefen.TabIndex = 0x72;
            this.btn_PinManagerPruefen.Text = " prüfen";
            this.btn_PinManagerPruefen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_PinManagerPruefen.UseVisualStyleBackColor = false;
            this.btn_PinManagerPruefen.Click += new System.EventHandler(this.btn_PinManagerPruefen_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            base.ClientSize = new System.Drawing.Size(0x1c5, 310);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.Name = "PinManager";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PinManager";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.pictureBox4).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Call this before showing the dialog. It clears both inputs and picks the layout from the
        /// code last read from the sensor. 10055 means unprotected, so only setting is offered.
        /// Any other code first requires the current PIN.
        /// </summary>
        public void InitPinManager()
        {
            // Clearing prevents an entry from an earlier opening from reaching the check or set
            // handlers.
            this.textBox17.Text = "";
            this.textBox18.Text = "";
            if (this.parent.abgefragterSperrcode == 10055)
            {
                this.label142.Enabled = false;
                this.textBox17.Enabled = false;
                this.btn_PinManagerPruefen.Enabled = false;
                this.label143.Enabled = true;
                this.textBox18.Enabled = true;
                this.btn_PinManagerSetzen.Enabled = true;
                this.label144.Enabled = false;
                this.btn_PinManagerSchutzAufheben.Enabled = false;
                if (this.parent.SprachePCSoftware != 0)
                {
                    this.label140.Text = "Die Konfiguration des angeschlossenen Sensors ist";
                    this.label141.Text = "aktuell nicht durch eine PIN geschützt";
                }
                if (this.parent.SprachePCSoftware == 0)
                {
                    this.label140.Text = "The configuration of the connected sensor is not";
                    this.label141.Text = "protected by a PIN at the moment";
                }
            }
            else
            {
                // Protected case: only the current-PIN row is usable, and setting or removal stays
                // locked until btn_PinManagerPruefen_Click finds a match.
                this.label142.Enabled = true;
                this.textBox17.Enabled = true;
                this.btn_PinManagerPruefen.Enabled = true;
                this.label143.Enabled = false;
                this.textBox18.Enabled = false;
                this.btn_PinManagerSetzen.Enabled = false;
                this.label144.Enabled = false;
                this.btn_PinManagerSchutzAufheben.Enabled = false;
                if (this.parent.SprachePCSoftware != 0)
                {
                    this.label140.Text = "Die Konfiguration des angeschlossenen Sensors ist";
                    this.label141.Text = "aktuell durch eine PIN geschützt";
                }
                if (this.parent.SprachePCSoftware == 0)
                {
                    this.label140.Text = "The configuration of the connected sensor is";
                    this.label141.Text = "protected by a PIN at the moment";
                }
            }
        }

        /// <summary>
        /// The finally ensures that base disposal runs even if disposing the components throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit Dispose call;
            // finalizer-driven disposal goes straight to the base class.
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
