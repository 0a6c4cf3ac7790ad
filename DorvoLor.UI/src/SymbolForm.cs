/*
 * Form for entering one instrument's details and acting on them. Find forwards the platform
 * symbol, expiry code, type and exchange to the connection. Add turns every field into a Future,
 * hands it to InstrumentLoader and, when a ConnectionSetting is stored, replaces the
 * InstrumentManager's instruments with the reloaded set. Both handlers log any exception instead
 * of showing it, so bad input shows only in the log. The field layout is built by AddRow, so rows
 * appear in the order of its calls.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using AdapterJalvoZo;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Lib
{
    /// <summary>
    /// The Symbol Utility. Find looks the instrument up on the platform through the adapter, which
    /// subscribes to its prices and logs whether it was found; Add writes it to the instrument file
    /// through InstrumentLoader and reloads the instruments the market list shows. The connection
    /// is null until the platform has started; Find is then disabled.
    /// </summary>
    public class SymbolForm : Form
    {
        private readonly JalvoZoConnection _connection;
        private readonly ILogger _logger;

        public SymbolForm(JalvoZoConnection connection)
        {
            InitializeComponent();
            _logger = ObjectFactory.GetInstance<ILogger>();
            _connection = connection;
            // The connection is readonly, so a form built before the platform started keeps Find
            // disabled for its whole life. This also keeps ButtonFindClick from using a null
            // connection.
            buttonFind.Enabled = _connection != null;
        }

        private void ButtonFindClick(object sender, EventArgs e)
        {
            try
            {
                // Only the platform symbol is sent, not the generic symbol. The combo is a
                // DropDownList, so its text is always one of the listed types.
                _connection.SendRequestToJalvoZo(textBoxSymbol.Text.Trim(), textBoxExpiryCode.Text.Trim(), comboBoxType.Text, textBoxExchange.Text.Trim());
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void ButtonAddClick(object sender, EventArgs e)
        {
            try
            {
                // The code is read once so that ExpiryCode and the ExpiryDate derived from it
                // always agree. The generic symbol is upper-cased ("es" becomes "ES"). Increment
                // and Multiplier are parsed with the invariant culture, so "0.25" works, while an
                // empty or non-numeric field throws. That exception is caught below, so nothing is
                // saved or reloaded.
                var expiryCode = textBoxExpiryCode.Text.Trim();
                var future = new Future
                {
                    GenericSymbol = textBoxGenericSymbol.Text.Trim().ToUpper(),
                    Symbol = textBoxSymbol.Text.Trim(),
                    Name = textBoxName.Text.Trim(),
                    Class = comboBoxType.Text,
                    Exchange = textBoxExchange.Text.Trim(),
                    ExpiryCode = expiryCode,
                    // The adapter keys price updates by the date it derives from the expiry code.
                    ExpiryDate = Utils.GetDateFromExpiryCode(expiryCode),
                    Increment = decimal.Parse(textBoxIncrement.Text, CultureInfo.InvariantCulture),
                    Multiplier = decimal.Parse(textBoxMultiplier.Text, CultureInfo.InvariantCulture),
                    Digits = textBoxDigits.Text.ToInt(),
                    RthOpen = textBoxOpen.Text.Trim(),
                    RthClose = textBoxClose.Text.Trim()
                };

                var loader = new InstrumentLoader(future);
                // Without a stored ConnectionSetting nothing is reloaded, but the saved note below
                // is logged either way. The same Mapping is passed as both loader arguments.
                var conn = ObjectFactory.GetInstance<SettingsBag>().GetObject(SettingsKeys.Connection) as ConnectionSetting;
                if (conn != null)
                {
                    ObjectFactory.GetInstance<InstrumentManager>().SetInstruments(loader.GetInstruments(conn.Mapping, conn.Mapping));
                }
                _logger.AddLog(LogEntryType.Note, string.Format("Symbol Utility: {0} {1} saved.", future.GenericSymbol, future.ExpiryDate));
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The panel is 300 pixels tall and docked at the top, so the buttons are placed at y 310,
        /// just below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxGenericSymbol = new System.Windows.Forms.TextBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxSymbol = new System.Windows.Forms.TextBox();
            this.textBoxExchange = new System.Windows.Forms.TextBox();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.textBoxExpiryCode = new System.Windows.Forms.TextBox();
            this.textBoxIncrement = new System.Windows.Forms.TextBox();
            this.textBoxMultiplier = new System.Windows.Forms.TextBox();
            this.textBoxDigits = new System.Windows.Forms.TextBox();
            this.textBoxOpen = new System.Windows.Forms.TextBox();
            this.textBoxClose = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel: one row per field, its label on the left
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Size = new System.Drawing.Size(320, 300);
            this.AddRow("Generic symbol", this.textBoxGenericSymbol);
            this.AddRow("Name", this.textBoxName);
            this.AddRow("Platform symbol", this.textBoxSymbol);
            this.AddRow("Exchange", this.textBoxExchange);
            this.AddRow("Type", this.comboBoxType);
            this.AddRow("Expiry code", this.textBoxExpiryCode);
            this.AddRow("Increment", this.textBoxIncrement);
            this.AddRow("Multiplier", this.textBoxMultiplier);
            this.AddRow("Digits", this.textBoxDigits);
            this.AddRow("Open", this.textBoxOpen);
            this.AddRow("Close", this.textBoxClose);
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] {
                "FUTURE", "STOCK", "SPREAD", "BOND", "ENERGY", "FOREX", "INDEX", "NDF", "OPTION", "SWAP", "WARRANT"});
            this.comboBoxType.SelectedIndex = 0;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(12, 310);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(90, 28);
            this.buttonFind.Text = "Find";
            this.buttonFind.Click += new System.EventHandler(this.ButtonFindClick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(115, 310);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(90, 28);
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAddClick);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(218, 310);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 28);
            this.buttonClose.Text = "Close";
            // 
            // SymbolForm
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(320, 350);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SymbolForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Symbol Utility";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private void AddRow(string caption, Control field)
        {
            // Each call puts the caption in column 0 and the field in column 1 of row RowCount,
            // then increments RowCount. Starting from 0, the first call ("Generic symbol") fills
            // row 0 and the eleventh ("Close") fills row 10. The label is anchored left and the
            // field fills its cell.
            field.Dock = DockStyle.Fill;
            tableLayoutPanel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, tableLayoutPanel.RowCount);
            tableLayoutPanel.Controls.Add(field, 1, tableLayoutPanel.RowCount);
            tableLayoutPanel.RowCount++;
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.TextBox textBoxGenericSymbol;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxSymbol;
        private System.Windows.Forms.TextBox textBoxExchange;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.TextBox textBoxExpiryCode;
        private System.Windows.Forms.TextBox textBoxIncrement;
        private System.Windows.Forms.TextBox textBoxMultiplier;
        private System.Windows.Forms.TextBox textBoxDigits;
        private System.Windows.Forms.TextBox textBoxOpen;
        private System.Windows.Forms.TextBox textBoxClose;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonClose;
    }
}
