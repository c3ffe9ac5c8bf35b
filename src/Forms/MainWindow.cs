/*
 * Runs the main window of the joystick configuration tool: it chooses a COM port, searches that
 * port for joysticks, connects to one and reads its parameters, and opens the configuration forms.
 * The constructor shapes the layout for the edition in Globals.Version by removing unused buttons
 * and resizing table rows and the window, then subscribes to status, COM port, TIM and joystick
 * change events. Choosing a port, by hand or from COMPortDescriptionsUpdated_Received, runs
 * comPort_Click, which opens the port and calls SearchForJoysticks. That fills the ID dropdown and
 * clicks one entry, so joystickID_ClickAsync activates the joystick and
 * ReadAllJoystickParametersAsync synchronizes it on a worker thread. Because much of this runs off
 * the UI thread, UI writes go through Invoke or InvokeHandler.InvokeIfRequired. Shared state
 * includes a static identify countdown timer, the last error text used to drop repeats, and a flag
 * that mutes joystick events during a search.
 */
using JoystickProgrammer.COM;
using JoystickProgrammer.Controls.Panels;
using JoystickProgrammer.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace JoystickProgrammer.Forms
{
    public sealed partial class MainWindow : RadForm
    {
        #region Static

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Length of the identify countdown shown on the button, in one-second ticks.
        /// </summary>
        private const int _IdentifyModeMaxSeconds = 30;
        /// <summary>
        /// Ticks counted in the current countdown. It is reset to 0 when the identify change
        /// arrives in JoysticksPropertyChanged_Received, and SetIdentifyButtonText advances it.
        /// </summary>
        private static int _identifyModeCurrentSecond = 0;
        /// <summary>
        /// Fires every 1000 ms on a thread-pool thread. AutoReset keeps it repeating until
        /// SetIdentifyButtonText turns it off once the count reaches 30. The field is static, so
        /// all instances share one countdown.
        /// </summary>
        private static readonly System.Timers.Timer IdentifyButtonTimer = new System.Timers.Timer(1000) { AutoReset = true, Enabled = false };
        /// <summary>
        /// While true, the JoystickState setter and JoysticksPropertyChanged_Received return at
        /// once, so property changes raised during SearchForJoysticks do not repaint the status
        /// label or the identify button.
        /// </summary>
        private bool _isJoystickSearchRunning = false;
        /// <summary>
        /// Counts the visible configuration buttons other than the thruster button, which is shown
        /// in every edition and never counted. A readonly field can still be changed inside the
        /// constructor, which is where it is counted. The constructor then uses it as the divisor
        /// for the row percentages.
        /// </summary>
        private readonly int _buttonCount = 0;
        /// <summary>
        /// These four flags are the default button visibility. The edition switch in the
        /// constructor may change them, and CheckButtonSizes reads them again when it measures the
        /// needed height.
        /// </summary>
        private readonly bool _showSystemConfigurationButton = true;
        private readonly bool _showParametersButton = false;
        private readonly bool _showSpecialOptionsButton = true;
        private readonly bool _showDelayAlertSettingsButton = true;
        /// <summary>
        /// Text of the most recent error box. An identical message is dropped until
        /// StartErrorMessageTimeout clears this field 5 s later.
        /// </summary>
        private static string _lastErrorMessage = string.Empty;
        /// <summary>
        /// Set by the identify button and consumed by the JS_IDENTIFY_JS change. Only an identify
        /// request started here therefore begins the countdown.
        /// </summary>
        private static bool _identifyButtonClicked = false;

        #endregion

        #region Thread-safe Properties

        /// <summary>
        /// When called off the UI thread it re-invokes itself through Invoke, which blocks until
        /// the UI thread has run the setter.
        /// </summary>
        public void SetProgressBarVisibility(ElementVisibility value)
        {
            if (InvokeRequired)
                Invoke(new Action<ElementVisibility>(SetProgressBarVisibility), value);
            else
                statusBarProgressBar.Visibility = value;
        }

        /// <summary>
        /// The value is clamped before the thread check, so the re-invoked call already gets a
        /// value in range: 150 becomes 100 and -5 becomes 0.
        /// </summary>
        public void SetProgressBarPercent(int value)
        {
            if (value < 0) value = 0;
            else if (value > 100) value = 100;

            if (InvokeRequired)
                Invoke(new Action<int>(SetProgressBarPercent), value);
            else
                statusBarProgressBar.Value1 = value;
        }

        /// <summary>
        /// Sets the status bar text on the UI thread. Each non-empty text starts its own 5-second
        /// timeout.
        /// </summary>
        private void SetStatusBarTextLabel(string value)
        {
            if (InvokeRequired)
                Invoke(new Action<string>(SetStatusBarTextLabel), value);
            else
            {
                statusBarTextLabel.Text = value;
                statusBarTextLabel.UpdateLayout();

                // Clearing the label with an empty string does not start another timeout. The
                // clearing call made by StartStatusTimeout therefore does not chain.
                if (value != string.Empty)
                    StartStatusTimeout();
            }
        }
        /// <summary>
        /// Clears the status text 5 s after it was set, but only if no newer text replaced it.
        /// Example: "A" is set, then "B" 2 s later; A's timeout finds "B" and leaves it, and B's
        /// timeout clears it 3 s after that.
        /// </summary>
        private async Task StartStatusTimeout()
        {
            // This is read on the UI thread, because the method is only started from the UI branch
            // of SetStatusBarTextLabel.
            string currentLabel = statusBarTextLabel.Text;

            await Task.Delay(5000);

            if (statusBarTextLabel.Text == currentLabel)
                SetStatusBarTextLabel(string.Empty);
        }

        /// <summary>
        /// Write-only property that repaints the TIM status label for a device state. Connected
        /// shows the manufacturer and the EOCM_SW_REV value with two decimals, for example 2.5
        /// shown as "v2.50", in bold green with the success icon.
        /// </summary>
        private DeviceState TIMState
        {
            set
            {
                InvokeHandler.InvokeIfRequired(labelTIMStatus, (o) =>
                {
                    switch (value)
                    {
                        case DeviceState.Connected:
                            o.Enabled = true;
                            o.Text = string.Format("{0} TIM v{1:#0.00}", Globals.TIM.Manufacturer, Globals.TIM.EOCM_SW_REV.Value);
                            o.Image = Resources.success;
                            o.Font = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Point, 0);
                            o.ForeColor = Color.DarkGreen;
                            break;
                        // Disconnected and Error look the same: a disabled, empty label with no
                        // icon in regular black text.
                        case DeviceState.Disconnected:
                        case DeviceState.Error:
                            o.Enabled = false;
                            o.Text = string.Empty;
                            o.Image = null;
                            o.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
                            o.ForeColor = Color.Black;
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Write-only property that turns a joystick device state into the joystick status label.
        /// It does nothing while a search is running, so the search's own "Searching" and
        /// "Available IDs" texts are not overwritten.
        /// </summary>
        private DeviceState JoystickState
        {
            set
            {
                if (_isJoystickSearchRunning)
                    return;

                switch (value)
                {
                    case DeviceState.Connected:
                        // Manufacturers not listed below get no prefix, so the text starts with
                        // "Joystick v".
                        string statusText = string.Empty;
                        switch (Globals.Joystick.Manufacturer)
                        {
                            case Manufacturer.Lordazo:
                            case Manufacturer.Torlalor:
                                // Only these two manufacturers are prefixed. Example: "Lordazo
                                // Joystick v1.20, ID #3". The {0:#0.00} format always shows two
                                // decimals, so 1.2 becomes "1.20".
                                statusText = string.Format("{0} ", Globals.Joystick.Manufacturer);
                                break;
                        }

                        statusText += string.Format("Joystick v{0:#0.00}, ID #{1}", Globals.Joystick.SW_REV.Value, Globals.Joystick.ID);
                        SetJoystickStatusLabel(statusText, JoystickStatusLabelState.success);
                        break;
                    case DeviceState.Disconnected:
                    case DeviceState.Error:
                        // The same text is used for Disconnected and Error, with the default
                        // normal state, so the label is shown disabled.
                        SetJoystickStatusLabel("Joystick: n/a");
                        break;
                }
            }
        }

        /// <summary>
        /// Tracks whether this form is active. Form_Activated sets it and Form_Deactivate clears
        /// it, so the bring-to-front pass runs once per activation.
        /// </summary>
        private bool IsActive { get; set; } = false;

        /// <summary>
        /// Write-only selector for the top dock tab, run on the tab strip's thread. The tab field
        /// numbers do not follow the enum order: Ship is tab 2 and TIM is tab 3.
        /// </summary>
        public InfoContainerTab ActiveTab
        {
            set
            {
                InvokeHandler.InvokeIfRequired(dockTopTabStrip, (o) =>
                {
                    switch (value)
                    {
                        case InfoContainerTab.Software:
                            o.SelectedTab = dockTopTab1Software;
                            break;
                        case InfoContainerTab.TIM:
                            o.SelectedTab = dockTopTab3TIM;
                            break;
                        case InfoContainerTab.Joysticks:
                            o.SelectedTab = dockTopTab4Joysticks;
                            break;
                        case InfoContainerTab.Ship:
                            o.SelectedTab = dockTopTab2Ship;
                            break;
                    }
                });
            }
        }

        #endregion

        #region Ctor & Static Ctor

        /// <summary>
        /// Static constructor
        /// </summary>
        static MainWindow()
        {
            // Outside the Visual Studio designer, and only when Globals.OutputIsEXE is set,
            // Telerik is told to resolve types from this assembly. This runs once, before any
            // instance is built.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && Globals.OutputIsEXE)
                RadTypeResolver.Instance.ResolveTypesInCurrentAssembly = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            // The whole construction runs under a wait cursor, released when the using block ends.
            using (new Utilities.WaitCursor())
            {
                // This must be set before SetJoystickEnabled is called further down, because that
                // method marshals through Globals.MainWindow.
                Globals.MainWindow = this;
                _isJoystickSearchRunning = false; // searching for joysticks is only ever initiated by this form, not another one, and it should only run once before this form is shown. Let this form take command.

                InitializeComponent();

                // Chooses the title for each edition. The default label sits among the cases, so
                // any edition not listed gets the plain Lordazo title.
                switch (Globals.Version)
                {
                    case Version.TorlalorEngineer:
                        Text = "Torlalor Joystick Configuration Tool - Engineering v" + Globals.VersionNumber;
                        break;
                    case Version.TorlalorService:
                        Text = "Torlalor Joystick Configuration Tool - Service v" + Globals.VersionNumber;
                        break;
                    case Version.Lordazo:
                    default:
                        Text = "Lordazo Joystick Configuration Tool v" + Globals.VersionNumber;
                        break;
                    case Version.Testing:
                        Text = "Lordazo Joystick Configuration Tool - Prototype v" + Globals.VersionNumber;
                        break;
                    case Version.Universal:
                        Text = "Lordazo Joystick Configuration Tool - Universal v" + Globals.VersionNumber;
                        break;
                }

                if (Globals.InDeveloperMode)
                    Text += " [DEVELOPER MODE]";

                Log.Info(" - MainWindow loading - " + Text);

                // Keyboard shortcuts are added in code. Hiding a menu further down does not remove
                // the shortcut entries added here.
                menuFileNew.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.N));
                menuFileOpen.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.O));
                menuFileSave.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.S));
                menuFileExit.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.F4));

                menuViewLogfileView.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.V));
                menuViewLogfileShowInFolder.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.F));
                menuHelpUploadLogFile.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.U));

                menuViewParameters.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.P));
                menuViewSettings.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.E));

                menuHelpCOMPortMessenger.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.C));
                menuHelpDebugParameterFile.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.A));
                menuHelpWatchLocalLog.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.W));
                menuHelpLogViewUploadedLogFiles.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.L));

                // Outside the Testing edition and developer mode, the log file submenu and the
                // whole Help menu are collapsed.
                if (Globals.Version != global::JoystickProgrammer.Version.Testing && !Globals.InDeveloperMode)
                {
                    menuViewLogfile.Visibility = ElementVisibility.Collapsed;
                    menuHelp.Visibility = ElementVisibility.Collapsed;
                }

                // Torlalor editions lose the Settings entry. For service technicians the entire
                // menu bar is hidden.
                if (Globals.IsTorlalor)
                {
                    menuViewSettings.Visibility = ElementVisibility.Collapsed;

                    if (Globals.IsTorlalorServiceTech)
                        menu.Visible = false;
                }

                if (Globals.IsTorlalor)
                {
                    groupBoxParameterFile.Text = "Personality File";
                    buttonParameterFile.Text = "<html><p>Open / Save / Transfer</p><p>Personality File</p></html>";
                }

                // Adjusts the readonly button flags for each edition. Lordazo keeps System
                // Configuration and Delay/Alert (2 counted). TorlalorService keeps Special Options
                // and Parameters (2 counted). The other editions keep System Configuration,
                // Special Options and Delay/Alert (3 counted).
                switch (Globals.Version)
                {
                    case global::JoystickProgrammer.Version.Lordazo:
                        _showSpecialOptionsButton = false;
                        break;
                    case global::JoystickProgrammer.Version.TorlalorService:
                        _showSystemConfigurationButton = false;
                        _showDelayAlertSettingsButton = false;
                        _showParametersButton = true;

                        buttonParameterFile.Text = "<html><p>Open / Transfer Personality File</p></html>";

                        // The TorlalorService edition shows fewer configuration buttons, so the
                        // window is made 133 px shorter.
                        Form.AdjustHeight(this, -133);
                        break;
                    case global::JoystickProgrammer.Version.TorlalorEngineer:
                    case global::JoystickProgrammer.Version.Universal:
                    case global::JoystickProgrammer.Version.Testing:
                    default:
                        break;
                }

                // Each visible button adds one to _buttonCount. Each hidden one is removed and
                // disposed, so any later code reading a removed button must check the matching
                // flag first, as CheckButtonSizes does.
                if (_showSystemConfigurationButton)
                    _buttonCount++;
                else
                    Form.RemoveAndDisposeControl(buttonSystemConfiguration);

                if (_showSpecialOptionsButton)
                    _buttonCount++;
                else
                    Form.RemoveAndDisposeControl(buttonSpecialOptions);

                if (_showDelayAlertSettingsButton)
                    _buttonCount++;
                else
                    Form.RemoveAndDisposeControl(buttonDelayAlertSettings);

                if (_showParametersButton)
                    _buttonCount++;
                else
                    Form.RemoveAndDisposeControl(buttonParameters);

                // Layout is suspended while both row-style lists are rebuilt, so the tables lay
                // out once with the final styles and not after each Add.
                tableApplicationConfiguration.SuspendLayout();
                tableLeftColumn.SuspendLayout();

                // COM Port - groupBoxParameterFile - share the remaining real estate after the application configuration use's their fixed (106) height
                float tableLeftColumnSpacer = (100f / (_buttonCount + 2));
                // Example: with four counted buttons the spacer is 100 / 6 = 16.67, so the
                // configuration row gets 16.67 * 5 = 83.33 % and the last row 16.67 %. These match
                // the designer defaults. With two buttons, as in the TorlalorService and Lordazo
                // editions, the split is 75 % / 25 %. With three buttons it is 80 % / 20 %. The "+
                // 2" in the spacer divisor gives the bottom row one share and the configuration
                // row (_buttonCount + 1) shares.
                tableLeftColumn.RowStyles.Clear();
                // Rows 0 and 1 hold the COM port and joystick group boxes at fixed heights. The
                // configuration group spans rows 2 and 3 (36 px plus its percent share), and the
                // parameter file group spans rows 4 and 5 (36 px plus its share).
                tableLeftColumn.RowStyles.Add(new RowStyle(SizeType.Absolute, 106));
                tableLeftColumn.RowStyles.Add(new RowStyle(SizeType.Absolute, 130));
                tableLeftColumn.RowStyles.Add(new RowStyle(SizeType.Absolute, 36));
                tableLeftColumn.RowStyles.Add(new RowStyle(SizeType.Percent, tableLeftColumnSpacer * (_buttonCount + 1)));
                tableLeftColumn.RowStyles.Add(new RowStyle(SizeType.Absolute, 36));
                tableLeftColumn.RowStyles.Add(new RowStyle(SizeType.Percent, tableLeftColumnSpacer));

                // Each row of a visible button gets 100 / _buttonCount percent, for example 33.33
                // with three buttons. The thruster row at index 1 always takes a share as well,
                // and because percent rows split space in proportion, all visible rows end up the
                // same height. Hidden rows get an absolute height of 0, so row indices still match
                // the designer's button positions.
                float tableConfigurationSpacer = (100f / _buttonCount);
                tableApplicationConfiguration.RowStyles.Clear();
                tableApplicationConfiguration.RowStyles.Add(_showSystemConfigurationButton ? new RowStyle(SizeType.Percent, tableConfigurationSpacer) : new RowStyle(SizeType.Absolute, 0));
                tableApplicationConfiguration.RowStyles.Add(new RowStyle(SizeType.Percent, tableConfigurationSpacer));
                tableApplicationConfiguration.RowStyles.Add(_showSpecialOptionsButton ? new RowStyle(SizeType.Percent, tableConfigurationSpacer) : new RowStyle(SizeType.Absolute, 0));
                tableApplicationConfiguration.RowStyles.Add(_showDelayAlertSettingsButton ? new RowStyle(SizeType.Percent, tableConfigurationSpacer) : new RowStyle(SizeType.Absolute, 0));
                tableApplicationConfiguration.RowStyles.Add(_showParametersButton ? new RowStyle(SizeType.Percent, tableConfigurationSpacer) : new RowStyle(SizeType.Absolute, 0));

                tableLeftColumn.ResumeLayout();
                tableApplicationConfiguration.ResumeLayout();

                // Fills the COM port dropdown on a worker thread. The constructor does not wait
                // for it.
                PopulateComPortDropDownAsync();
                // On the first call the dropdown starts enabled from the designer, so this does
                // not return early. It collapses the TIM and joystick status rows and disables the
                // identify button.
                SetJoystickEnabled(false);

                // Initialize calibration
                if (Globals.IsTorlalorServiceTech)
                {
                    // no calibration available
                    tableMain.Controls.Remove(groupBoxCalibration);
                    Form.DisposeControls(groupBoxCalibration);

                    // Without calibration, the left column takes all the percent width, the middle
                    // column is 0 %, and the dock keeps its fixed 302 px on the right.
                    tableMain.ColumnStyles.Clear();
                    tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                    tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                    tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 302));

                    // With the designer sizes: the dock is 296 + 2 + 4 - 6 = 296, and tableMain is
                    // 982, so shrinkByX = (982 - 296) / 2 * -1 = -343 using integer division. The
                    // window becomes 343 px narrower.
                    int extraLeftWidth = dock.Size.Width + dock.Margin.Left + dock.Margin.Right - 6;
                    int shrinkByX = (tableMain.Size.Width - extraLeftWidth) / 2 * -1;

                    Form.AdjustWidth(this, shrinkByX);

                    Padding margin = tableLeftColumn.Margin;
                    margin.Right += 6;
                    tableLeftColumn.Margin = margin;
                }
                else
                {
                    // show calibration
                    CalibrationPanel calibrationPanel = new CalibrationPanel() { TabIndex = 400 };
                    groupBoxCalibration.Controls.Add(calibrationPanel);
                    groupBoxCalibration.Dock = DockStyle.Fill;

                    // This walks Telerik's element tree to the group box's first element and casts
                    // it to FillPrimitive to tint it. If the theme or control changes the tree,
                    // the cast throws InvalidCastException.
                    RadElement cpLine = groupBoxCalibration.GetChildAt(0).GetChildAt(0).GetChildAt(0);
                    ((FillPrimitive)cpLine).BackColor = Color.FromArgb(225, 234, 245);
                }

                // Initialize dockShip tabs
                SystemJoystickSettings systemJoystickSettings = new SystemJoystickSettings(this);
                SystemTIMInfo systemTimInfo = new SystemTIMInfo();
                ShipInfo shipInfo = new ShipInfo();
                JoystickInfo joystickInfo = new JoystickInfo();

                // Wire up objects that toggle the ship's elements
                systemJoystickSettings.SettingsChanged += SystemJoystickSettingsChanged_Received;
                systemTimInfo.SettingsChanged += SystemTIMSettingsChanged_Received;
                shipInfo.SettingsChanged += ShipSettingsChanged_Received;
                joystickInfo.SettingsChanged += JoystickSettingsChanged_Received;

                dockTopTab1SoftwareGrid.SelectedObject = new SystemSoftwareInfo();
                // The Joysticks tab shows the Versions object of the settings, while the redraw
                // for it is triggered by the settings object's own event.
                dockTopTab4JoysticksGrid.SelectedObject = systemJoystickSettings.Versions;
                dockTopTab3TIMGrid.SelectedObject = systemTimInfo;
                dockTopTab2ShipGrid.SelectedObject = shipInfo;
                dockBottomTabGrid.SelectedObject = joystickInfo;
                // Selects the Software tab. The designer's SelectedIndex of 3 would otherwise
                // start on the Joysticks tab.
                ActiveTab = InfoContainerTab.Software; // Default to the software tab
                dockTopTab1Software.TabStop = false;
                dockBottomTab.TabStop = false;

                // The edition picker in the status bar shows the current edition. Choosing a
                // different one saves it and restarts through ChangeVersion.
                if (Globals.DisplayVersionPicker)
                {
                    statusComboVersion.Visibility = ElementVisibility.Visible;

                    switch (Globals.Version)
                    {
                        case global::JoystickProgrammer.Version.Lordazo:
                            statusComboVersion.Text = "Lordazo";
                            break;
                        case global::JoystickProgrammer.Version.TorlalorEngineer:
                            statusComboVersion.Text = "Torlalor Engineer";
                            break;
                        case global::JoystickProgrammer.Version.TorlalorService:
                            statusComboVersion.Text = "Torlalor Service";
                            break;
                        case global::JoystickProgrammer.Version.Testing:
                            statusComboVersion.Text = "Prototype";
                            break;
                        case global::JoystickProgrammer.Version.Universal:
                        default:
                            statusComboVersion.Text = "Universal";
                            break;
                    }
                }
                else
                    statusBar.Items.Remove(statusComboVersion);

                // Register listeners
                Globals.StatusChanged += StatusChanged_Received;
                Globals.COMPorts.RegisterCOMStateChangedListener(COMPortStateChanged_Received);
                Globals.COMPorts.COMPortDescriptionsUpdated += COMPortDescriptionsUpdated_Received;
                Globals.TIM.PropertyChanged += TIMPropertyChanged_Received;
                Globals.Joysticks.PropertyChanged += JoysticksPropertyChanged_Received;
                // The handler is added to a static timer; BeginShutdownProcess removes it again
                // before disposing the timer.
                IdentifyButtonTimer.Elapsed += identifyButtonTimer_Tick;

                // Running the Closed state once paints the initial COM, TIM and joystick labels
                // and disables the joystick controls before any port event arrives.
                COMPortStateChanged_Received(null, new COMPortStateChangedEventArgs(COMPortState.Closed, ""));
            }
        }

        #endregion

        #region Initializations

        /// <summary>
        /// Invoked after form loads
        /// </summary>
        private void InitializeCOMPorts()
        {
            // Does nothing outside runtime, so the designer never touches serial ports. Called
            // from MainWindow_Load after the form is laid out.
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
                return;

            // Start by listing the names and description of the COM Ports
            if (JoystickProgrammer.COM.COMPorts.Count < 1)
                COMPortStateChanged_Received(null, new COMPortStateChangedEventArgs(COMPortState.Error, "No COM Ports Found"));
            else if (JoystickProgrammer.COM.COMPorts.HasCOMPortDescriptions)
                Globals.COMPorts.RaiseCOMPortDescriptionsUpdated();
        }

        /// <summary>
        /// Toolbar dropdown list of COM Ports
        /// </summary>
        private async void PopulateComPortDropDownAsync()
        {
            // The port list is read on a thread-pool thread. Each UI change is marshalled to the
            // dropdown's thread, one item at a time.
            await Task.Run(() =>
            {
                if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
                    return;

                InvokeHandler.InvokeIfRequired(comboBoxComPorts, (o) =>
                {
                    // Shows the active port's description if there is one, otherwise the prompt,
                    // and clears the old entries before new ones are added.
                    o.Text = JoystickProgrammer.COM.COMPorts.HasActiveCOMPort ? JoystickProgrammer.COM.COMPorts.ActiveCOMPort.Description : "Select a COM Port";
                    o.Items.Clear();
                });

                foreach (string name in JoystickProgrammer.COM.COMPorts.Names())
                {
                    // Every port entry runs comPort_Click, which reads the entry's text as the
                    // port name.
                    RadMenuItem myRadMenuItem = new RadMenuItem() { Text = name };
                    myRadMenuItem.Click += comPort_Click;
                    InvokeHandler.InvokeIfRequired(comboBoxComPorts, (o) => { o.Items.Add(myRadMenuItem); });
                }
            });
        }

        #endregion

        #region General Methods

        /// <summary>
        /// Public access to allow other forms to force a COM port refresh
        /// </summary>
        public void ResetCOMPort()
        {
            // Other windows are closed first. The refresh button's handler then restarts the whole
            // application, so this does not return to a working form.
            CloseForms();
            buttonCOMRefresh.PerformClick();
        }

        /// <summary>
        /// Keep the 'Identify' Button's Enabled state updated
        /// </summary>
        private void CheckButtonIdentifyJoystickIsEnabled()
        {
            // The button is usable only when the TIM has reached phase 3 or higher and an active
            // joystick has reached phase 2 or higher.
            bool isEnabled = false;
            if (Globals.TIM.Phase >= 3 && Globals.Joysticks.HasActiveJoystick && Globals.Joysticks.ActiveJoystick.Phase >= 2)
                isEnabled = true;

            // Enabled is compared on the calling thread. If the state is unchanged, the text is
            // not refreshed either.
            if (buttonIdentifyJoystick.Enabled != isEnabled) // no need to update the UI if the state won't change
            {
                InvokeHandler.InvokeIfRequired(buttonIdentifyJoystick, (o) =>
                {
                    // If the countdown timer is running, this call also advances the countdown by
                    // one second, because SetIdentifyButtonText counts each call.
                    SetIdentifyButtonText();
                    Form.Enabled(o, isEnabled);
                });
            }
        }

        /// <summary>
        /// Enable or Disable the COM Port and Joystick ID Menu
        /// </summary>
        private void SetJoystickEnabled(bool isJoystickEnabled)
        {
            // Break out early if this is already the current state
            if (comboBoxJoystickIDs.Enabled == isJoystickEnabled)
                return;

            // Globals.MainWindow is used as the marshalling target, which is why the constructor
            // assigns it before its first call here.
            InvokeHandler.InvokeIfRequired(Globals.MainWindow, (o) =>
            {
                Form.Enabled(comboBoxJoystickIDs, isJoystickEnabled);

                // Hide the TIM and joystick status rows until a joystick is connected
                float rowHeight = isJoystickEnabled ? 24 : 0;
                // The values returned by both SetRowHeight calls are added, and the sum is applied
                // to the joystick row of the left column, so the group grows or shrinks by exactly
                // what its status rows changed.
                float rowHeightChange = TableUtilities.SetRowHeight(tableJoystick, 1, rowHeight);
                rowHeightChange += TableUtilities.SetRowHeight(tableJoystick, 2, rowHeight);

                // Resize the joystick block based on the status rows height
                TableUtilities.ResizeRowHeight(tableLeftColumn, 1, rowHeightChange);

                // Reset the joystick state (see hooks for return to this state)
                if (!isJoystickEnabled)
                {
                    Form.Enabled(buttonIdentifyJoystick, false);
                    TIMState = DeviceState.Disconnected;
                    // With the defaults (empty text, normal state) the joystick label is blanked
                    // and disabled.
                    SetJoystickStatusLabel();
                }
            });

            // Afterwards the window may grow if the buttons no longer fit; see CheckButtonSizes.
            CheckButtonSizes();
        }

        /// <summary>
        /// Set the visible on-screen status of the Joystick
        /// </summary>
        /// <param name="text"></param>
        /// <param name="state"></param>
        private void SetJoystickStatusLabel(string text = "", JoystickStatusLabelState state = JoystickStatusLabelState.normal)
        {
            // Label look by state: normal is disabled with no icon, wait shows the wait icon,
            // success is bold dark green, error is bold maroon. Any other value is logged and the
            // label is left unchanged.
            bool enabled = true;
            Image  icon = null;
            FontStyle fontStyle = FontStyle.Regular;
            Color color = Color.Black;

            switch (state)
            {
                case JoystickStatusLabelState.normal:
                    enabled = false;
                    break;
                case JoystickStatusLabelState.wait:
                    icon = Resources.wait;
                    break;
                case JoystickStatusLabelState.success:
                    icon = Resources.success;
                    fontStyle = FontStyle.Bold;
                    color = Color.DarkGreen;
                    break;
                case JoystickStatusLabelState.error:
                    icon = Resources.error;
                    fontStyle = FontStyle.Bold;
                    color = Color.Maroon;
                    break;
                default:
                    Log.Error(string.Format("SetJoystickStatuslabel() > Invalid JoystickStatusLabelState parameter: {0}", state));
                    return;
            }

            InvokeHandler.InvokeIfRequired(labelJoystickStatus, (o) =>
            {
                o.Enabled = enabled;
                o.Text = text;
                o.Image = icon;
                // A new Font is built on each call from the chosen style at Arial 10 pt.
                o.Font = new Font("Arial", 10, fontStyle, GraphicsUnit.Point, 0);
                o.ForeColor = color;
            });
        }

        /// <summary>
        /// Toolbar is populated here to connect the identify joystick button on startup
        /// </summary>
        private async void SearchForJoysticks()
        {
            // Runs inside a log section and under a wait cursor. It fills the joystick ID dropdown
            // and then connects one joystick.
            using (new Utilities.WaitCursor())
            {
                using (new LogSection("Joystick Search"))
                {
                    SetJoystickStatusLabel("Searching for Joysticks...", JoystickStatusLabelState.wait);

                    // Both early exits happen before the dropdown is cleared, so any earlier
                    // entries stay in place.
                    if (!JoystickProgrammer.COM.COMPorts.HasActiveCOMPort)
                    {
                        DisplayMessageBoxError("COM Port Error", "Joystick search cancelled because there is no active COM Port.");
                        return;
                    }

                    if (!JoystickProgrammer.COM.COMPorts.ActiveCOMPort.HasNetworkDevices)
                    {
                        NoJoysticksFound();
                        return;
                    }

                    // The dropdown is cleared before the search flag is raised, and the flag is
                    // cleared again right after the loop.
                    InvokeHandler.InvokeIfRequired(comboBoxJoystickIDs, (o) => { o.Items.Clear(); });
                    _isJoystickSearchRunning = true;
                    if (Globals.Joysticks.SearchForJoysticks())
                    {
                        foreach (int id in Globals.Joysticks.ConnectedJoystickIDs)
                        {
                            // Inactive v3 joysticks are logged at debug level and left out of the
                            // dropdown, so the dropdown can have fewer entries than joysticks
                            // found.
                            if (Globals.Joysticks[id].IsInactiveV3)
                            {
                                Log.Debug(string.Format("{0} {1}", Globals.Joysticks[id].ToIdLogString(), "Found an inactive v3 joystick but not adding it to the joystick ID dropdown"));
                                continue;
                            }

                            // The ID is written as invariant digits, for example "3".
                            // joystickID_ClickAsync turns this text back into the number with
                            // Convert.ToInt32.
                            RadMenuItem myRadMenuItem = new RadMenuItem() { Text = id.ToString(CultureInfo.InvariantCulture) };
                            myRadMenuItem.Click += joystickID_ClickAsync;
                            InvokeHandler.InvokeIfRequired(comboBoxJoystickIDs, (o) => { o.Items.Add(myRadMenuItem); });
                        }
                    }
                    _isJoystickSearchRunning = false;


                    // This tests the joystick collection, not the dropdown. If only inactive v3
                    // joysticks were found, this goes to the else branch with an empty dropdown.
                    if (Globals.Joysticks.Count == 0)
                    {
                        NoJoysticksFound();
                        SetJoystickEnabled(false);
                    }
                    else
                    {
                        SetJoystickStatusLabel("Available Joystick IDs: " + Globals.Joysticks.ConnectedJoystickIDsString, JoystickStatusLabelState.success);
                        SetJoystickEnabled(true);

                        // Restore the previous connected joystick automatically
                        bool foundLastJoystick = false;
                        // -1 means no joystick has been saved yet. The saved ID is used only if it
                        // is still connected and has a dropdown entry.
                        if (Properties.Settings.Default.LastUsedJoystickID != -1
                            && Globals.Joysticks.IsConnected(Properties.Settings.Default.LastUsedJoystickID))
                        {
                            foreach (RadMenuItem subItem in comboBoxJoystickIDs.Items)
                            {
                                if (subItem.Text == Properties.Settings.Default.LastUsedJoystickID.ToString())
                                {
                                    foundLastJoystick = true;
                                    // PerformClick runs joystickID_ClickAsync on the current
                                    // thread, just as a user click would.
                                    subItem.PerformClick();
                                    break;
                                }
                            }
                        }

                        // If nothing matched, the first dropdown item is clicked. An empty dropdown
                        // (only inactive v3 joysticks found) or a non-menu item does nothing here.
                        if (!foundLastJoystick && comboBoxJoystickIDs.Items.Count > 0)
                        {
                            // Connect 1st found joystick from start
                            await Task.Run(() => { (comboBoxJoystickIDs.Items[0] as RadMenuItem)?.PerformClick(); });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Possible early abort, no joysticks on this COM Port
        /// </summary>
        private void NoJoysticksFound()
        {
            // The error label, the status text and the message box all report the same outcome.
            // The message box is dropped if the same text was shown in the last 5 s.
            SetJoystickStatusLabel("No joysticks were found", JoystickStatusLabelState.error);
            Globals.Status = "No joysticks were found";
            DisplayMessageBoxError("No Joysticks Found", "The TIM responded but no joysticks were found." + Environment.NewLine + Environment.NewLine + "Try activating a joystick and refreshing the COM Port.");
        }

        /// <summary>
        /// After the joystick ID is chosen, hit the joysticks
        /// </summary>
        private static async void ReadAllJoystickParametersAsync()
        {
            // All work runs on a thread pool. Status changes go through Globals.Status, and error
            // boxes through DisplayMessageBoxError, which marshals to the active form.
            await Task.Run(async () =>
            {
                using (new Utilities.WaitCursor("MainWindow.ReadAllJoystickParametersAsync()"))
                {
                    Globals.Status = "Receiving Settings from Joystick";

                    // Break out of programming process if the joystick ID has not been chosen
                    if (!Globals.Joysticks.HasActiveJoystick)
                    {
                        Globals.Status = "Select a joystick to continue";
                        DisplayMessageBoxError("Joystick Communication Error", "Couldn't Read All Joystick Parameters since there is no active Joystick");
                        return;
                    }

                    // Stream and process received joystick packets
                    if (await Globals.Joystick.SynchronizeAsync())
                    {
                        Globals.Status = string.Format("Connected to Joystick #{0}", Globals.Joystick.ID);
                        Log.Info(string.Format("{0} Joystick Settings Read Successfully.", Globals.Joystick.ToIdLogString()));
                    }
                    else
                    {
                        Globals.Status = string.Format("Joystick #{0} connection failed", Globals.Joystick.ID);
                        Log.Error(string.Format("{0}  Joystick Settings Read Failed.", Globals.Joystick.ToIdLogString()));
                        DisplayMessageBoxError("Joystick Communication Error", "Couldn't get settings from Joystick!");
                    }
                }
            });
        }

        /// <summary>
        /// Expand the form to accommodate more buttons from toggled settings
        /// </summary>
        private void CheckButtonSizes()
        {
            // Adds up the heights needed by the visible configuration buttons and the parameter
            // file button, and grows the window by any shortfall. It never shrinks the window.
            // Example: if the buttons need 200 px against a 180 px table, and the parameter file
            // needs 90 px against 74 px, the window grows by 20 + 16 = 36 px.
            int diff = 0;

            // must resize the main window
            int configHeight = tableApplicationConfiguration.Size.Height;
            int parameterFileHeight = groupBoxParameterFile.Size.Height;
            // A removed button is measured only if its flag says it is shown. The thruster button
            // is measured every time.
            int configItemsHeight = _showSystemConfigurationButton ? Form.GetTotalHeight(buttonSystemConfiguration) : 0;
            configItemsHeight += Form.GetTotalHeight(buttonThrusterButtonFunction);
            configItemsHeight += _showSpecialOptionsButton ? Form.GetTotalHeight(buttonSpecialOptions) : 0;
            configItemsHeight += _showDelayAlertSettingsButton ? Form.GetTotalHeight(buttonDelayAlertSettings) : 0;
            configItemsHeight += _showParametersButton ? Form.GetTotalHeight(buttonParameters) : 0;

            if (configHeight < configItemsHeight)
                diff = configItemsHeight - tableApplicationConfiguration.Size.Height;

            // The 36 px added here allows for the group box's own header and padding around the
            // button.
            int parameterFileItemsHeight = Form.GetTotalHeight(buttonParameterFile) + 36;
            if (parameterFileHeight < parameterFileItemsHeight)
                diff += parameterFileItemsHeight - parameterFileHeight;


            // The height change is made on the form's thread with layout suspended, so the resize
            // applies in one pass.
            if (diff > 0)
            {
                InvokeHandler.InvokeIfRequired(this, (o) =>
                {
                    SuspendLayout();
                    Form.AdjustHeight(this, diff);
                    ResumeLayout();
                });
            }
        }

        /// <summary>
        /// Keep the UI clean after starting a refresh
        /// </summary>
        private static void CloseForms()
        {
            // Exit or restart follows every call, so windows that remember being open (the
            // parameter grid) keep that for the next start.
            Globals.State.ApplicationClosing = true;
            // This runs backwards because Close removes the form from OpenForms, which would shift
            // the later indices of a forward loop. The log watcher is left to Application.Exit: a
            // Close here counts as the user closing it, which would forget that it was open.
            for (int index = Application.OpenForms.Count - 1; index >= 0; index--)
            {
                // MainWindow and the log watcher stay open. Every other window is closed.
                if (!(Application.OpenForms[index] is MainWindow || Application.OpenForms[index] is LogWatcher))
                    Application.OpenForms[index].Close();
            }
        }

        /// <summary>
        /// Begins the shutdown process for this mainform and its children
        /// </summary>
        private void BeginShutdownProcess()
        {
            // The shared timer is unhooked, stopped and disposed first, so no tick writes to the
            // identify button while forms are closing.
            if (IdentifyButtonTimer != null)
            {
                IdentifyButtonTimer.Elapsed -= identifyButtonTimer_Tick;
                IdentifyButtonTimer.Stop();
                IdentifyButtonTimer.Dispose();
            }

            // Other windows close before this one, and each of them still sees ApplicationClosing
            // set by CloseForms.
            CloseForms(); // Close any open windows
            Close(); // Close this
        }

        /// <summary>
        /// Closes the form and the application
        /// </summary>
        public void Shutdown()
        {
            try
            {
                BeginShutdownProcess();
                // Application.Exit runs after this form's Close, which has already released the
                // COM ports in MainWindow_FormClosing.
                Application.Exit();
            }
            catch (Exception) { } // Shutting down so the open form must be closed, which was the issue
        }

        /// <summary>
        /// Closes the form and restarts the application
        /// </summary>
        public void Restart()
        {
            try
            {
                BeginShutdownProcess();
                // Application.Restart closes the application and starts a new instance, which
                // reads the saved settings, such as the edition set by ChangeVersion.
                Application.Restart();
            }
            catch (Exception) { } // Shutting down so the open form must be closed, which was the issue
        }

        /// <summary>
        /// Display an error message in a message box
        /// </summary>
        /// <param name="windowTitle"></param>
        /// <param name="message"></param>
        public static void DisplayMessageBoxError(string windowTitle, string message)
        {
            // Three filters apply: messages flagged by MessageBoxHandler.ShouldIgnoreError are
            // dropped, a repeat of the last message is dropped, and otherwise the message is
            // logged, set as status and shown. Example: the same text sent twice within 5 s shows
            // one box; sent again after the timeout, it shows again.
            if (MessageBoxHandler.ShouldIgnoreError(message))
                return;

            if (message.Equals(_lastErrorMessage)) // preventing errors from duplicating (possible due to an odd error in telerik)
                return;

            _lastErrorMessage = message;
            // Only a non-empty message starts the timeout that lets the same text be shown again
            // later.
            if (_lastErrorMessage != string.Empty)
                StartErrorMessageTimeout();

            Log.Error("   " + StringUtilities.CleanCOMString(message));

            Globals.Status = StringUtilities.CleanCOMString(message);
            // The box is modal and owned by whatever form is active, on that form's thread, so a
            // call from a worker thread waits until the user closes it.
            InvokeHandler.InvokeIfRequired(FormHandler.ActiveForm, (o) => { MessageBox.Show(FormHandler.ActiveForm, message, windowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); });
        }
        /// <summary>
        /// After 5 s the stored message is cleared only if no newer error replaced it, so each
        /// message's timeout affects only itself.
        /// </summary>
        private static async Task StartErrorMessageTimeout()
        {
            string currentErrorMessage = _lastErrorMessage;

            await Task.Delay(5000);

            if (_lastErrorMessage == currentErrorMessage)
                _lastErrorMessage = string.Empty;
        }

        /// <summary>
        /// Method to update the software, changing a single version to the requested version then restarts
        /// </summary>
        /// <param name="newVersion"></param>
        private void ChangeVersion(Version newVersion)
        {
            // Picking the edition already running does nothing. Any other choice is saved to user
            // settings before the restart.
            if (Globals.Version != newVersion)
            {
                Properties.Settings.Default.Version = newVersion;
                Properties.Settings.Default.Save();
                Restart();
            }
        }
        private void SetIdentifyButtonText()
        {
            string newText = "&Identify";

            if (IdentifyButtonTimer.Enabled)
            {
                if (_identifyModeCurrentSecond < _IdentifyModeMaxSeconds)
                {
                    ++_identifyModeCurrentSecond;
                    newText = _IdentifyModeMaxSeconds - _identifyModeCurrentSecond + "s";
                }
                else
                    IdentifyButtonTimer.Enabled = false;
            }

            InvokeHandler.InvokeIfRequired(buttonIdentifyJoystick, (o) => { o.Text = newText; });
        }
        #endregion

        #region Form Event Handlers

        /// <summary>
        /// Execute any loaded tasks
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // Runs once the form has loaded, after the constructor.
            Log.Trace("   Main Window is Loaded");

            // retrieve the container for the (Pin, Close, Float) dock window buttons
            Telerik.WinControls.Layouts.DockLayoutPanel panelWindowStatusButtons = (Telerik.WinControls.Layouts.DockLayoutPanel)dockBottomTabStrip.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(2);

            // remove all three buttons, only cleaner way to do this
            panelWindowStatusButtons.Children.RemoveAt(2);
            panelWindowStatusButtons.Children.RemoveAt(1);
            panelWindowStatusButtons.Children.RemoveAt(0);

            CheckButtonSizes();
            // Called last, so the port state and any port selection begin only after the layout
            // work above.
            InitializeCOMPorts(); // Runs after everything else on the form is done drawing
        }

        /// <summary>
        /// Release the COM Ports and shut down logging
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag set here lets other code know the application is shutting down while the
            // ports are released.
            Log.Info(string.Format("   Application is Closing: {0}", e.CloseReason));
            Globals.State.ApplicationClosing = true;

            if (JoystickProgrammer.COM.COMPorts.HasActiveCOMPort)
            {
                // Dispose of active COM Port
                JoystickProgrammer.COM.COMPorts.ActiveCOMPort.Close(true);
                Log.Debug(" C Disposing of Active COM Port object");
            }

            Globals.COMPorts.Dispose();
            // This trace is written before LogManager.Shutdown, which flushes and closes the NLog
            // targets. Logging after that point would be lost.
            Log.Trace(" C Disposing of any other COM Port objects");
            LogManager.Shutdown();
            // This one-second sleep blocks the UI thread before the form finishes closing.
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Be sure any active windows remain active
        /// </summary>
        private void Form_Activated(object sender, EventArgs e)
        {
            // Only the first Activated after a Deactivate does work. The form is made fully
            // opaque, every visible open window is brought forward, and focus comes back to this
            // form.
            if (!IsActive)
            {
                Opacity = 1;

                // Check for all open windows and bring them to the front
                foreach (System.Windows.Forms.Form myForm in Application.OpenForms)
                {
                    // Each window is raised on its own thread, and hidden windows are skipped.
                    InvokeHandler.InvokeIfRequired(myForm, (o) => { if (myForm.Visible) { myForm.BringToFront(); } });
                }

                IsActive = true;
                Focus();
            }
        }

        /// <summary>
        /// Go past the form being active state in other windows
        /// </summary>
        private void Form_Deactivate(object sender, EventArgs e)
        {
            // Clearing the flag lets the next activation bring all windows forward again.
            IsActive = false;
        }

        /// <summary>
        /// File Menu, New
        /// </summary>
        private void MenuFileNew_Click(object sender, EventArgs e)
        {
            // The flag is raised before the window is constructed and lowered after OpenWindow
            // returns, so both the constructor and whatever OpenWindow does see it set. The other
            // window-opening handlers below follow the same pattern.
            Globals.State.FormInitializing = true;
            // Opens the parameter file window with a new-file action. Open and Save below differ
            // only in the action passed.
            Form.OpenWindow(new ParameterFileActions(ParameterFileActions.OnVisibleAction.NewFile), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// File Menu, Open
        /// </summary>
        private void MenuFileOpen_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new ParameterFileActions(ParameterFileActions.OnVisibleAction.OpenFile), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// File Menu, Save
        /// </summary>
        private void MenuFileSave_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new ParameterFileActions(ParameterFileActions.OnVisibleAction.SaveFile), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// File Menu, Exit
        /// </summary>
        private void MenuFileExit_Click(object sender, EventArgs e)
        {
            // Runs the same shutdown as closing through code: the timer is stopped, other windows
            // are closed, this form is closed and the application exits.
            Shutdown();
        }

        /// <summary>
        /// View Menu, Parameters
        /// </summary>
        private void MenuViewParameters_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            // This menu entry and buttonParameters open the same ParameterGrid window.
            Form.OpenWindow(new ParameterGrid(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// View Menu, Settings
        /// </summary>
        private void MenuViewSettings_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Settings(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// View Log File
        /// </summary>
        private void menuViewLogfileView_Click(object sender, EventArgs e)
        {
            // This is the same temp-folder log path used by the show-in-folder entry. Explorer opens
            // it in its viewer; Mono's shell execute opens no bare file name.
            System.Diagnostics.Process.Start("explorer.exe", Path.GetTempPath() + "joystick-config_log.txt");
        }

        /// <summary>
        /// Open Log File Folder
        /// </summary>
        private void MenuViewLogfileShowInFolder_Click(object sender, EventArgs e)
        {
            // The "/select," argument makes Explorer open the temp folder with the log file
            // highlighted.
            System.Diagnostics.Process.Start("explorer.exe", "/select," + Path.GetTempPath() + "joystick-config_log.txt");
        }

        /// <summary>
        /// Watch Log File
        /// </summary>
        private void menuHelpLogWatcher_Click(object sender, EventArgs e)
        {
            // There is only one log watcher. It is shown if hidden and always set to watching,
            // even if it is already visible.
            LogWatcher logWatcher = LogWatcher.GetInstance();

            if (logWatcher.Visible == false)
                logWatcher.Show();

            logWatcher.Watching = true;
        }

        /// <summary>
        /// Log File Viewer
        /// </summary>
        private void menuHelpLogViewer_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new LogViewer(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Upload bug report and log file
        /// </summary>
        private void menuHelpUploadLogFile_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new LogUpload(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Help Menu, Parameter Debug Tool
        /// </summary>
        private void MenuHelpParameterFileTool_Click(object sender, EventArgs e)
        {
            // There is only one debug form. A hidden form is shown; a visible one is brought to
            // the front and not opened again.
            ParameterDebugForm debugForm = ParameterDebugForm.GetInstance();
            if (debugForm.Visible == false)
                debugForm.Show();
            else
                debugForm.BringToFront();
        }

        /// <summary>
        /// Open COM Port Messenger
        /// </summary>
        private void menuHelpCOMPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new COMDebug(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// SystemJoystickSettings object fired an event, it wants to refresh the dockShip
        /// </summary>
        private void SystemJoystickSettingsChanged_Received(object sender, EventArgs args)
        {
            // The four SettingsChanged handlers each redraw only the grid bound to their own
            // object.
            GridUtilities.ForceRedraw(dockTopTab4JoysticksGrid);
        }

        /// <summary>
        /// SystemTIMSettings object fired an event, it wants to refresh the dockShip
        /// </summary>
        private void SystemTIMSettingsChanged_Received(object sender, EventArgs args)
        {
            GridUtilities.ForceRedraw(dockTopTab3TIMGrid);
        }

        /// <summary>
        /// ShipInfo object fired an event, it wants to refresh the dockShip
        /// </summary>
        private void ShipSettingsChanged_Received(object sender, EventArgs args)
        {
            GridUtilities.ForceRedraw(dockTopTab2ShipGrid);
        }

        /// <summary>
        /// JoystickInfo object fired an event, it wants to refresh the dockShip
        /// </summary>
        private void JoystickSettingsChanged_Received(object sender, EventArgs args)
        {
            GridUtilities.ForceRedraw(dockBottomTabGrid);
        }

        /// <summary>
        /// Highlights the row named " Total", with a leading space, in bold on light steel blue.
        /// Telerik reuses visual elements for other rows, so the else branch removes the local back
        /// color and restores regular weight.
        /// </summary>
        private void propertyGridSystemJoystick_ItemFormatting(object sender, PropertyGridItemFormattingEventArgs e)
        {
            PropertyGridItem myObject;
            if ((myObject = e.Item as PropertyGridItem) != null && myObject.Name.Equals(" Total"))
            {
                e.VisualElement.BackColor = Color.LightSteelBlue;
                e.VisualElement.Font = new Font(e.VisualElement.Font, FontStyle.Bold);
            }
            else
            {
                e.VisualElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                e.VisualElement.Font = new Font(e.VisualElement.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Rows whose names contain "Bridge" get text in their background color only while the TIM
        /// is connected and does not handle bridge configuration. Every other row has its local
        /// fore color reset, because visual elements are reused.
        /// </summary>
        private void propertyGridSystemTIM_ItemFormatting(object sender, PropertyGridItemFormattingEventArgs e)
        {
            PropertyGridItem myObject;
            if ((myObject = e.Item as PropertyGridItem) != null)
            {
                // hack to simulate greyed out rows
                if (myObject.Name.Contains("Bridge") && Globals.TIM.State == DeviceState.Connected && !Globals.TIM.HandlesBridgeConfiguration)
                    e.VisualElement.ForeColor = e.VisualElement.BackColor;
                else
                    e.VisualElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Received event indicating the program's status has changed, update the label
        /// </summary>
        private void StatusChanged_Received(object sender, string newStatusMessage)
        {
            // The status text shows in the status bar and clears itself after 5 s unless newer
            // text replaces it.
            SetStatusBarTextLabel(newStatusMessage);
        }

        /// <summary>
        /// Received event indicating the serial port has changed state
        /// </summary>
        private void COMPortStateChanged_Received(object sender, COMPortStateChangedEventArgs args)
        {
            // Only an Open state with an active port shows the port name. Every other case resets
            // the TIM and joystick labels and rechecks the identify button.
            if (args.NewCOMPortState == COMPortState.Open && JoystickProgrammer.COM.COMPorts.HasActiveCOMPort)
                SetStatusBarTextLabel("Connected to COM Port " + JoystickProgrammer.COM.COMPorts.ActiveCOMPort.Name);
            else
            {
                SetStatusBarTextLabel("Select a COM Port");
                TIMState = DeviceState.Disconnected;
                JoystickState = DeviceState.Disconnected;
                CheckButtonIdentifyJoystickIsEnabled();
            }

            Image comStatusIcon = null;
            string comStatusText = "";
            FontStyle comStatusFontStyle = FontStyle.Regular;
            Color comStatusForeColor = Color.Black;

            // Warning, Error and Closed all disable the joystick controls and show "No COM Port
            // Connected" on the joystick label. They differ in the COM label's icon, text and
            // color. Warning and Error show the event's message if it has one.
            switch (args.NewCOMPortState)
            {
                case COMPortState.Warning:
                    comStatusIcon = Resources.warning;
                    comStatusText = args.HasMessage ? args.Message : "";
                    SetJoystickStatusLabel("No COM Port Connected", JoystickStatusLabelState.normal);
                    SetJoystickEnabled(false);
                    break;
                case COMPortState.Error:
                    comStatusIcon = Resources.error;
                    comStatusText = args.HasMessage ? args.Message : "";
                    comStatusFontStyle = FontStyle.Bold;
                    comStatusForeColor = Color.Maroon;
                    SetJoystickStatusLabel("No COM Port Connected", JoystickStatusLabelState.normal);
                    SetJoystickEnabled(false);
                    break;
                case COMPortState.Closed:
                    comStatusText = "No COM Port Connected";
                    SetJoystickStatusLabel("No COM Port Connected", JoystickStatusLabelState.normal);
                    SetJoystickEnabled(false);
                    break;
                case COMPortState.Open:
                    // Example: an active port named COM4 gives "COM4 connected" in bold dark green
                    // with the success icon.
                    comStatusText = string.Format("{0} connected", JoystickProgrammer.COM.COMPorts.ActiveCOMPort.Name);
                    comStatusIcon = Resources.success;
                    comStatusFontStyle = FontStyle.Bold;
                    comStatusForeColor = Color.DarkGreen;
                    break;
                default: // cannot happen :D
                    break;
            }

            // Update the COM port state in the UI
            InvokeHandler.InvokeIfRequired(labelCOMPortStatus, (o) =>
            {
                o.Text = comStatusText;
                o.Image = comStatusIcon;
                o.Font = new Font("Arial", 10, comStatusFontStyle, GraphicsUnit.Point, 0);
                o.ForeColor = comStatusForeColor;
            });
        }

        /// <summary>
        /// Enable / disable version-specific features
        /// </summary>
        private void statusVersionLordazo_Click(object sender, EventArgs e)
        {
            // Each edition entry in the status bar picker passes its edition to ChangeVersion.
            ChangeVersion(Version.Lordazo);
        }
        private void statusVersionTorlalorEngineer_Click(object sender, EventArgs e)
        {
            ChangeVersion(Version.TorlalorEngineer);
        }
        private void statusVersionTorlalorService_Click(object sender, EventArgs e)
        {
            ChangeVersion(Version.TorlalorService);
        }
        private void statusVersionUniversal_Click(object sender, EventArgs e)
        {
            ChangeVersion(Version.Universal);
        }
        private void statusVersionTesting_Click(object sender, EventArgs e)
        {
            ChangeVersion(Version.Testing);
        }

        /// <summary>
        /// Startup methods fire once these event handlers are registered and have
        /// been processed.
        /// </summary>
        private async void COMPortDescriptionsUpdated_Received(object sender, Dictionary<string, string> portNames)
        {
            // Nothing happens until the dropdown has entries. The event can arrive before
            // PopulateComPortDropDownAsync has finished on its worker thread.
            if (comboBoxComPorts.Items.Count == 0)
                return;

            // A null dictionary means "use the stored descriptions". If there are none yet, the
            // handler waits for a later event.
            if (portNames == null)
            {
                if (JoystickProgrammer.COM.COMPorts.HasCOMPortDescriptions)
                    portNames = JoystickProgrammer.COM.COMPorts.NamesDictionary();
                else
                    return;
            }

            // The descriptions are used only when their count matches the dropdown's entries. With
            // 3 ports listed but 2 descriptions, the handler returns.
            if (portNames.Count != comboBoxComPorts.Items.Count)
                return;   // wait until the new port descriptions are available

            // If no port reports a network, the Error state shows that no joysticks were found on
            // any port.
            JoystickProgrammer.COM.COMPort networkedCOMPort = JoystickProgrammer.COM.COMPorts.NetworkedCOMPort();
            if (networkedCOMPort == null)
                COMPortStateChanged_Received(null, new COMPortStateChangedEventArgs(COMPortState.Error, "No joysticks found on any COM Port"));
            else
            {
                // A copy of the items is looped over. An entry matches on either the port name or
                // its description, and each match gets its text set and its click run on a worker
                // thread, which calls comPort_Click.
                foreach (RadMenuItem menuItem in comboBoxComPorts.Items.ToArray())
                {
                    if (menuItem.Text == networkedCOMPort.Name || menuItem.Text == networkedCOMPort.Description)
                    {
                        InvokeHandler.InvokeIfRequired(comboBoxComPorts, (o) =>
                        {
                            o.Text = menuItem.Text;
                        });

                        await Task.Run(() =>
                        {
                            menuItem.PerformClick();
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Received a TIM property change, update the TIM state and the identify button
        /// </summary>
        private void TIMPropertyChanged_Received(object sender, PropertyChangedEventArgs e)
        {
            // State, Manufacturer and the P.EOCM_SW_REV change repaint the TIM label from the
            // current TIM state. A Phase change rechecks the identify button.
            switch (e.PropertyName)
            {
                case "State":
                case "Manufacturer":
                case P.EOCM_SW_REV:
                    TIMState = Globals.TIM.State;
                    break;
                case "Phase":
                    CheckButtonIdentifyJoystickIsEnabled(); // only between disconnected and connected states for identify button
                    break;
            }
        }
        private void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e)
        {
            // Changes raised while SearchForJoysticks runs are ignored, so nothing here runs for
            // joysticks being probed.
            if (_isJoystickSearchRunning)
                return;

            switch (e.PropertyName)
            {
                case "Phase":
                    CheckButtonIdentifyJoystickIsEnabled(); // only between disconnected and connected states for identify button
                    break;
                // A new active joystick repaints the joystick label only if activation worked, and
                // always rechecks the identify button.
                case "ActiveJoystickID":
                    if (Globals.Joysticks.HasActiveJoystick)
                        JoystickState = Globals.Joystick.State;
                    CheckButtonIdentifyJoystickIsEnabled(); // only between disconnected and connected states for identify button
                    break;
                case "State":
                    JoystickState = Globals.Joystick.State;
                    break;
                case "Manufacturer":
                    JoystickState = Globals.Joystick.State;
                    break;
                // The countdown starts only when the identify button raised the flag. It restarts
                // at 0, and the flag is cleared so later changes to this value do not restart it.
                case P.JS_IDENTIFY_JS:
                    if (_identifyButtonClicked)
                    {
                        _identifyModeCurrentSecond = 0;
                        IdentifyButtonTimer.Enabled = true;
                        _identifyButtonClicked = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Refresh everything, so you don't have to save a file to look at new settings
        /// </summary>
        private void buttonCOMRefresh_Click(object sender, EventArgs e)
        {
            // A refresh restarts the whole application, and the new instance lists the ports again
            // from scratch.
            Log.Info("C  COM Port Refresh Button Clicked");
            Restart();
        }

        /// <summary>
        /// When a COM Port is chosen open it, and then search for joysticks
        /// </summary>
        private void comPort_Click(object sender, EventArgs e)
        {
            // Choosing a port ends any running identify countdown. With the timer off,
            // SetIdentifyButtonText restores "&Identify".
            if (IdentifyButtonTimer.Enabled)
            {
                IdentifyButtonTimer.Enabled = false;
                SetIdentifyButtonText();
            }

            using (new Utilities.WaitCursor())
            {
                RadMenuItem myRadMenuItem;
                if ((myRadMenuItem = sender as RadMenuItem) == null)
                    return;

                string comPortName = myRadMenuItem.Text;
                // Invoke is synchronous, so by the time GetFromName reads comboBoxComPorts.Text
                // below, it already holds this name, even when this runs from a worker thread.
                InvokeHandler.InvokeIfRequired(comboBoxComPorts, (o) => { o.Text = comPortName; });

                if (comPortName == null || comPortName.Equals(string.Empty))
                {
                    // No COM Port was selected, just return
                    Log.Error("C  Asked to open a COM Port without telling us which one");
                    return;
                }

                Globals.Status = "Opening COM Port " + comPortName;

                // Menu entries without "COM" in their text are refused with an error box, before
                // any lookup.
                if (!comPortName.Contains("COM"))
                {
                    DisplayMessageBoxError("COM Port Error", "No COM Port Selected");
                    Log.Error("C  Asked to open " + comPortName + " which does not contain the string COM");
                    return;
                }

                COM.COMPort comPort = null;
                try
                {
                    // A failed lookup is logged and leaves comPort null, and the null check below
                    // then returns.
                    comPort = JoystickProgrammer.COM.COMPorts.GetFromName(comboBoxComPorts.Text);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, string.Format("C  Could not get COM Port from the name provided: {0}", comboBoxComPorts.Text));
                }

                // Got here without finding our port :(
                if (comPort == null)
                {
                    Log.Error("C  Cannot open COM Port that is null");
                    return;
                }

                // Found it!
                if (comPort.IsOpen)
                {
                    Globals.Status = comPortName + " is Open";
                    return;
                }

                // Close an already open COM Port in prep to open the desired COM Port
                if (JoystickProgrammer.COM.COMPorts.HasActiveCOMPort && JoystickProgrammer.COM.COMPorts.ActiveCOMPort.IsOpen)
                {
                    Globals.Status = "Closing " + JoystickProgrammer.COM.COMPorts.ActiveCOMPort.Name;

                    if (JoystickProgrammer.COM.COMPorts.HasActiveCOMPort)
                        JoystickProgrammer.COM.COMPorts.ActiveCOMPort.Close(true);
                    else
                    {
                        Globals.COMPorts.Reset();
                        Log.Error("C  Trying to close COM Port but it no longer exists. Resetting COMPorts listing.");
                        PopulateComPortDropDownAsync();
                    }

                    Globals.Status = "Opening COM Port " + comPortName; // Updating after Closing reset the GUI to a blank state
                }

                // Now open the new port
                if (!JoystickProgrammer.COM.COMPorts.HasNetworkDevices(comPort)) // Open the COM port, search for connected devices
                    COMPortStateChanged_Received(null, new COMPortStateChangedEventArgs(COMPortState.Error, "No joysticks found on " + comPort.Name));
                else
                {
                    // joysticks were found on this port
                    if (!comPort.Open())
                    {
                        // Not found is already handled in that method
                        return;
                    }

                    // Connect to the joystick
                    SearchForJoysticks();
                }
            }
        }

        /// <summary>
        /// Toolbar method after a joystick menu option is chosen
        /// </summary>
        private async void joystickID_ClickAsync(object sender, EventArgs e)
        {
            // A new joystick choice ends any identify countdown still running for the previous
            // joystick.
            if (IdentifyButtonTimer.Enabled)
            {
                IdentifyButtonTimer.Enabled = false;
                SetIdentifyButtonText();
            }

            using (new Utilities.WaitCursor("Connecting to Joystick"))
            {
                // The connection work runs on a thread pool, and UI changes are marshalled. The
                // wait cursor stays until this task ends, but not until the parameter read it
                // starts has finished.
                await Task.Run(() =>
                {
                    RadMenuItem myRadMenuItem;
                    if ((myRadMenuItem = sender as RadMenuItem) != null)
                    {
                        InvokeHandler.InvokeIfRequired(comboBoxJoystickIDs, (o) => { o.Text = myRadMenuItem.Text; });

                        // Entries are made by SearchForJoysticks from plain digits, so this
                        // returns the ID that was listed.
                        int joystickID = Convert.ToInt32(myRadMenuItem.Text);
                        string statusMessage = string.Format("Connecting to Joystick #{0}", joystickID);

                        SetJoystickStatusLabel(statusMessage);
                        Log.Info(Globals.Joysticks[joystickID].ToIdLogString() + " " + statusMessage);
                        Globals.Status = statusMessage;
                        Globals.Joysticks.ActiveJoystickID = joystickID;

                        // Activation is confirmed by reading the active joystick back. If it is
                        // missing or has a different ID, an error box is shown and the ID is not
                        // saved.
                        if (!Globals.Joysticks.HasActiveJoystick || Globals.Joysticks.ActiveJoystick.ID != joystickID)
                        {
                            DisplayMessageBoxError("Joystick Activation Failed", string.Format("Joystick ID#{0} selected, but activation failed", joystickID));
                            return;
                        }

                        // The saved ID is what SearchForJoysticks restores automatically on the
                        // next search.
                        Properties.Settings.Default.LastUsedJoystickID = joystickID;
                        Properties.Settings.Default.Save();

                        Globals.Status = string.Format("Connected to Joystick #{0}", joystickID);
                        // The parameter read is started without waiting, so this handler finishes
                        // before the settings arrive.
                        ReadAllJoystickParametersAsync();
                    }
                });
            }
        }

        /// <summary>
        /// Open the System Configuration Form
        /// </summary>
        private void buttonSystemConfiguration_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new SystemConfiguration(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Open the Thruster Button Function
        /// </summary>
        private void buttonThrusterButtonFunction_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new ThrusterButtonFunction(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Open the Special Options Form
        /// </summary>
        private void buttonSpecialOptions_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new SpecialOptions(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Tell the active joystick to identify itself
        /// </summary>
        private void buttonIdentifyJoystick_Click(object sender, EventArgs e)
        {
            // The flag is set before the value is written, so the JS_IDENTIFY_JS change handler
            // already sees it when it starts the countdown.
            if (Globals.Joysticks.HasActiveJoystick)
            {
                _identifyButtonClicked = true;
                Globals.Joystick.JS_IDENTIFY_JS.JoystickValue = 1;
            }
            else
                DisplayMessageBoxError("No Joystick Selected", "Please select a joystick from the dropdown menu to the left");
        }

        /// <summary>
        /// Opens the delay and alert settings. This button is removed in editions where its flag is
        /// off.
        /// </summary>
        private void buttonDelayAlertSettings_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new DelayAlertSettings(), this);
            Globals.State.FormInitializing = false;
        }

        private void buttonParameters_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new ParameterGrid(), this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Opens the parameter file window with no preset action, unlike the File menu entries.
        /// </summary>
        private void buttonParameterFile_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new ParameterFileActions(ParameterFileActions.OnVisibleAction.None), this);
            Globals.State.FormInitializing = false;
        }
        /// <summary>
        /// Runs on a thread-pool thread once per second. SetIdentifyButtonText marshals its text
        /// change to the button.
        /// </summary>
        private void identifyButtonTimer_Tick(object source, ElapsedEventArgs e)
        {
            SetIdentifyButtonText();
        }

        #endregion

        #region Designer Boilerplate

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only if the
        /// designer created it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. The constructor then replaces the window title, the row styles of
        /// the left column and configuration tables, and the dock's selected tab, and may remove
        /// buttons, the calibration group and the edition picker.
        /// </summary>
        private void InitializeComponent()
        {
            statusBar = new RadStatusStrip();
            statusBarTextLabel = new RadLabelElement();
            statusBarProgressBar = new RadProgressBarElement();
            statusComboVersion = new RadSplitButtonElement();
            statusVersionLordazo = new RadMenuItem();
            statusVersionUniversal = new RadMenuItem();
            statusVersionTorlalorEngineer = new RadMenuItem();
            statusVersionTorlalorService = new RadMenuItem();
            statusVersionTesting = new RadMenuItem();
            menuFile = new RadMenuItem();
            menuFileNew = new RadMenuItem();
            menuFileOpen = new RadMenuItem();
            menuFileSave = new RadMenuItem();
            menuSeparator1 = new RadMenuSeparatorItem();
            menuFileExit = new RadMenuItem();
            menuView = new RadMenuItem();
            menuViewLogfile = new RadMenuItem();
            menuViewLogfileView = new RadMenuItem();
            menuViewLogfileShowInFolder = new RadMenuItem();
            menuViewParameters = new RadMenuItem();
            menuViewSettings = new RadMenuItem();
            menuHelp = new RadMenuItem();
            menuHelpCOMPortMessenger = new RadMenuItem();
            menuSeparator3 = new RadMenuSeparatorItem();
            menuHelpDebugParameterFile = new RadMenuItem();
            menuSeparator2 = new RadMenuSeparatorItem();
            menuHelpWatchLocalLog = new RadMenuItem();
            menuHelpUploadLogFile = new RadMenuItem();
            menuHelpLogViewUploadedLogFiles = new RadMenuItem();
            themeWindows8 = new Telerik.WinControls.Themes.Windows8Theme();
            tableMain = new System.Windows.Forms.TableLayoutPanel();
            groupBoxCalibration = new RadGroupBox();
            tableLeftColumn = new System.Windows.Forms.TableLayoutPanel();
            groupBoxParameterFile = new RadGroupBox();
            buttonParameterFile = new RadButton();
            groupBoxCOMPort = new RadGroupBox();
            tableCOMPort = new System.Windows.Forms.TableLayoutPanel();
            comboBoxComPorts = new RadDropDownButton();
            labelCOMPortStatus = new RadLabel();
            buttonCOMRefresh = new RadButton();
            groupBoxApplicationConfiguration = new RadGroupBox();
            tableApplicationConfiguration = new System.Windows.Forms.TableLayoutPanel();
            buttonParameters = new RadButton();
            buttonDelayAlertSettings = new RadButton();
            buttonSystemConfiguration = new RadButton();
            buttonSpecialOptions = new RadButton();
            buttonThrusterButtonFunction = new RadButton();
            groupBoxJoystick = new RadGroupBox();
            tableJoystick = new System.Windows.Forms.TableLayoutPanel();
            labelTIMStatus = new RadLabel();
            buttonIdentifyJoystick = new RadButton();
            comboBoxJoystickIDs = new RadDropDownButton();
            labelJoystickStatus = new RadLabel();
            dock = new Telerik.WinControls.UI.Docking.RadDock();
            dockTopTab4Joysticks = new Telerik.WinControls.UI.Docking.ToolWindow();
            dockTopTab4JoysticksGrid = new RadPropertyGrid();
            dockTopTabContainer = new DocumentContainer();
            dockTopTabStrip = new DocumentTabStrip();
            dockTopTab1Software = new Telerik.WinControls.UI.Docking.DocumentWindow();
            dockTopTab1SoftwareGrid = new RadPropertyGrid();
            dockTopTab2Ship = new Telerik.WinControls.UI.Docking.DocumentWindow();
            dockTopTab2ShipGrid = new RadPropertyGrid();
            dockTopTab3TIM = new Telerik.WinControls.UI.Docking.DocumentWindow();
            dockTopTab3TIMGrid = new RadPropertyGrid();
            dockBottomTabStrip = new ToolTabStrip();
            dockBottomTab = new Telerik.WinControls.UI.Docking.ToolWindow();
            dockBottomTabGrid = new RadPropertyGrid();
            menuViewLogfileOpen = new RadMenuItem();
            dockShip = new ToolTabStrip();
            themeWindows7 = new Telerik.WinControls.Themes.Windows7Theme();
            menu = new RadMenu();
            radMenuItem1 = new RadMenuItem();
            ((ISupportInitialize)(statusBar)).BeginInit();
            tableMain.SuspendLayout();
            ((ISupportInitialize)(groupBoxCalibration)).BeginInit();
            tableLeftColumn.SuspendLayout();
            ((ISupportInitialize)(groupBoxParameterFile)).BeginInit();
            groupBoxParameterFile.SuspendLayout();
            ((ISupportInitialize)(buttonParameterFile)).BeginInit();
            ((ISupportInitialize)(groupBoxCOMPort)).BeginInit();
            groupBoxCOMPort.SuspendLayout();
            tableCOMPort.SuspendLayout();
            ((ISupportInitialize)(comboBoxComPorts)).BeginInit();
            ((ISupportInitialize)(labelCOMPortStatus)).BeginInit();
            ((ISupportInitialize)(buttonCOMRefresh)).BeginInit();
            ((ISupportInitialize)(groupBoxApplicationConfiguration)).BeginInit();
            groupBoxApplicationConfiguration.SuspendLayout();
            tableApplicationConfiguration.SuspendLayout();
            ((ISupportInitialize)(buttonParameters)).BeginInit();
            ((ISupportInitialize)(buttonDelayAlertSettings)).BeginInit();
            ((ISupportInitialize)(buttonSystemConfiguration)).BeginInit();
            ((ISupportInitialize)(buttonSpecialOptions)).BeginInit();
            ((ISupportInitialize)(buttonThrusterButtonFunction)).BeginInit();
            ((ISupportInitialize)(groupBoxJoystick)).BeginInit();
            groupBoxJoystick.SuspendLayout();
            tableJoystick.SuspendLayout();
            ((ISupportInitialize)(labelTIMStatus)).BeginInit();
            ((ISupportInitialize)(buttonIdentifyJoystick)).BeginInit();
            ((ISupportInitialize)(comboBoxJoystickIDs)).BeginInit();
            ((ISupportInitialize)(labelJoystickStatus)).BeginInit();
            ((ISupportInitialize)(dock)).BeginInit();
            dock.SuspendLayout();
            dockTopTab4Joysticks.SuspendLayout();
            ((ISupportInitialize)(dockTopTab4JoysticksGrid)).BeginInit();
            ((ISupportInitialize)(dockTopTabContainer)).BeginInit();
            dockTopTabContainer.SuspendLayout();
            ((ISupportInitialize)(dockTopTabStrip)).BeginInit();
            dockTopTabStrip.SuspendLayout();
            dockTopTab1Software.SuspendLayout();
            ((ISupportInitialize)(dockTopTab1SoftwareGrid)).BeginInit();
            dockTopTab2Ship.SuspendLayout();
            ((ISupportInitialize)(dockTopTab2ShipGrid)).BeginInit();
            dockTopTab3TIM.SuspendLayout();
            ((ISupportInitialize)(dockTopTab3TIMGrid)).BeginInit();
            ((ISupportInitialize)(dockBottomTabStrip)).BeginInit();
            dockBottomTabStrip.SuspendLayout();
            dockBottomTab.SuspendLayout();
            ((ISupportInitialize)(dockBottomTabGrid)).BeginInit();
            ((ISupportInitialize)(dockShip)).BeginInit();
            ((ISupportInitialize)(menu)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // statusBar
            statusBar.Items.AddRange(new RadItem[] { statusBarTextLabel, statusBarProgressBar, statusComboVersion });
            statusBar.Location = new Point(0, 566);
            statusBar.Margin = new Padding(0);
            statusBar.Name = "statusBar";
            statusBar.Size = new Size(982, 29);
            statusBar.TabIndex = 217;
            statusBar.TabStop = false;
            statusBar.ThemeName = "Windows8";
            // statusBar.RootElement
            ((RadStatusBarElement)(statusBar.GetChildAt(0))).Text = "Status";
            ((Telerik.WinControls.Layout.WrapLayoutPanel)(statusBar.GetChildAt(0).GetChildAt(2))).Margin = new Padding(0);
            ((StatusBarBoxLayout)(statusBar.GetChildAt(0).GetChildAt(3))).Margin = new Padding(0);
            // statusBarTextLabel
            statusBarTextLabel.Alignment = ContentAlignment.MiddleLeft;
            statusBarTextLabel.AutoSize = true;
            statusBarTextLabel.AutoSizeMode = RadAutoSizeMode.FitToAvailableSize;
            statusBarTextLabel.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            statusBarTextLabel.Name = "statusBarTextLabel";
            statusBar.SetSpring(statusBarTextLabel, true);
            statusBarTextLabel.Text = "Select a COM Port";
            statusBarTextLabel.TextAlignment = ContentAlignment.TopLeft;
            statusBarTextLabel.TextWrap = true;
            // statusBarProgressBar
            statusBarProgressBar.AutoSize = false;
            statusBarProgressBar.Bounds = new Rectangle(0, 0, 100, 21);
            statusBarProgressBar.Dash = true;
            statusBarProgressBar.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            statusBarProgressBar.GradientPercentage = 1F;
            statusBarProgressBar.GradientPercentage2 = 1F;
            statusBarProgressBar.GradientStyle = GradientStyles.Linear;
            statusBarProgressBar.Hatch = false;
            statusBarProgressBar.IntegralDash = true;
            statusBarProgressBar.Margin = new Padding(0);
            statusBarProgressBar.Name = "statusBarProgressBar";
            statusBarProgressBar.NumberOfColors = 1;
            statusBarProgressBar.Padding = new Padding(0);
            statusBarProgressBar.SeparatorColor1 = Color.SteelBlue;
            statusBarProgressBar.SeparatorColor2 = Color.SteelBlue;
            statusBarProgressBar.SeparatorColor3 = Color.SteelBlue;
            statusBarProgressBar.SeparatorColor4 = Color.SteelBlue;
            statusBarProgressBar.SeparatorGradientAngle = 0;
            statusBarProgressBar.SeparatorGradientPercentage1 = 0.1F;
            statusBarProgressBar.SeparatorGradientPercentage2 = 0.1F;
            statusBarProgressBar.SeparatorNumberOfColors = 2;
            statusBarProgressBar.SeparatorWidth = 6;
            statusBarProgressBar.ShowHorizontalLine = false;
            statusBar.SetSpring(statusBarProgressBar, false);
            statusBarProgressBar.Step = 16;
            statusBarProgressBar.StepWidth = 16;
            statusBarProgressBar.SweepAngle = 90;
            statusBarProgressBar.Text = "";
            statusBarProgressBar.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            statusBarProgressBar.Value1 = 0;
            statusBarProgressBar.Value2 = 0;
            statusBarProgressBar.Visibility = ElementVisibility.Collapsed;
            ((UpperProgressIndicatorElement)(statusBarProgressBar.GetChildAt(1))).BackColor = Color.SteelBlue;
            ((UpperProgressIndicatorElement)(statusBarProgressBar.GetChildAt(1))).Visibility = ElementVisibility.Collapsed;
            // statusComboVersion
            statusComboVersion.ArrowButtonMinSize = new Size(12, 12);
            statusComboVersion.DefaultItem = null;
            statusComboVersion.DisplayStyle = DisplayStyle.Text;
            statusComboVersion.DropDownDirection = RadDirection.Up;
            statusComboVersion.ExpandArrowButton = false;
            statusComboVersion.Items.AddRange(new RadItem[] { statusVersionLordazo, statusVersionUniversal, statusVersionTorlalorEngineer, statusVersionTorlalorService, statusVersionTesting });
            statusComboVersion.Margin = new Padding(8, 0, 2, 0);
            statusComboVersion.Name = "statusComboVersion";
            statusComboVersion.Padding = new Padding(3, -1, -1, -1);
            statusBar.SetSpring(statusComboVersion, false);
            statusComboVersion.Text = "";
            statusComboVersion.Visibility = ElementVisibility.Collapsed;
            // statusVersionLordazo
            statusVersionLordazo.Name = "statusVersionLordazo";
            statusVersionLordazo.Text = "Lordazo";
            statusVersionLordazo.Click += statusVersionLordazo_Click;
            // statusVersionUniversal
            statusVersionUniversal.Name = "statusVersionUniversal";
            statusVersionUniversal.Text = "Universal";
            statusVersionUniversal.Click += statusVersionUniversal_Click;
            // statusVersionTorlalorEngineer
            statusVersionTorlalorEngineer.Name = "statusVersionTorlalorEngineer";
            statusVersionTorlalorEngineer.Text = "Torlalor Engineer";
            statusVersionTorlalorEngineer.Click += statusVersionTorlalorEngineer_Click;
            // statusVersionTorlalorService
            statusVersionTorlalorService.Name = "statusVersionTorlalorService";
            statusVersionTorlalorService.Text = "Torlalor Service";
            statusVersionTorlalorService.Click += statusVersionTorlalorService_Click;
            // statusVersionTesting
            statusVersionTesting.Name = "statusVersionTesting";
            statusVersionTesting.Text = "Prototype";
            statusVersionTesting.Click += statusVersionTesting_Click;
            // menuFile
            menuFile.EnableElementShadow = false;
            menuFile.Items.AddRange(new RadItem[] { menuFileNew, menuFileOpen, menuFileSave, menuSeparator1, menuFileExit });
            menuFile.Margin = new Padding(5, 0, 4, 0);
            menuFile.Name = "menuFile";
            menuFile.Text = "&File";
            ((FillPrimitive)(menuFile.GetChildAt(0))).BackColor = SystemColors.Window;
            // menuFileNew
            menuFileNew.Font = new Font("Arial", 10F);
            menuFileNew.Name = "menuFileNew";
            menuFileNew.Text = "&New";
            menuFileNew.Click += MenuFileNew_Click;
            // menuFileOpen
            menuFileOpen.Font = new Font("Arial", 10F);
            menuFileOpen.Name = "menuFileOpen";
            menuFileOpen.Text = "&Open";
            menuFileOpen.Click += MenuFileOpen_Click;
            // menuFileSave
            menuFileSave.Font = new Font("Arial", 10F);
            menuFileSave.Name = "menuFileSave";
            menuFileSave.Text = "&Save";
            menuFileSave.Click += MenuFileSave_Click;
            // menuSeparator1
            menuSeparator1.Name = "menuSeparator1";
            menuSeparator1.Text = "radMenuSeparatorItem1";
            menuSeparator1.TextAlignment = ContentAlignment.MiddleLeft;
            // menuFileExit
            menuFileExit.Font = new Font("Arial", 10F);
            menuFileExit.Name = "menuFileExit";
            menuFileExit.Text = "&Exit";
            menuFileExit.Click += MenuFileExit_Click;
            // menuView
            menuView.Items.AddRange(new RadItem[] { menuViewLogfile, menuViewParameters, menuViewSettings });
            menuView.Margin = new Padding(0, 0, 4, 0);
            menuView.Name = "menuView";
            menuView.Text = "&View";
            ((FillPrimitive)(menuView.GetChildAt(0))).BackColor = SystemColors.Window;
            // menuViewLogfile
            menuViewLogfile.Font = new Font("Arial", 10F);
            menuViewLogfile.Items.AddRange(new RadItem[] { menuViewLogfileView, menuViewLogfileShowInFolder });
            menuViewLogfile.Name = "menuViewLogfile";
            menuViewLogfile.Text = "&Log File";
            // menuViewLogfileView
            menuViewLogfileView.Font = new Font("Arial", 10F);
            menuViewLogfileView.Name = "menuViewLogfileView";
            menuViewLogfileView.Text = "&View";
            menuViewLogfileView.Click += menuViewLogfileView_Click;
            // menuViewLogfileShowInFolder
            menuViewLogfileShowInFolder.Font = new Font("Arial", 10F);
            menuViewLogfileShowInFolder.Name = "menuViewLogfileShowInFolder";
            menuViewLogfileShowInFolder.Text = "Sho&w in folder";
            menuViewLogfileShowInFolder.Click += MenuViewLogfileShowInFolder_Click;
            // menuViewParameters
            menuViewParameters.Font = new Font("Arial", 10F);
            menuViewParameters.Name = "menuViewParameters";
            menuViewParameters.Text = "&Parameters";
            menuViewParameters.Click += MenuViewParameters_Click;
            // menuViewSettings
            menuViewSettings.Font = new Font("Arial", 10F);
            menuViewSettings.Name = "menuViewSettings";
            menuViewSettings.Text = "&Settings";
            menuViewSettings.Click += MenuViewSettings_Click;
            // menuHelp
            menuHelp.DescriptionFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            menuHelp.Items.AddRange(new RadItem[] { menuHelpCOMPortMessenger, menuSeparator3, menuHelpDebugParameterFile, menuSeparator2, menuHelpWatchLocalLog, menuHelpUploadLogFile, menuHelpLogViewUploadedLogFiles });
            menuHelp.Margin = new Padding(0, 0, 4, 0);
            menuHelp.Name = "menuHelp";
            menuHelp.Text = "&Help";
            ((FillPrimitive)(menuHelp.GetChildAt(0))).BackColor = SystemColors.Window;
            // menuHelpCOMPortMessenger
            menuHelpCOMPortMessenger.Font = new Font("Arial", 10F);
            menuHelpCOMPortMessenger.Name = "menuHelpCOMPortMessenger";
            menuHelpCOMPortMessenger.Text = "&COM Port Messenger";
            menuHelpCOMPortMessenger.ToolTipText = "Send custom messages through the COM Port";
            menuHelpCOMPortMessenger.Click += menuHelpCOMPort_Click;
            // menuSeparator3
            menuSeparator3.Name = "menuSeparator3";
            menuSeparator3.Text = "radMenuSeparatorItem3";
            menuSeparator3.TextAlignment = ContentAlignment.MiddleLeft;
            // menuHelpDebugParameterFile
            menuHelpDebugParameterFile.Font = new Font("Arial", 10F);
            menuHelpDebugParameterFile.Name = "menuHelpDebugParameterFile";
            menuHelpDebugParameterFile.Text = "&Debug Parameter File";
            menuHelpDebugParameterFile.Click += MenuHelpParameterFileTool_Click;
            // menuSeparator2
            menuSeparator2.Name = "menuSeparator2";
            menuSeparator2.Text = "radMenuSeparatorItem2";
            menuSeparator2.TextAlignment = ContentAlignment.MiddleLeft;
            // menuHelpWatchLocalLog
            menuHelpWatchLocalLog.Font = new Font("Arial", 10F);
            menuHelpWatchLocalLog.Name = "menuHelpWatchLocalLog";
            menuHelpWatchLocalLog.Text = "&Watch Local Log";
            menuHelpWatchLocalLog.Click += menuHelpLogWatcher_Click;
            // menuHelpUploadLogFile
            menuHelpUploadLogFile.Font = new Font("Arial", 10F);
            menuHelpUploadLogFile.Name = "menuHelpUploadLogFile";
            menuHelpUploadLogFile.Text = "&Upload Log File";
            menuHelpUploadLogFile.Click += menuHelpUploadLogFile_Click;
            // menuHelpLogViewUploadedLogFiles
            menuHelpLogViewUploadedLogFiles.Font = new Font("Arial", 10F);
            menuHelpLogViewUploadedLogFiles.Name = "menuHelpLogViewUploadedLogFiles";
            menuHelpLogViewUploadedLogFiles.Text = "&View Uploaded Log Files";
            menuHelpLogViewUploadedLogFiles.Click += menuHelpLogViewer_Click;
            // tableMain
            tableMain.ColumnCount = 3;
            tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 302F));
            tableMain.Controls.Add(groupBoxCalibration, 1, 0);
            tableMain.Controls.Add(tableLeftColumn, 0, 0);
            tableMain.Controls.Add(dock, 2, 0);
            tableMain.Dock = DockStyle.Fill;
            tableMain.Location = new Point(0, 26);
            tableMain.Margin = new Padding(0);
            tableMain.Name = "tableMain";
            tableMain.Padding = new Padding(3);
            tableMain.RowCount = 1;
            tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableMain.Size = new Size(982, 540);
            tableMain.TabIndex = 221;
            // groupBoxCalibration
            groupBoxCalibration.AccessibleRole = AccessibleRole.Grouping;
            groupBoxCalibration.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxCalibration.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            groupBoxCalibration.HeaderText = "Calibration";
            groupBoxCalibration.Location = new Point(345, 3);
            groupBoxCalibration.Margin = new Padding(5, 0, 5, 0);
            groupBoxCalibration.Name = "groupBoxCalibration";
            groupBoxCalibration.Padding = new Padding(2, 28, 5, 10);
            groupBoxCalibration.Size = new Size(327, 534);
            groupBoxCalibration.TabIndex = 500;
            groupBoxCalibration.Text = "Calibration";
            groupBoxCalibration.ThemeName = "Windows7";
            ((RadGroupBoxElement)(groupBoxCalibration.GetChildAt(0))).Padding = new Padding(2, 28, 5, 10);
            ((GroupBoxHeader)(groupBoxCalibration.GetChildAt(0).GetChildAt(1))).Padding = new Padding(1, 0, 0, 0);
            // tableLeftColumn
            tableLeftColumn.ColumnCount = 1;
            tableLeftColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLeftColumn.Controls.Add(groupBoxParameterFile, 0, 4);
            tableLeftColumn.Controls.Add(groupBoxCOMPort, 0, 0);
            tableLeftColumn.Controls.Add(groupBoxApplicationConfiguration, 0, 2);
            tableLeftColumn.Controls.Add(groupBoxJoystick, 0, 1);
            tableLeftColumn.Dock = DockStyle.Fill;
            tableLeftColumn.Location = new Point(7, 3);
            tableLeftColumn.Margin = new Padding(4, 0, 2, 0);
            tableLeftColumn.Name = "tableLeftColumn";
            tableLeftColumn.RowCount = 6;
            tableLeftColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            tableLeftColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLeftColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLeftColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.33F));
            tableLeftColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLeftColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            tableLeftColumn.Size = new Size(331, 534);
            tableLeftColumn.TabIndex = 0;
            // groupBoxParameterFile
            groupBoxParameterFile.AccessibleRole = AccessibleRole.Grouping;
            groupBoxParameterFile.AutoSize = true;
            groupBoxParameterFile.Controls.Add(buttonParameterFile);
            groupBoxParameterFile.Dock = DockStyle.Fill;
            groupBoxParameterFile.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            groupBoxParameterFile.HeaderText = "Parameter File";
            groupBoxParameterFile.Location = new Point(0, 460);
            groupBoxParameterFile.Margin = new Padding(0);
            groupBoxParameterFile.Name = "groupBoxParameterFile";
            groupBoxParameterFile.Padding = new Padding(13, 26, 13, 10);
            groupBoxParameterFile.RootElement.MinSize = new Size(0, 0);
            tableLeftColumn.SetRowSpan(groupBoxParameterFile, 2);
            groupBoxParameterFile.Size = new Size(331, 74);
            groupBoxParameterFile.TabIndex = 350;
            groupBoxParameterFile.TabStop = false;
            groupBoxParameterFile.Text = "Parameter File";
            groupBoxParameterFile.ThemeName = "Windows7";
            ((RadGroupBoxElement)(groupBoxParameterFile.GetChildAt(0))).Padding = new Padding(13, 26, 13, 10);
            ((GroupBoxHeader)(groupBoxParameterFile.GetChildAt(0).GetChildAt(1))).Padding = new Padding(1, 0, 0, 0);
            // buttonParameterFile
            buttonParameterFile.DisplayStyle = DisplayStyle.Text;
            buttonParameterFile.Dock = DockStyle.Fill;
            buttonParameterFile.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            buttonParameterFile.Location = new Point(13, 26);
            buttonParameterFile.Margin = new Padding(0, 4, 0, 7);
            buttonParameterFile.MinimumSize = new Size(0, 41);
            buttonParameterFile.Name = "buttonParameterFile";
            buttonParameterFile.RootElement.MinSize = new Size(0, 41);
            buttonParameterFile.Size = new Size(305, 41);
            buttonParameterFile.TabIndex = 350;
            buttonParameterFile.Text = "<html><p>Open / Save / Transfer</p><p>Parameter File</p></html>";
            buttonParameterFile.TextWrap = true;
            buttonParameterFile.Click += buttonParameterFile_Click;
            // groupBoxCOMPort
            groupBoxCOMPort.AccessibleRole = AccessibleRole.Grouping;
            groupBoxCOMPort.Controls.Add(tableCOMPort);
            groupBoxCOMPort.Dock = DockStyle.Fill;
            groupBoxCOMPort.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            groupBoxCOMPort.HeaderText = "COM Port";
            groupBoxCOMPort.Location = new Point(0, 0);
            groupBoxCOMPort.Margin = new Padding(0, 0, 0, 8);
            groupBoxCOMPort.Name = "groupBoxCOMPort";
            groupBoxCOMPort.Padding = new Padding(2, 26, 5, 10);
            groupBoxCOMPort.Size = new Size(331, 98);
            groupBoxCOMPort.TabIndex = 0;
            groupBoxCOMPort.Text = "COM Port";
            groupBoxCOMPort.ThemeName = "Windows7";
            ((RadGroupBoxElement)(groupBoxCOMPort.GetChildAt(0))).Padding = new Padding(2, 26, 5, 10);
            ((GroupBoxHeader)(groupBoxCOMPort.GetChildAt(0).GetChildAt(1))).Padding = new Padding(1, 0, 0, 0);
            // tableCOMPort
            tableCOMPort.ColumnCount = 2;
            tableCOMPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableCOMPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableCOMPort.Controls.Add(comboBoxComPorts, 0, 0);
            tableCOMPort.Controls.Add(labelCOMPortStatus, 0, 1);
            tableCOMPort.Controls.Add(buttonCOMRefresh, 1, 0);
            tableCOMPort.Dock = DockStyle.Fill;
            tableCOMPort.Location = new Point(2, 26);
            tableCOMPort.Margin = new Padding(2);
            tableCOMPort.Name = "tableCOMPort";
            tableCOMPort.RowCount = 2;
            tableCOMPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableCOMPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableCOMPort.Size = new Size(324, 62);
            tableCOMPort.TabIndex = 0;
            // comboBoxComPorts
            comboBoxComPorts.Dock = DockStyle.Fill;
            comboBoxComPorts.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            comboBoxComPorts.Location = new Point(3, 3);
            comboBoxComPorts.Name = "comboBoxComPorts";
            comboBoxComPorts.Size = new Size(238, 32);
            comboBoxComPorts.TabIndex = 100;
            comboBoxComPorts.Text = "Select a COM Port";
            comboBoxComPorts.TextAlignment = ContentAlignment.MiddleLeft;
            ((RadDropDownButtonElement)(comboBoxComPorts.GetChildAt(0))).TextAlignment = ContentAlignment.MiddleLeft;
            ((RadDropDownButtonElement)(comboBoxComPorts.GetChildAt(0))).Text = "Select a COM Port";
            ((RadDropDownButtonElement)(comboBoxComPorts.GetChildAt(0))).CanFocus = true;
            ((ActionButtonElement)(comboBoxComPorts.GetChildAt(0).GetChildAt(1).GetChildAt(1))).Padding = new Padding(5, 0, 0, 0);
            // labelCOMPortStatus
            tableCOMPort.SetColumnSpan(labelCOMPortStatus, 2);
            labelCOMPortStatus.Dock = DockStyle.Fill;
            labelCOMPortStatus.Font = new Font("Arial", 10F);
            labelCOMPortStatus.Image = Resources.error;
            labelCOMPortStatus.Location = new Point(3, 41);
            labelCOMPortStatus.Name = "labelCOMPortStatus";
            labelCOMPortStatus.Padding = new Padding(5, 0, 0, 0);
            labelCOMPortStatus.Size = new Size(318, 18);
            labelCOMPortStatus.TabIndex = 3;
            labelCOMPortStatus.Text = "No COM Port Connected";
            labelCOMPortStatus.TextAlignment = ContentAlignment.TopLeft;
            labelCOMPortStatus.TextImageRelation = TextImageRelation.ImageBeforeText;
            labelCOMPortStatus.TextWrap = false;
            ((RadLabelElement)(labelCOMPortStatus.GetChildAt(0))).TextAlignment = ContentAlignment.TopLeft;
            ((RadLabelElement)(labelCOMPortStatus.GetChildAt(0))).Image = Resources.error;
            ((RadLabelElement)(labelCOMPortStatus.GetChildAt(0))).TextImageRelation = TextImageRelation.ImageBeforeText;
            ((RadLabelElement)(labelCOMPortStatus.GetChildAt(0))).Text = "No COM Port Connected";
            ((RadLabelElement)(labelCOMPortStatus.GetChildAt(0))).Padding = new Padding(5, 0, 0, 0);
            ((ImagePrimitive)(labelCOMPortStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((ImagePrimitive)(labelCOMPortStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).Margin = new Padding(3, 0, 1, 0);
            ((ImagePrimitive)(labelCOMPortStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).Alignment = ContentAlignment.MiddleLeft;
            // buttonCOMRefresh
            buttonCOMRefresh.Dock = DockStyle.Fill;
            buttonCOMRefresh.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            buttonCOMRefresh.Location = new Point(247, 3);
            buttonCOMRefresh.Name = "buttonCOMRefresh";
            buttonCOMRefresh.Size = new Size(74, 32);
            buttonCOMRefresh.TabIndex = 110;
            buttonCOMRefresh.Text = "&Refresh";
            buttonCOMRefresh.Click += buttonCOMRefresh_Click;
            // groupBoxApplicationConfiguration
            groupBoxApplicationConfiguration.AccessibleRole = AccessibleRole.Grouping;
            groupBoxApplicationConfiguration.Controls.Add(tableApplicationConfiguration);
            groupBoxApplicationConfiguration.Dock = DockStyle.Fill;
            groupBoxApplicationConfiguration.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            groupBoxApplicationConfiguration.HeaderText = "Application Configuration";
            groupBoxApplicationConfiguration.Location = new Point(0, 236);
            groupBoxApplicationConfiguration.Margin = new Padding(0, 0, 0, 8);
            groupBoxApplicationConfiguration.Name = "groupBoxApplicationConfiguration";
            groupBoxApplicationConfiguration.RootElement.MinSize = new Size(0, 0);
            groupBoxApplicationConfiguration.Padding = new Padding(2, 26, 5, 10);
            tableLeftColumn.SetRowSpan(groupBoxApplicationConfiguration, 2);
            groupBoxApplicationConfiguration.Size = new Size(331, 216);
            groupBoxApplicationConfiguration.TabIndex = 300;
            groupBoxApplicationConfiguration.Text = "Application Configuration";
            groupBoxApplicationConfiguration.ThemeName = "Windows7";
            ((RadGroupBoxElement)(groupBoxApplicationConfiguration.GetChildAt(0))).Padding = new Padding(2, 26, 5, 10);
            ((GroupBoxHeader)(groupBoxApplicationConfiguration.GetChildAt(0).GetChildAt(1))).Padding = new Padding(1, 0, 0, 0);
            // tableApplicationConfiguration
            tableApplicationConfiguration.ColumnCount = 1;
            tableApplicationConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableApplicationConfiguration.Controls.Add(buttonParameters, 0, 4);
            tableApplicationConfiguration.Controls.Add(buttonDelayAlertSettings, 0, 3);
            tableApplicationConfiguration.Controls.Add(buttonSystemConfiguration, 0, 0);
            tableApplicationConfiguration.Controls.Add(buttonSpecialOptions, 0, 2);
            tableApplicationConfiguration.Controls.Add(buttonThrusterButtonFunction, 0, 1);
            tableApplicationConfiguration.Dock = DockStyle.Fill;
            tableApplicationConfiguration.Location = new Point(2, 26);
            tableApplicationConfiguration.Margin = new Padding(0, 0, 0, 3);
            tableApplicationConfiguration.Name = "tableApplicationConfiguration";
            tableApplicationConfiguration.RowCount = 5;
            tableApplicationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableApplicationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableApplicationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableApplicationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableApplicationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableApplicationConfiguration.Size = new Size(324, 180);
            tableApplicationConfiguration.TabIndex = 331;
            // buttonParameters
            buttonParameters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonParameters.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            buttonParameters.Location = new Point(10, 148);
            buttonParameters.Margin = new Padding(10, 4, 10, 4);
            buttonParameters.MinimumSize = new Size(0, 31);
            buttonParameters.Name = "buttonParameters";
            buttonParameters.RootElement.MaxSize = new Size(0, 0);
            buttonParameters.RootElement.MinSize = new Size(0, 31);
            buttonParameters.Size = new Size(304, 31);
            buttonParameters.TabIndex = 305;
            buttonParameters.Text = "Parameters";
            buttonParameters.Click += buttonParameters_Click;
            // buttonDelayAlertSettings
            buttonDelayAlertSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonDelayAlertSettings.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            buttonDelayAlertSettings.Location = new Point(10, 112);
            buttonDelayAlertSettings.Margin = new Padding(10, 4, 10, 4);
            buttonDelayAlertSettings.MinimumSize = new Size(0, 31);
            buttonDelayAlertSettings.Name = "buttonDelayAlertSettings";
            buttonDelayAlertSettings.RootElement.MaxSize = new Size(0, 0);
            buttonDelayAlertSettings.RootElement.MinSize = new Size(0, 31);
            buttonDelayAlertSettings.Size = new Size(304, 31);
            buttonDelayAlertSettings.TabIndex = 304;
            buttonDelayAlertSettings.Text = "Delay / Alert Settings";
            buttonDelayAlertSettings.Click += buttonDelayAlertSettings_Click;
            // buttonSystemConfiguration
            buttonSystemConfiguration.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonSystemConfiguration.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            buttonSystemConfiguration.Location = new Point(10, 4);
            buttonSystemConfiguration.Margin = new Padding(10, 4, 10, 4);
            buttonSystemConfiguration.MinimumSize = new Size(0, 31);
            buttonSystemConfiguration.Name = "buttonSystemConfiguration";
            buttonSystemConfiguration.RootElement.MaxSize = new Size(0, 0);
            buttonSystemConfiguration.RootElement.MinSize = new Size(0, 31);
            buttonSystemConfiguration.Size = new Size(304, 31);
            buttonSystemConfiguration.TabIndex = 301;
            buttonSystemConfiguration.Text = "System Configuration";
            buttonSystemConfiguration.Click += buttonSystemConfiguration_Click;
            ((RadButtonElement)(buttonSystemConfiguration.GetChildAt(0))).Text = "System Configuration";
            // buttonSpecialOptions
            buttonSpecialOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonSpecialOptions.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            buttonSpecialOptions.Location = new Point(10, 76);
            buttonSpecialOptions.Margin = new Padding(10, 4, 10, 4);
            buttonSpecialOptions.MinimumSize = new Size(0, 31);
            buttonSpecialOptions.Name = "buttonSpecialOptions";
            buttonSpecialOptions.RootElement.MaxSize = new Size(0, 0);
            buttonSpecialOptions.RootElement.MinSize = new Size(0, 31);
            buttonSpecialOptions.Size = new Size(304, 31);
            buttonSpecialOptions.TabIndex = 303;
            buttonSpecialOptions.Text = "Special Options";
            buttonSpecialOptions.Click += buttonSpecialOptions_Click;
            // buttonThrusterButtonFunction
            buttonThrusterButtonFunction.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonThrusterButtonFunction.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            buttonThrusterButtonFunction.Location = new Point(10, 40);
            buttonThrusterButtonFunction.Margin = new Padding(10, 4, 10, 4);
            buttonThrusterButtonFunction.MinimumSize = new Size(0, 31);
            buttonThrusterButtonFunction.Name = "buttonThrusterButtonFunction";
            buttonThrusterButtonFunction.RootElement.MaxSize = new Size(0, 0);
            buttonThrusterButtonFunction.RootElement.MinSize = new Size(0, 31);
            buttonThrusterButtonFunction.Size = new Size(304, 31);
            buttonThrusterButtonFunction.TabIndex = 302;
            buttonThrusterButtonFunction.Text = "Thruster Button Function";
            buttonThrusterButtonFunction.Click += buttonThrusterButtonFunction_Click;
            // groupBoxJoystick
            groupBoxJoystick.AccessibleRole = AccessibleRole.Grouping;
            groupBoxJoystick.Controls.Add(tableJoystick);
            groupBoxJoystick.Dock = DockStyle.Fill;
            groupBoxJoystick.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            groupBoxJoystick.HeaderText = "Joystick";
            groupBoxJoystick.Location = new Point(0, 106);
            groupBoxJoystick.Margin = new Padding(0, 0, 0, 8);
            groupBoxJoystick.Name = "groupBoxJoystick";
            groupBoxJoystick.Padding = new Padding(2, 26, 5, 10);
            groupBoxJoystick.Size = new Size(331, 122);
            groupBoxJoystick.TabIndex = 0;
            groupBoxJoystick.TabStop = false;
            groupBoxJoystick.Text = "Joystick";
            groupBoxJoystick.ThemeName = "Windows7";
            ((RadGroupBoxElement)(groupBoxJoystick.GetChildAt(0))).Padding = new Padding(2, 26, 5, 10);
            ((GroupBoxHeader)(groupBoxJoystick.GetChildAt(0).GetChildAt(1))).Padding = new Padding(1, 0, 0, 0);
            // tableJoystick
            tableJoystick.ColumnCount = 2;
            tableJoystick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableJoystick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableJoystick.Controls.Add(labelTIMStatus, 0, 1);
            tableJoystick.Controls.Add(buttonIdentifyJoystick, 1, 0);
            tableJoystick.Controls.Add(comboBoxJoystickIDs, 0, 0);
            tableJoystick.Controls.Add(labelJoystickStatus, 0, 2);
            tableJoystick.Dock = DockStyle.Fill;
            tableJoystick.Location = new Point(2, 26);
            tableJoystick.Margin = new Padding(2);
            tableJoystick.Name = "tableJoystick";
            tableJoystick.RowCount = 3;
            tableJoystick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableJoystick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableJoystick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableJoystick.Size = new Size(324, 86);
            tableJoystick.TabIndex = 0;
            // labelTIMStatus
            tableJoystick.SetColumnSpan(labelTIMStatus, 2);
            labelTIMStatus.Dock = DockStyle.Fill;
            labelTIMStatus.Font = new Font("Arial", 10F);
            labelTIMStatus.Location = new Point(3, 41);
            labelTIMStatus.Name = "labelTIMStatus";
            labelTIMStatus.Padding = new Padding(5, 0, 0, 0);
            labelTIMStatus.Size = new Size(318, 18);
            labelTIMStatus.TabIndex = 0;
            labelTIMStatus.TextAlignment = ContentAlignment.TopLeft;
            labelTIMStatus.TextImageRelation = TextImageRelation.ImageBeforeText;
            labelTIMStatus.TextWrap = false;
            ((RadLabelElement)(labelTIMStatus.GetChildAt(0))).TextAlignment = ContentAlignment.TopLeft;
            ((RadLabelElement)(labelTIMStatus.GetChildAt(0))).TextImageRelation = TextImageRelation.ImageBeforeText;
            ((RadLabelElement)(labelTIMStatus.GetChildAt(0))).Text = "";
            ((RadLabelElement)(labelTIMStatus.GetChildAt(0))).Padding = new Padding(5, 0, 0, 0);
            ((ImagePrimitive)(labelTIMStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((ImagePrimitive)(labelTIMStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).Alignment = ContentAlignment.MiddleLeft;
            // buttonIdentifyJoystick
            buttonIdentifyJoystick.Dock = DockStyle.Fill;
            buttonIdentifyJoystick.Font = new Font("Arial", 10F, FontStyle.Bold);
            buttonIdentifyJoystick.Location = new Point(247, 3);
            buttonIdentifyJoystick.Name = "buttonIdentifyJoystick";
            buttonIdentifyJoystick.Size = new Size(74, 32);
            buttonIdentifyJoystick.TabIndex = 210;
            buttonIdentifyJoystick.Text = "&Identify";
            buttonIdentifyJoystick.Click += buttonIdentifyJoystick_Click;
            // comboBoxJoystickIDs
            comboBoxJoystickIDs.Dock = DockStyle.Fill;
            comboBoxJoystickIDs.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            comboBoxJoystickIDs.Location = new Point(3, 3);
            comboBoxJoystickIDs.Name = "comboBoxJoystickIDs";
            comboBoxJoystickIDs.Size = new Size(238, 32);
            comboBoxJoystickIDs.TabIndex = 200;
            comboBoxJoystickIDs.Text = "Select a Joystick";
            comboBoxJoystickIDs.TextAlignment = ContentAlignment.MiddleLeft;
            ((RadDropDownButtonElement)(comboBoxJoystickIDs.GetChildAt(0))).TextAlignment = ContentAlignment.MiddleLeft;
            ((RadDropDownButtonElement)(comboBoxJoystickIDs.GetChildAt(0))).Text = "Select a Joystick";
            ((RadDropDownButtonElement)(comboBoxJoystickIDs.GetChildAt(0))).CanFocus = true;
            ((ActionButtonElement)(comboBoxJoystickIDs.GetChildAt(0).GetChildAt(1).GetChildAt(1))).Padding = new Padding(5, 0, 0, 0);
            // labelJoystickStatus
            labelJoystickStatus.AutoSize = false;
            tableJoystick.SetColumnSpan(labelJoystickStatus, 2);
            labelJoystickStatus.Dock = DockStyle.Fill;
            labelJoystickStatus.Font = new Font("Arial", 10F);
            labelJoystickStatus.ForeColor = SystemColors.ControlText;
            labelJoystickStatus.Location = new Point(3, 65);
            labelJoystickStatus.Name = "labelJoystickStatus";
            labelJoystickStatus.Padding = new Padding(5, 0, 0, 0);
            labelJoystickStatus.Size = new Size(318, 18);
            labelJoystickStatus.TabIndex = 0;
            labelJoystickStatus.TextAlignment = ContentAlignment.TopLeft;
            labelJoystickStatus.TextImageRelation = TextImageRelation.ImageBeforeText;
            labelJoystickStatus.TextWrap = false;
            ((RadLabelElement)(labelJoystickStatus.GetChildAt(0))).TextAlignment = ContentAlignment.TopLeft;
            ((RadLabelElement)(labelJoystickStatus.GetChildAt(0))).TextImageRelation = TextImageRelation.ImageBeforeText;
            ((RadLabelElement)(labelJoystickStatus.GetChildAt(0))).Text = "";
            ((RadLabelElement)(labelJoystickStatus.GetChildAt(0))).Padding = new Padding(5, 0, 0, 0);
            ((ImagePrimitive)(labelJoystickStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((ImagePrimitive)(labelJoystickStatus.GetChildAt(0).GetChildAt(2).GetChildAt(0))).Alignment = ContentAlignment.MiddleLeft;
            // dock
            dock.ActiveWindow = dockTopTab4Joysticks;
            dock.CausesValidation = false;
            dock.Controls.Add(dockTopTabContainer);
            dock.Controls.Add(dockBottomTabStrip);
            dock.Dock = DockStyle.Fill;
            dock.IsCleanUpTarget = true;
            dock.Location = new Point(679, 7);
            dock.MainDocumentContainer = dockTopTabContainer;
            dock.Margin = new Padding(2, 4, 4, 2);
            dock.Name = "dock";
            dock.Orientation = Orientation.Horizontal;
            dock.RootElement.MinSize = new Size(0, 0);
            dock.Padding = new Padding(0);
            dock.Size = new Size(296, 528);
            dock.TabIndex = 222;
            dock.TabStop = false;
            dock.ThemeName = "Windows7";
            // dockTopTab4Joysticks
            dockTopTab4Joysticks.Caption = null;
            dockTopTab4Joysticks.Controls.Add(dockTopTab4JoysticksGrid);
            dockTopTab4Joysticks.DocumentButtons = DocumentStripButtons.None;
            dockTopTab4Joysticks.Font = new Font("Microsoft Sans Serif", 8.25F);
            dockTopTab4Joysticks.Location = new Point(5, 26);
            dockTopTab4Joysticks.Name = "dockTopTab4Joysticks";
            dockTopTab4Joysticks.PreviousDockState = DockState.Docked;
            dockTopTab4Joysticks.Size = new Size(286, 289);
            dockTopTab4Joysticks.Text = "Joysticks";
            // dockTopTab4JoysticksGrid
            dockTopTab4JoysticksGrid.Dock = DockStyle.Fill;
            dockTopTab4JoysticksGrid.HelpVisible = false;
            dockTopTab4JoysticksGrid.ItemIndent = 0;
            dockTopTab4JoysticksGrid.Location = new Point(0, 0);
            dockTopTab4JoysticksGrid.Name = "dockTopTab4JoysticksGrid";
            dockTopTab4JoysticksGrid.ReadOnly = true;
            dockTopTab4JoysticksGrid.Size = new Size(286, 289);
            dockTopTab4JoysticksGrid.SortOrder = SortOrder.Ascending;
            dockTopTab4JoysticksGrid.TabIndex = 731;
            dockTopTab4JoysticksGrid.ThemeName = "Windows8";
            dockTopTab4JoysticksGrid.ItemFormatting += propertyGridSystemJoystick_ItemFormatting;
            ((PropertyGridTableElement)(dockTopTab4JoysticksGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ItemIndent = 0;
            ((PropertyGridTableElement)(dockTopTab4JoysticksGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = Color.White;
            // dockTopTabContainer
            dockTopTabContainer.CausesValidation = false;
            dockTopTabContainer.Controls.Add(dockTopTabStrip);
            dockTopTabContainer.Name = "dockTopTabContainer";
            dockTopTabContainer.Orientation = Orientation.Horizontal;
            dockTopTabContainer.RootElement.MinSize = new Size(0, 0);
            dockTopTabContainer.SizeInfo.AbsoluteSize = new Size(244, 347);
            dockTopTabContainer.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            dockTopTabContainer.SizeInfo.SplitterCorrection = new Size(-880, -240);
            dockTopTabContainer.TabIndex = 2;
            dockTopTabContainer.ThemeName = "Windows7";
            // dockTopTabStrip
            dockTopTabStrip.BackColor = Color.Transparent;
            dockTopTabStrip.CanUpdateChildIndex = true;
            dockTopTabStrip.CausesValidation = false;
            dockTopTabStrip.Controls.Add(dockTopTab1Software);
            dockTopTabStrip.Controls.Add(dockTopTab2Ship);
            dockTopTabStrip.Controls.Add(dockTopTab3TIM);
            dockTopTabStrip.Controls.Add(dockTopTab4Joysticks);
            dockTopTabStrip.Location = new Point(0, 0);
            dockTopTabStrip.Name = "dockTopTabStrip";
            dockTopTabStrip.RootElement.MinSize = new Size(0, 0);
            dockTopTabStrip.SelectedIndex = 3;
            dockTopTabStrip.Size = new Size(296, 320);
            dockTopTabStrip.TabIndex = 0;
            dockTopTabStrip.TabStop = false;
            dockTopTabStrip.ThemeName = "Windows7";
            // dockTopTab1Software
            dockTopTab1Software.Controls.Add(dockTopTab1SoftwareGrid);
            dockTopTab1Software.DocumentButtons = DocumentStripButtons.None;
            dockTopTab1Software.Font = new Font("Microsoft Sans Serif", 8.25F);
            dockTopTab1Software.Location = new Point(5, 26);
            dockTopTab1Software.Name = "dockTopTab1Software";
            dockTopTab1Software.PreviousDockState = DockState.TabbedDocument;
            dockTopTab1Software.Size = new Size(286, 316);
            dockTopTab1Software.Text = "Software";
            // dockTopTab1SoftwareGrid
            dockTopTab1SoftwareGrid.Dock = DockStyle.Fill;
            dockTopTab1SoftwareGrid.HelpVisible = false;
            dockTopTab1SoftwareGrid.ItemIndent = 0;
            dockTopTab1SoftwareGrid.Location = new Point(0, 0);
            dockTopTab1SoftwareGrid.Name = "dockTopTab1SoftwareGrid";
            dockTopTab1SoftwareGrid.ReadOnly = true;
            dockTopTab1SoftwareGrid.Size = new Size(286, 316);
            dockTopTab1SoftwareGrid.TabIndex = 701;
            dockTopTab1SoftwareGrid.ThemeName = "Windows8";
            ((PropertyGridTableElement)(dockTopTab1SoftwareGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ItemIndent = 0;
            ((PropertyGridTableElement)(dockTopTab1SoftwareGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = Color.White;
            // dockTopTab2Ship
            dockTopTab2Ship.Controls.Add(dockTopTab2ShipGrid);
            dockTopTab2Ship.DocumentButtons = DocumentStripButtons.None;
            dockTopTab2Ship.Font = new Font("Microsoft Sans Serif", 8.25F);
            dockTopTab2Ship.Location = new Point(5, 26);
            dockTopTab2Ship.Name = "dockTopTab2Ship";
            dockTopTab2Ship.PreviousDockState = DockState.TabbedDocument;
            dockTopTab2Ship.Size = new Size(286, 316);
            dockTopTab2Ship.Text = "Ship";
            // dockTopTab2ShipGrid
            dockTopTab2ShipGrid.Dock = DockStyle.Fill;
            dockTopTab2ShipGrid.HelpVisible = false;
            dockTopTab2ShipGrid.ItemIndent = 0;
            dockTopTab2ShipGrid.Location = new Point(0, 0);
            dockTopTab2ShipGrid.Name = "dockTopTab2ShipGrid";
            dockTopTab2ShipGrid.ReadOnly = true;
            dockTopTab2ShipGrid.Size = new Size(286, 316);
            dockTopTab2ShipGrid.TabIndex = 711;
            dockTopTab2ShipGrid.ThemeName = "Windows8";
            ((PropertyGridTableElement)(dockTopTab2ShipGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ItemIndent = 0;
            ((PropertyGridTableElement)(dockTopTab2ShipGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = Color.White;
            // dockTopTab3TIM
            dockTopTab3TIM.Controls.Add(dockTopTab3TIMGrid);
            dockTopTab3TIM.DocumentButtons = DocumentStripButtons.None;
            dockTopTab3TIM.Font = new Font("Microsoft Sans Serif", 8.25F);
            dockTopTab3TIM.Location = new Point(5, 26);
            dockTopTab3TIM.Name = "dockTopTab3TIM";
            dockTopTab3TIM.PreviousDockState = DockState.TabbedDocument;
            dockTopTab3TIM.Size = new Size(286, 289);
            dockTopTab3TIM.Text = "TIM";
            // dockTopTab3TIMGrid
            dockTopTab3TIMGrid.Dock = DockStyle.Fill;
            dockTopTab3TIMGrid.HelpVisible = false;
            dockTopTab3TIMGrid.ItemIndent = 0;
            dockTopTab3TIMGrid.Location = new Point(0, 0);
            dockTopTab3TIMGrid.Name = "dockTopTab3TIMGrid";
            dockTopTab3TIMGrid.ReadOnly = true;
            dockTopTab3TIMGrid.Size = new Size(286, 289);
            dockTopTab3TIMGrid.TabIndex = 721;
            dockTopTab3TIMGrid.ThemeName = "Windows8";
            dockTopTab3TIMGrid.ItemFormatting += propertyGridSystemTIM_ItemFormatting;
            ((PropertyGridTableElement)(dockTopTab3TIMGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ItemIndent = 0;
            ((PropertyGridTableElement)(dockTopTab3TIMGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = Color.White;
            // dockBottomTabStrip
            dockBottomTabStrip.CanUpdateChildIndex = true;
            dockBottomTabStrip.Controls.Add(dockBottomTab);
            dockBottomTabStrip.Location = new Point(0, 324);
            dockBottomTabStrip.Name = "dockBottomTabStrip";
            dockBottomTabStrip.RootElement.MinSize = new Size(25, 25);
            dockBottomTabStrip.SelectedIndex = 0;
            dockBottomTabStrip.Size = new Size(296, 204);
            dockBottomTabStrip.SizeInfo.AbsoluteSize = new Size(200, 204);
            dockBottomTabStrip.SizeInfo.SplitterCorrection = new Size(0, 4);
            dockBottomTabStrip.TabIndex = 0;
            dockBottomTabStrip.TabStop = false;
            dockBottomTabStrip.TabStripVisible = false;
            dockBottomTabStrip.ThemeName = "Windows7";
            // dockBottomTab
            dockBottomTab.Caption = null;
            dockBottomTab.Controls.Add(dockBottomTabGrid);
            dockBottomTab.DocumentButtons = DocumentStripButtons.None;
            dockBottomTab.Font = new Font("Microsoft Sans Serif", 8.25F);
            dockBottomTab.Location = new Point(1, 25);
            dockBottomTab.Name = "dockBottomTab";
            dockBottomTab.PreviousDockState = DockState.Docked;
            dockBottomTab.Size = new Size(294, 177);
            dockBottomTab.Text = "Connected Joystick";
            // dockBottomTabGrid
            dockBottomTabGrid.CausesValidation = false;
            dockBottomTabGrid.Dock = DockStyle.Fill;
            dockBottomTabGrid.HelpVisible = false;
            dockBottomTabGrid.ItemIndent = 0;
            dockBottomTabGrid.Location = new Point(0, 0);
            dockBottomTabGrid.Name = "dockBottomTabGrid";
            dockBottomTabGrid.ReadOnly = true;
            dockBottomTabGrid.Size = new Size(294, 177);
            dockBottomTabGrid.SortOrder = SortOrder.Ascending;
            dockBottomTabGrid.TabIndex = 0;
            dockBottomTabGrid.TabStop = false;
            dockBottomTabGrid.ThemeName = "Windows8";
            ((PropertyGridTableElement)(dockBottomTabGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ItemIndent = 0;
            ((PropertyGridTableElement)(dockBottomTabGrid.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = Color.White;
            // menuViewLogfileOpen
            menuViewLogfileOpen.Font = new Font("Arial", 10F);
            menuViewLogfileOpen.Name = "menuViewLogfileOpen";
            menuViewLogfileOpen.Text = "&Open";
            // dockShip
            dockShip.CanUpdateChildIndex = true;
            dockShip.Location = new Point(0, 118);
            dockShip.Name = "dockShip";
            dockShip.RootElement.MinSize = new Size(0, 0);
            dockShip.Size = new Size(296, 393);
            dockShip.SizeInfo.AbsoluteSize = new Size(200, 393);
            dockShip.SizeInfo.SplitterCorrection = new Size(0, 193);
            dockShip.TabIndex = 14;
            dockShip.TabStop = false;
            dockShip.ThemeName = "Windows7";
            // menu
            menu.AutoSize = false;
            menu.Font = new Font("Arial", 10F);
            menu.Items.AddRange(new RadItem[] { menuFile, menuView, menuHelp });
            menu.Location = new Point(0, 0);
            menu.Name = "menu";
            menu.Padding = new Padding(0, 3, 0, 0);
            menu.Size = new Size(982, 26);
            menu.TabIndex = 1000;
            menu.ThemeName = "Windows8";
            // radMenuItem1
            radMenuItem1.Name = "radMenuItem1";
            radMenuItem1.Text = "radMenuItem1";
            // MainWindow
            AllowDrop = true;
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            ClientSize = new Size(982, 595);
            Controls.Add(tableMain);
            Controls.Add(menu);
            Controls.Add(statusBar);
            EnableKeyMap = true;
            Font = new Font("Arial", 10F);
            IconScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            KeyPreview = true;
            MinimumSize = new Size(922, 625);
            Name = "MainWindow";
            RootElement.ApplyShapeToControl = true;
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.Manual;
            Text = "Lordazo Joystick Configuration Tool";
            ThemeName = "Windows8";
            Activated += Form_Activated;
            Deactivate += Form_Deactivate;
            FormClosing += MainWindow_FormClosing;
            Load += MainWindow_Load;
            ((ISupportInitialize)(statusBar)).EndInit();
            tableMain.ResumeLayout(false);
            ((ISupportInitialize)(groupBoxCalibration)).EndInit();
            tableLeftColumn.ResumeLayout(false);
            tableLeftColumn.PerformLayout();
            ((ISupportInitialize)(groupBoxParameterFile)).EndInit();
            groupBoxParameterFile.ResumeLayout(false);
            ((ISupportInitialize)(buttonParameterFile)).EndInit();
            ((ISupportInitialize)(groupBoxCOMPort)).EndInit();
            groupBoxCOMPort.ResumeLayout(false);
            tableCOMPort.ResumeLayout(false);
            tableCOMPort.PerformLayout();
            ((ISupportInitialize)(comboBoxComPorts)).EndInit();
            ((ISupportInitialize)(labelCOMPortStatus)).EndInit();
            ((ISupportInitialize)(buttonCOMRefresh)).EndInit();
            ((ISupportInitialize)(groupBoxApplicationConfiguration)).EndInit();
            groupBoxApplicationConfiguration.ResumeLayout(false);
            tableApplicationConfiguration.ResumeLayout(false);
            ((ISupportInitialize)(buttonParameters)).EndInit();
            ((ISupportInitialize)(buttonDelayAlertSettings)).EndInit();
            ((ISupportInitialize)(buttonSystemConfiguration)).EndInit();
            ((ISupportInitialize)(buttonSpecialOptions)).EndInit();
            ((ISupportInitialize)(buttonThrusterButtonFunction)).EndInit();
            ((ISupportInitialize)(groupBoxJoystick)).EndInit();
            groupBoxJoystick.ResumeLayout(false);
            tableJoystick.ResumeLayout(false);
            tableJoystick.PerformLayout();
            ((ISupportInitialize)(labelTIMStatus)).EndInit();
            ((ISupportInitialize)(buttonIdentifyJoystick)).EndInit();
            ((ISupportInitialize)(comboBoxJoystickIDs)).EndInit();
            ((ISupportInitialize)(labelJoystickStatus)).EndInit();
            ((ISupportInitialize)(dock)).EndInit();
            dock.ResumeLayout(false);
            dockTopTab4Joysticks.ResumeLayout(false);
            ((ISupportInitialize)(dockTopTab4JoysticksGrid)).EndInit();
            ((ISupportInitialize)(dockTopTabContainer)).EndInit();
            dockTopTabContainer.ResumeLayout(false);
            ((ISupportInitialize)(dockTopTabStrip)).EndInit();
            dockTopTabStrip.ResumeLayout(false);
            dockTopTab1Software.ResumeLayout(false);
            ((ISupportInitialize)(dockTopTab1SoftwareGrid)).EndInit();
            dockTopTab2Ship.ResumeLayout(false);
            ((ISupportInitialize)(dockTopTab2ShipGrid)).EndInit();
            dockTopTab3TIM.ResumeLayout(false);
            ((ISupportInitialize)(dockTopTab3TIMGrid)).EndInit();
            ((ISupportInitialize)(dockBottomTabStrip)).EndInit();
            dockBottomTabStrip.ResumeLayout(false);
            dockBottomTab.ResumeLayout(false);
            ((ISupportInitialize)(dockBottomTabGrid)).EndInit();
            ((ISupportInitialize)(dockShip)).EndInit();
            ((ISupportInitialize)(menu)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        
        // UI
        private IContainer components;
        /// <summary>
        /// These public fields can be reached from outside the class. Calls from other threads
        /// should use SetProgressBarVisibility and SetProgressBarPercent, which marshal to the UI
        /// thread.
        /// </summary>
        public RadStatusStrip statusBar;
        public RadLabelElement statusBarTextLabel;
        public RadProgressBarElement statusBarProgressBar;
        private RadMenuItem menuFile;
        private RadMenuItem menuView;
        private RadMenuItem menuHelp;
        private Telerik.WinControls.Themes.Windows8Theme themeWindows8;
        private System.Windows.Forms.TableLayoutPanel tableMain;
        private RadMenuItem menuFileNew;
        private RadMenuItem menuFileOpen;
        private RadMenuItem menuViewParameters;
        private RadMenuItem menuViewSettings;
        /// <summary>
        /// The dock's width and margins set how far the window shrinks when calibration is removed.
        /// </summary>
        private Telerik.WinControls.UI.Docking.RadDock dock;
        private DocumentContainer dockTopTabContainer;
        private Telerik.WinControls.UI.Docking.ToolWindow dockTopTab4Joysticks;
        private RadPropertyGrid dockTopTab4JoysticksGrid;
        private Telerik.WinControls.UI.Docking.DocumentWindow dockTopTab1Software;
        private Telerik.WinControls.UI.Docking.DocumentWindow dockTopTab3TIM;
        /// <summary>
        /// The target of the ActiveTab property.
        /// </summary>
        private DocumentTabStrip dockTopTabStrip;
        private RadPropertyGrid dockTopTab3TIMGrid;
        private RadPropertyGrid dockTopTab1SoftwareGrid;
        private RadMenuItem menuViewLogfile;
        private RadMenuItem menuViewLogfileShowInFolder;
        private RadMenuItem menuHelpDebugParameterFile;
        private RadMenuSeparatorItem menuSeparator1;
        private RadMenuItem menuFileExit;
        private RadMenuItem menuFileSave;
        private RadMenuItem menuHelpWatchLocalLog;
        /// <summary>
        /// Its six row styles are rebuilt in the constructor, and SetJoystickEnabled resizes row 1.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLeftColumn;
        private RadGroupBox groupBoxParameterFile;
        private RadButton buttonParameterFile;
        private RadGroupBox groupBoxCOMPort;
        private System.Windows.Forms.TableLayoutPanel tableCOMPort;
        /// <summary>
        /// Its Text is what comPort_Click passes to the port lookup.
        /// </summary>
        private RadDropDownButton comboBoxComPorts;
        public RadLabel labelCOMPortStatus;
        /// <summary>
        /// ResetCOMPort clicks this button to restart the application.
        /// </summary>
        private RadButton buttonCOMRefresh;
        private RadGroupBox groupBoxApplicationConfiguration;
        /// <summary>
        /// Row indices match the buttons' designer rows; hidden buttons keep their row at height 0.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableApplicationConfiguration;
        private RadButton buttonDelayAlertSettings;
        private RadButton buttonSystemConfiguration;
        private RadButton buttonSpecialOptions;
        private RadButton buttonThrusterButtonFunction;
        private RadGroupBox groupBoxJoystick;
        /// <summary>
        /// Rows 1 and 2 hold the TIM and joystick status labels and are switched between 24 px and
        /// 0.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableJoystick;
        /// <summary>
        /// Its text doubles as the identify countdown while IdentifyButtonTimer runs.
        /// </summary>
        private RadButton buttonIdentifyJoystick;
        public RadLabel labelJoystickStatus;
        /// <summary>
        /// Its Enabled state is the flag SetJoystickEnabled compares against.
        /// </summary>
        private RadDropDownButton comboBoxJoystickIDs;
        private RadMenuItem menuViewLogfileOpen;
        private RadMenuItem menuViewLogfileView;
        /// <summary>
        /// Removed and disposed for service technicians; otherwise it hosts the CalibrationPanel.
        /// </summary>
        private RadGroupBox groupBoxCalibration;
        private Telerik.WinControls.UI.Docking.ToolWindow dockBottomTab;
        private RadPropertyGrid dockBottomTabGrid;
        private ToolTabStrip dockShip;
        private RadPropertyGrid dockTopTab2ShipGrid;
        /// <summary>
        /// MainWindow_Load removes the window buttons from this strip.
        /// </summary>
        private ToolTabStrip dockBottomTabStrip;
        public RadLabel labelTIMStatus;
        /// <summary>
        /// Visible only when Globals.DisplayVersionPicker is set; otherwise removed from the status
        /// bar.
        /// </summary>
        private RadSplitButtonElement statusComboVersion;
        private RadMenuItem statusVersionLordazo;
        private RadMenuItem statusVersionUniversal;
        private RadMenuItem statusVersionTorlalorEngineer;
        private RadMenuItem statusVersionTorlalorService;
        private Telerik.WinControls.Themes.Windows7Theme themeWindows7;
        private RadMenuItem menuHelpCOMPortMessenger;
        private Telerik.WinControls.UI.Docking.DocumentWindow dockTopTab2Ship;
        private RadMenuItem menuHelpLogViewUploadedLogFiles;
        private RadMenuItem menuHelpUploadLogFile;
        private RadMenuSeparatorItem menuSeparator2;
        private RadMenuSeparatorItem menuSeparator3;
        private RadMenu menu;
        private RadButton buttonParameters;
        private RadMenuItem radMenuItem1;
        private RadMenuItem statusVersionTesting;

        #endregion
    }
}
