/*
 * Modal dialog returning a trimmed symbol and expiry string through two read-only properties.
 */
using System;
using System.Windows.Forms;

namespace DorvoLor.Lib
{
    /// <summary>
    /// Asks for the generic symbol and expiry date of a market that is not in the list. Symbol and
    /// ExpDate stay null when the dialog is cancelled.
    /// </summary>
    public class InstrumentLookUp : Form
    {
        public InstrumentLookUp()
        {
            InitializeComponent();
        }

        public string Symbol { get; private set; }

        public string ExpDate { get; private set; }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            // Both values are trimmed, so blank fields yield empty strings rather than null, and
            // null means only a cancel. The expiry text is passed on as typed. Setting
            // DialogResult closes the dialog.
            Symbol = textBoxSymbol.Text.Trim();
            ExpDate = textBoxExpiry.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelSymbol = new System.Windows.Forms.Label();
            this.textBoxSymbol = new System.Windows.Forms.TextBox();
            this.labelExpiry = new System.Windows.Forms.Label();
            this.textBoxExpiry = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSymbol
            // 
            this.labelSymbol.AutoSize = true;
            this.labelSymbol.Location = new System.Drawing.Point(12, 15);
            this.labelSymbol.Name = "labelSymbol";
            this.labelSymbol.Text = "Symbol";
            // 
            // textBoxSymbol
            // 
            this.textBoxSymbol.Location = new System.Drawing.Point(110, 12);
            this.textBoxSymbol.Name = "textBoxSymbol";
            this.textBoxSymbol.Size = new System.Drawing.Size(160, 20);
            this.textBoxSymbol.TabIndex = 0;
            // 
            // labelExpiry
            // 
            this.labelExpiry.AutoSize = true;
            this.labelExpiry.Location = new System.Drawing.Point(12, 41);
            this.labelExpiry.Name = "labelExpiry";
            this.labelExpiry.Text = "Expiry (yyyyMM)";
            // 
            // textBoxExpiry
            // 
            this.textBoxExpiry.Location = new System.Drawing.Point(110, 38);
            this.textBoxExpiry.Name = "textBoxExpiry";
            this.textBoxExpiry.Size = new System.Drawing.Size(160, 20);
            this.textBoxExpiry.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(114, 70);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(195, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // InstrumentLookUp
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.labelSymbol);
            this.Controls.Add(this.textBoxSymbol);
            this.Controls.Add(this.labelExpiry);
            this.Controls.Add(this.textBoxExpiry);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstrumentLookUp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Instrument";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSymbol;
        private System.Windows.Forms.TextBox textBoxSymbol;
        private System.Windows.Forms.Label labelExpiry;
        private System.Windows.Forms.TextBox textBoxExpiry;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
