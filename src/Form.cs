/*
 * Opens, sets up and locks application windows, and offers control helpers used across the
 * program. OpenWindow keeps one window per form type and runs InitializeForm to set icons, help,
 * drag-and-drop and button wiring. It then uses the COM port, TIM and joystick write states to
 * decide which forms become read-only or show a warning, and places and shows the window.
 * OpenDialog is the modal counterpart. Help text is built from the form's Name, and the same
 * builder decides whether a help button appears. InitializeForm and Instance_Shown share
 * Globals.RadMessageBoxSize so help boxes keep one size once the first is shown.
 */
using JoystickProgrammer.COM;
using JoystickProgrammer.Forms;
using JoystickProgrammer.Properties;
using Settings = JoystickProgrammer.Properties.Settings;
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Gauges;

namespace JoystickProgrammer
{
    /// <summary>
    /// Extension methods for windows and controls. Inside this namespace the class name hides
    /// System.Windows.Forms.Form, so the WinForms type is always written in full.
    /// </summary>
    public static class Form
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the window the caller should keep using. If a window of the same runtime type is
        /// already open, that one is activated and returned, and the passed form is neither
        /// initialized nor shown. Otherwise the form is set up, passed to
        /// FormHandler.RegisterOpenForm and shown according to the switches below.
        /// </summary>
        public static System.Windows.Forms.Form OpenWindow(this System.Windows.Forms.Form form, System.Windows.Forms.Form owner = null)
        {
            foreach (System.Windows.Forms.Form openedForm in Application.OpenForms) if (openedForm.GetType() == form.GetType()) { openedForm.Activate(); return openedForm; }
            // An explicit owner always wins. Otherwise an owner the form already has is kept, and
            // an ownerless form other than the main window is tied to Globals.MainWindow.
            if (owner != null) form.Owner = owner;
            else if (form.Owner == null && !form.Equals(Globals.MainWindow)) form.Owner = Globals.MainWindow;

            // Initialization and registration come before any Show call. This puts icons, help
            // buttons and handlers in place when the window first appears, including the
            // FormClosed handler that unregisters it.
            InitializeForm(form);
            FormHandler.RegisterOpenForm(form);

            switch (form)
            {
            // The main window is pinned to the screen origin and returned early, so none of the
            // read-only or warning rules below ever reach it.
            case MainWindow _:
                form.Location = new Point(0, 0);
                form.Show();
                return form;

            case ParameterGrid _:
                // The saved bounds are restored only when the setting says the grid was visible;
                // otherwise the form keeps its designer location and size.
                if (Settings.Default.ParameterGridIsVisible)
                {
                    form.Location = Settings.Default.ParameterGridLocation;
                    form.Size = Settings.Default.ParameterGridSize;
                }

                // The grid is shown here, owned by the main window, which is then activated so
                // focus stays on it. The final switch skips ParameterGrid so it is not shown a
                // second time.
                form.Show(Globals.MainWindow);
                Globals.MainWindow.Activate();
                break;
            }

            // ProportionalThrusterSettings and CANBridgeThrusterInterface are governed only by the
            // TIM and bridge states; both joystick branches below skip them. Only the
            // service-technician rule further down can still lock them.
            if (COMPorts.HasActiveCOMPort)
            {
                if (Globals.TIM != null)
                {
                    // When the TIM is not write-enabled, only ProportionalThrusterSettings is
                    // locked; every other form is left to the joystick rules.
                    if (Globals.TIM.WriteEnabledState != WriteEnabledState.WriteEnabled) switch (form)
                        {
                        case ProportionalThrusterSettings _:
                            form.FormToReadOnly();
                            form.DisplayWarning("Saving disabled. TIM is Read-Only.");
                            break;
                        }

                    // The bridge state counts only when the TIM reports that it handles bridge
                    // configuration; then a bridge that is not writable locks
                    // CANBridgeThrusterInterface.
                    if (Globals.TIM.HandlesBridgeConfiguration && Globals.TIM.BridgeWriteEnabledState != WriteEnabledState.WriteEnabled) switch (form)
                        {
                        case CANBridgeThrusterInterface _:
                            form.FormToReadOnly();
                            form.DisplayWarning("Saving disabled. Bridge is Read-Only.");
                            break;
                        }
                }

                if (Globals.Joysticks.HasActiveJoystick)
                {
                    // For a connected joystick that is not write-enabled, the two TIM-governed
                    // forms are skipped and the parameter file forms only get a warning. Every
                    // other form is locked and warned.
                    if (Globals.Joystick.WriteEnabledState != WriteEnabledState.WriteEnabled) switch (form)
                        {
                        case ProportionalThrusterSettings _:
                        case CANBridgeThrusterInterface _:
                            break;

                        case ParameterFileActions _:
                        case ParameterFileOpen _:
                            form.DisplayWarning("Joystick is Read-Only.");
                            break;

                        default:
                            // ParameterGrid gets the warning but is never locked; FormToReadOnly
                            // also returns early for it, so the two checks agree.
                            if (form.GetType() != typeof(ParameterGrid)) form.FormToReadOnly();
                            form.DisplayWarning("Saving disabled. Joystick is Read-Only.");
                            break;
                        }
                }
                else switch (form)
                    {
                    // With an active COM port but no joystick, ThrusterButtonFunction is locked
                    // with a prompt to connect. The four forms listed next are left as they are,
                    // and every other form gets the general warning.
                    case ThrusterButtonFunction _:
                        form.FormToReadOnly();
                        form.DisplayWarning("Saving disabled. Please connect to a joystick.");
                        break;

                    case CANBridgeThrusterInterface _:
                    case ParameterFileActions _:
                    case ParameterFileOpen _:
                    case ProportionalThrusterSettings _:
                        break;

                    default:
                        // The general warning is hidden when Globals.IsTorlalor is set.
                        if (!Globals.IsTorlalor) form.DisplayWarning("Not connected to a joystick.");
                        break;
                    }
            }
            else switch (form)
                {
                // Without an active COM port no warnings appear at all; only
                // ThrusterButtonFunction is locked, as in the no-joystick case.
                case ThrusterButtonFunction _:
                    form.FormToReadOnly();
                    form.DisplayWarning("Saving disabled. Please connect to a joystick.");
                    break;
                }

            // For a service technician every form except the three listed is locked, whatever the
            // connection state. This can lock a form the rules above left writable.
            if (Globals.IsTorlalorServiceTech) switch (form)
                {
                case ThrusterButtonFunction _:
                case ParameterFileActions _:
                case ParameterFileOpen _:
                    break;

                default:
                    form.FormToReadOnly();
                    break;
                }

            switch (form)
            {
            case ParameterGrid _:
            case LogWatcher _:
                break;

            default:
                // Other forms open 50 pixels right of and below their owner: with the main window
                // at (100, 200) the form lands at (150, 250). Without an explicit owner,
                // positioning and Show use the main window even when the form already had another
                // owner.
                if (owner == null)
                {
                    form.Location = new Point(Globals.MainWindow.Location.X + 50, Globals.MainWindow.Location.Y + 50);
                    form.Show(Globals.MainWindow);
                }
                else
                {
                    form.Location = new Point(owner.Location.X + 50, owner.Location.Y + 50);
                    form.Visible = false;
                    form.Show(owner);
                }

                break;
            }

            return form;
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included, for controls named
        /// labelWarning and picWarning. The label gets the text and both become visible and
        /// enabled. A form without them shows nothing, and a later call replaces the text.
        /// </summary>
        public static void DisplayWarning(this System.Windows.Forms.Form form, string reason)
        {
            foreach (Control control in form.GetAllControls().ToList()) switch (control.Name)
                {
                case "labelWarning":
                    control.Text = reason;
                    control.Enabled = control.Visible = true;
                    break;

                case "picWarning":
                    control.Enabled = control.Visible = true;
                    break;
                }
        }

        /// <summary>
        /// The form is initialized, kept on top and offset 50 pixels from the owner or the main
        /// window. Unlike OpenWindow there is no single-instance check, no registration and no
        /// read-only handling. Returns once the dialog closes.
        /// </summary>
        public static DialogResult OpenDialog(this System.Windows.Forms.Form form, System.Windows.Forms.Form owner = null)
        {
            InitializeForm(form);
            form.TopMost = true;
            if (owner != null)
            {
                form.Location = new Point(owner.Location.X + 50, owner.Location.Y + 50);
                return form.ShowDialog(owner);
            }

            form.Location = new Point(Globals.MainWindow.Location.X + 50, Globals.MainWindow.Location.Y + 50);
            return form.ShowDialog(Globals.MainWindow);
        }

        /// <summary>
        /// Picks the text by the form's Name property, not its type, so a form with a changed Name
        /// loses its help. Each text starts with a line break. A name without a case returns an
        /// empty string, which HasHelpText and ShowHelp treat as no help.
        /// </summary>
        public static string GetFormHelpText(this System.Windows.Forms.Form owner)
        {
            var messageText = Environment.NewLine;
            switch (owner.Name)
            {
            case "SystemConfiguration":
                messageText +=
                    StringUtilities.ToMessageBoxHeader("Engines / Transmission") +
                    StringUtilities.ToMessageBoxDefinition("Number of Engines", "") +
                    StringUtilities.ToMessageBoxDefinition("Trolling Valve", "Is the transmission equipped with trolling valves?") +
                    StringUtilities.ToMessageBoxDefinition("Activating the Joystick", "If the boat is equipped with a trolling valve, when the joystick" +
                                                                                      Environment.NewLine + " is activated, should the trolling valve be activated?") +
                    StringUtilities.ToMessageBoxHeader("Thrusters") +
                    StringUtilities.ToMessageBoxDefinition("Number of Thrusters", "") +
                    StringUtilities.ToMessageBoxDefinition("Type", "Single Speed or Proportional") +
                    StringUtilities.ToMessageBoxDefinition("Control Type", "(Dual thruster / Twin Engine applications only)") +
                    StringUtilities.ToMessageBoxDefinition("Activation Signal Required", "Some thrusters require an activation signal before operation");

                break;

            case "JoystickActivationSignal":
                // Globals.IsTorlalor changes only the first two entries; the relay closure entry
                // is the same in both branches.
                if (Globals.IsTorlalor)
                    messageText +=
                        StringUtilities.ToMessageBoxDefinition("Function 5 Signal", "Select “On” to send a signal that initiates Function 5") +
                        StringUtilities.ToMessageBoxDefinition("Function 6 Signal", "Select “Yes” to send a Function 6 signal") +
                        StringUtilities.ToMessageBoxDefinition("Relay Closure Time", "Set the number of seconds required for the relay to close");
                else
                    messageText +=
                        StringUtilities.ToMessageBoxDefinition("Rudder Centering Signal", "Select “On” to send a signal that initiates rudder centering") +
                        StringUtilities.ToMessageBoxDefinition("Retractable Thruster Signal", "Select “Yes” to send a signal to a retractable thruster") +
                        StringUtilities.ToMessageBoxDefinition("Relay Closure Time", "Set the number of seconds required for the relay to close");

                break;

            case "ProportionalThrusterSettings":
                messageText +=
                    StringUtilities.ToMessageBoxDefinition("Thruster Output Signal Direction", "Increasing or Decreasing") +
                    StringUtilities.ToMessageBoxDefinition("Minimum Command", "Select the thruster output percentage sent at minimum command") +
                    StringUtilities.ToMessageBoxDefinition("Center Output", "Select the thruster output percentage sent at center output") +
                    StringUtilities.ToMessageBoxDefinition("Maximum Command", "Select the thruster output percentage sent at maximum command");
                // The long explanation is added only when Globals.IsTorlalor is set. In its
                // example, 0 to 5 volts on a 0 to 10 volt scale gives a center at 2.5 V, which is
                // 25%, and a maximum of 5 V, which is 50%.
                if (Globals.IsTorlalor)
                    messageText +=
                        "For proportional thrusters, a minimum command, center output, and maximum " +
                        "command must be programmed. The scale is 0 to 100% which can be related to " +
                        "0 volts or 10 volts since the analog TIMs can receive a 0 to 10 volt analog signal." +
                        Environment.NewLine + Environment.NewLine +
                        "For example, if a proportional thruster is 0 to 5 volts analog control, the " +
                        "center output (no thrust) would be 25%, minimum command would equal 0%, and " +
                        "maximum command would be 50%." +
                        Environment.NewLine + Environment.NewLine +
                        "In some cases, the theoretical center output value may produce a small thrust in " +
                        "which an offset will need to be applied. The center output must be zero thrust." +
                        Environment.NewLine + Environment.NewLine +
                        "The default value for thruster output signal direction is increasing. The thruster " +
                        "will increase rpm with more joystick deflection.";

                // The dual-thruster note is appended in both cases, after the optional
                // explanation.
                messageText += Environment.NewLine + Environment.NewLine + StringUtilities.ToMessageBoxItalicText("Note: Dual thruster configurations will have two sets of parameters for Bow and Stern");
                break;

            case "CANBridgeThrusterInterface":
                messageText +=
                    StringUtilities.ToMessageBoxDefinition("CAN ID", "Set the CAN ID of the Bridge Thruster Interface") +
                    StringUtilities.ToMessageBoxDefinition("Interface", "Select the interface of the bridge") +
                    StringUtilities.ToMessageBoxDefinition("Thruster Type", "Select the Thruster Type that matches your configuration");
                break;

            case "ThrusterButtonFunction":
                messageText +=
                    StringUtilities.ToMessageBoxDefinition("Joystick Type", "Select Stand Alone, Associated or Transparent Transfer") +
                    StringUtilities.ToMessageBoxDefinition("Associated ID", "If the joystick is associated, select the ID of the associated control head");
                break;

            case "SpecialOptions":
                messageText +=
                    StringUtilities.ToMessageBoxHeader("Warning Parameters") +
                    StringUtilities.ToMessageBoxDefinition("% Thruster Utilization", "Set the thruster utilization percent that corresponds to this warning") +
                    StringUtilities.ToMessageBoxDefinition("Least Urgent Time Period", "Set the number of seconds for the least urgent time period of this warning") +
                    StringUtilities.ToMessageBoxDefinition("Most Urgent Time Period", "Sets the number of seconds for the most urgent time period of this warning") +
                    StringUtilities.ToMessageBoxItalicText("Note: These parameters are set separately for short, medium and long term warnings") +
                    StringUtilities.ToMessageBoxHeader("Thruster Duty Cycle Monitor / Data Logger") +
                    StringUtilities.ToMessageBoxDefinition("Data Logger", "Enables or disables the data logging functionality") +
                    StringUtilities.ToMessageBoxDefinition("Docking Events", "The number of docking events") +
                    StringUtilities.ToMessageBoxDefinition("Docking Time", "The amount of time spent docking in hh:mm:ss format") +
                    StringUtilities.ToMessageBoxDefinition("Thruster On Time (Bow & Stern)", "The total running time of the thruster in hh:mm:ss format") +
                    StringUtilities.ToMessageBoxDefinition("Thruster Activations (Bow & Stern)", "The total number of times the thruster has been activated") +
                    StringUtilities.ToMessageBoxDefinition("Least Urgent Thruster Warning Light Activations", "The number of times the least urgent thruster warning light was activated");


                break;

            case "DelayAlertSettings":
                messageText +=
                    StringUtilities.ToMessageBoxDefinition("Gear Reversal Delay", "Select the number of milliseconds to wait before an engine can safely reverse gears") +
                    StringUtilities.ToMessageBoxDefinition("Thruster Reversal Delay", "Select the number of milliseconds to wait before a thruster can safely reverse direction") +
                    StringUtilities.ToMessageBoxDefinition("Thruster Engagement Delay", "Select the number of milliseconds to wait for the thruster to engage") +
                    StringUtilities.ToMessageBoxDefinition("Thruster Alert Limit", "Select the number of seconds before the thruster alert is triggered") +
                    StringUtilities.ToMessageBoxDefinition("Thruster Disable Limit", "Set the thruster disable limit On or Off") +
                    StringUtilities.ToMessageBoxItalicText("Note: Not all parameters may be available in all configurations");
                break;

            case "DiagonalThrust_Type2":
            case "MotionXYThrusterRadForm":
                messageText +=
                    StringUtilities.ToMessageBoxText("Configures which engines are activated and what their maximum thrust will be\nwhen the joystick position is a combination of sideways and forward/aft") +
                    StringUtilities.ToMessageBoxText("For each diagonal direction configure:") +
                    StringUtilities.ToMessageBoxDefinition("The engine(s) to be activated", "Port, Starboard or Both") +
                    StringUtilities.ToMessageBoxDefinition("The maximum Propulsion that the engine can utilize", "") +
                    StringUtilities.ToMessageBoxItalicText("Note: In single engine configuration there will not be an engine selection");
                break;

            case "CalibrationGauge":
                // These two forms supply their own text. The cast expects a form named
                // CalibrationGauge to really be a CalibrationGauge, or it throws
                // InvalidCastException, and the same holds for CalibrationSingleWindow.
                messageText += ((CalibrationGauge) owner).HelpText;
                break;

            case "CalibrationSingleWindow":
                messageText += ((CalibrationSingleWindow) owner).HelpText;
                break;

            case "SidewaysProportionalThruster":
                messageText += StringUtilities.ToMessageBoxText("Adjust the sliders on either side of the boat for each thruster");
                break;

            case "SidewaysPropulsionThrustMinimum":
            case "SidewaysPropulsionThrustMinimum_v3":
                messageText += StringUtilities.ToMessageBoxText("Adjust the sliders on either side of the joystick");
                break;

            case "MainWindow":
            case "ParameterGrid":
            case "ParameterFileActions":
                // These names return empty just as the default does, so these windows get no help
                // button.
                return string.Empty;

            default:
                return string.Empty;
            }

            return StringUtilities.RemoveTrailingSpaces(messageText);
        }

        /// <summary>
        /// Runs the full text builder and compares the result with empty. InitializeForm uses this
        /// to decide whether a RadForm shows a title-bar help button.
        /// </summary>
        public static bool HasHelpText(this System.Windows.Forms.Form owner) { return owner.GetFormHelpText() != string.Empty; }

        /// <summary>
        /// The box is titled with the form's caption plus " Help", and nothing is shown when there
        /// is no text. Globals.UseRadMessageBox chooses between the themed Telerik box and the
        /// standard WinForms box, both modal to the owner.
        /// </summary>
        public static void ShowHelp(this System.Windows.Forms.Form owner)
        {
            var messageText = owner.GetFormHelpText();
            if (messageText == string.Empty) return;
            if (Globals.UseRadMessageBox)
            {
                RadMessageBox.SetThemeName("Windows8");
                // Instance is a shared message box, so the handler is attached once. Instance_Shown
                // relies on the stored size to make every later box match the first one.
                RadMessageBox.Instance.Shown -= Instance_Shown;
                RadMessageBox.Instance.Shown += Instance_Shown;
                RadMessageBox.Instance.Scale(new SizeF());
                RadMessageBox.Show(owner, messageText, owner.Text + " Help", MessageBoxButtons.OK, RadMessageIcon.Question);
            }
            else
            {
                MessageBox.Show(owner, messageText, owner.Text + " Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Used by both OpenWindow and OpenDialog before a form is first shown. Clearing
        /// Globals.RadMessageBoxSize makes the next help box record a fresh size in Instance_Shown.
        /// Handlers are added with +=, so a form instance that passed through here twice would fire
        /// each of them twice.
        /// </summary>
        private static void InitializeForm(this System.Windows.Forms.Form newForm)
        {
            Globals.RadMessageBoxSize = Size.Empty;
            // Manual start position lets the Location set by OpenWindow and OpenDialog take effect
            // instead of one chosen by Windows.
            newForm.StartPosition = FormStartPosition.Manual;
            newForm.Icon = Globals.IsTorlalor ? Resources.Torlalor : Resources.G_White;
            newForm.ShowIcon = true;
            newForm.ShowInTaskbar = true;
            newForm.MinimizeBox = false;
            newForm.MaximizeBox = false;
            // Only RadForms get a title-bar help button, and only when GetFormHelpText has text
            // for the form's Name; plain forms never show one.
            if (newForm is RadForm form)
            {
                form.FormElement.TitleBar.Padding = new Padding(2, 0, 0, 0);
                if (form.HasHelpText())
                {
                    form.HelpButton = true;
                    form.FormElement.TitleBar.HelpButton.Visibility = ElementVisibility.Visible;
                    form.HelpButtonClicked += Form_HelpButtonClicked;
                }
                else { form.HelpButton = false; }
            }
            else
            {
                newForm.HelpButton = false;
            }

            newForm.Activated += Form_Activated;
            newForm.Deactivate += Form_Deactivate;
            newForm.FormClosed += Form_Closed;
            newForm.AllowDrop = true;
            newForm.DragEnter += Form_DragEnter;
            newForm.DragDrop += Form_DragDrop;
            // A RadButton named buttonHelp anywhere in the tree gets the form's Name in its Tag,
            // which HelpButton_Click uses to find the form again. The type filter matches the
            // exact type, so a subclass of RadButton is not wired.
            foreach (Control control in newForm.GetAllControls(typeof(RadButton)).ToList())
                switch (control.Name)
                {
                case "buttonHelp":
                    control.Tag = newForm.Name;
                    control.Click += HelpButton_Click;
                    break;
                }

            // buttonDone and buttonCancel are looked up by name among the form's direct children
            // only, not in nested panels. Both close the form through CancelButton_Click. If both
            // exist, buttonCancel is assigned last and becomes the CancelButton.
            if (newForm.Controls.ContainsKey("buttonDone"))
            {
                newForm.CancelButton = newForm.Controls["buttonDone"] as IButtonControl;
                newForm.Controls["buttonDone"].Click += CancelButton_Click;
            }

            if (newForm.Controls.ContainsKey("buttonCancel"))
            {
                newForm.CancelButton = newForm.Controls["buttonCancel"] as IButtonControl;
                newForm.Controls["buttonCancel"].Click += CancelButton_Click;
            }

            // buttonSave only becomes the AcceptButton so Enter triggers it; no click handler is
            // attached here.
            if (!newForm.Controls.ContainsKey("buttonSave")) return;
            newForm.AcceptButton = newForm.Controls["buttonSave"] as IButtonControl;
        }

        /// <summary>
        /// Walks every nested control once. RadButtons are sorted by caption with the mnemonic
        /// ampersand removed, so "&amp;Save" counts as Save. Edit buttons are disabled, other
        /// RadButtons are left alone, and every other control goes through ToReadOnly. If several
        /// buttons share a caption, the last one visited wins.
        /// </summary>
        public static void FormToReadOnly(this System.Windows.Forms.Form form)
        {
            // ParameterGrid is never locked, whoever calls this.
            if (form.GetType() == typeof(ParameterGrid)) return;
            RadButton buttonSave = null;
            RadButton buttonCancel = null;
            RadButton buttonDone = null;
            foreach (Control control in form.GetAllControls().ToList())
                switch (control)
                {
                case RadButton radButton:
                    switch (radButton.Text.Replace("&", string.Empty))
                    {
                    case "Save":
                        buttonSave = radButton;
                        break;

                    case "Cancel":
                        buttonCancel = radButton;
                        break;

                    case "Done":
                        buttonDone = radButton;
                        break;

                    case "Edit":
                        radButton.ToReadOnly();
                        break;
                    }

                    break;

                default:
                    control.ToReadOnly();
                    break;
                }

            // An existing Done button is used as is. Otherwise Save becomes Done; if a Cancel
            // button also exists, Save is removed and disposed and Cancel becomes Done, leaving
            // one button. With none of the three, the form stays locked and no button changes.
            if (buttonDone == null && buttonSave != null)
            {
                buttonDone = buttonSave;
                if (buttonCancel != null)
                {
                    buttonSave.RemoveAndDisposeControl();
                    buttonDone = buttonCancel;
                }
            }

            if (buttonDone == null) return;
            // The chosen button is renamed and re-enabled. It becomes both the Accept and the
            // Cancel button, so Enter and Escape act on it, and it takes focus.
            buttonDone.Text = "&Done";
            buttonDone.Enabled = true;
            buttonDone.TabStop = true;
            form.ActiveControl = buttonDone;
            form.AcceptButton = buttonDone;
            form.CancelButton = buttonDone;
            buttonDone.Focus();
        }

        /// <summary>
        /// Locks one control without recursing into its children; FormToReadOnly supplies the full
        /// list. Every control leaves the tab order, but only the listed Telerik types and WinForms
        /// Button and CheckBox are disabled. Labels, panels and other types stay enabled.
        /// </summary>
        public static void ToReadOnly(this Control control)
        {
            control.TabStop = false;
            switch (control)
            {
            case RadControl radControl:
                switch (radControl)
                {
                case RadButton _:
                    control.Enabled = false;
                    break;

                case RadTextBox _:
                case RadCheckBox _:
                case RadRadioButton _:
                case RadDropDownList _:
                case RadDropDownButton _:
                case RadSpinEditor _:
                case RadMultiColumnComboBox _:
                case RadToggleSwitch _:
                case RadTrackBar _:
                case RadRadialGauge _:
                case RadRangeSelector _:
                    control.Enabled = false;
                    // For these input controls the control itself is disabled while its
                    // RootElement is set back to enabled, so the two flags differ after this call.
                    radControl.RootElement.Enabled = true;
                    break;
                }

                break;

            case Button _:
            case CheckBox _:
                control.Enabled = false;
                break;
            }
        }

        /// <summary>
        /// Reverses ToReadOnly for one control, but it enables the control whatever its type,
        /// including types ToReadOnly never disabled.
        /// </summary>
        public static void FromReadOnly(this Control control)
        {
            control.TabStop = true;
            control.Enabled = true;
            if (control is RadControl radControl) radControl.RootElement.Enabled = true;
        }

        /// <summary>
        /// Returns every descendant but not the control itself. Each child's descendants come first
        /// and the direct children are appended last. With a type given, only controls whose
        /// runtime type equals it exactly are kept. The result is lazy, so callers take a ToList
        /// snapshot before changing the tree.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> GetAllControls(this Control control, Type type = null)
        {
            var controls = control.Controls.Cast<Control>().ToList();
            if (type == null) return controls.SelectMany(ctrl => GetAllControls(ctrl, null)).Concat(controls);
            return controls.SelectMany(ctrl => GetAllControls(ctrl, type)).Concat(controls).Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Sets the tab stop, the enabled state and, for Telerik controls, the root element
        /// together, so a call with true fully undoes a call with false.
        /// </summary>
        public static void Enabled(this Control control, bool isEnabled)
        {
            control.TabStop = isEnabled;
            control.Enabled = isEnabled;
            if (control is RadControl radControl) radControl.RootElement.Enabled = isEnabled;
        }

        /// <summary>
        /// Detaches the control from its parent when it has one, then disposes it; a control
        /// without a parent is only disposed.
        /// </summary>
        public static void RemoveAndDisposeControl(this Control control)
        {
            control.Parent?.Controls.Remove(control);
            control.Dispose();
        }

        /// <summary>
        /// Clears the tree bottom up: each child's own children are removed and disposed before the
        /// child itself. The parent control stays. The child list is copied first so the removals
        /// do not disturb the loop.
        /// </summary>
        public static void DisposeControls(this Control parentControl)
        {
            foreach (Control control in parentControl.Controls.Cast<Control>().ToList())
            {
                if (control.Controls.Count > 0) DisposeControls(control);
                parentControl.Controls.Remove(control);
                control.Dispose();
            }
        }

        /// <summary>
        /// Adds the top and bottom margins to the height: a 23-pixel control with margins of 3 and
        /// 3 takes 29 pixels.
        /// </summary>
        public static int GetTotalHeight(this Control control) { return control.Size.Height + control.Margin.Top + control.Margin.Bottom; }

        /// <summary>
        /// A negative value shrinks the width. The minimum and maximum move first so the old limits
        /// do not clamp the new size, and a limit of 0 counts as unset and stays 0. Width 400,
        /// minimum 300, no maximum and value 50 give minimum 350 and width 450.
        /// </summary>
        public static void AdjustWidth(this Control form, int value)
        {
            if (form.MinimumSize.Width > 0) form.MinimumSize = new Size(form.MinimumSize.Width + value, form.MinimumSize.Height);
            if (form.MaximumSize.Width > 0) form.MaximumSize = new Size(form.MaximumSize.Width + value, form.MaximumSize.Height);
            form.Size = new Size(form.Size.Width + value, form.Size.Height);
        }

        /// <summary>
        /// Height counterpart of AdjustWidth, with the same order of steps and the same handling of
        /// unset limits.
        /// </summary>
        public static void AdjustHeight(this Control form, int value)
        {
            if (form.MinimumSize.Height > 0) form.MinimumSize = new Size(form.MinimumSize.Width, form.MinimumSize.Height + value);
            if (form.MaximumSize.Height > 0) form.MaximumSize = new Size(form.MaximumSize.Width, form.MaximumSize.Height + value);
            form.Size = new Size(form.Size.Width, form.Size.Height + value);
        }

        #region Event Handlers

        /// <summary>
        /// Accepts the drag only when it carries files. For any other data the effect is left
        /// unchanged, so the drop is refused.
        /// </summary>
        public static void Form_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Only the first file of a multi-file drop is opened, and only when the target is a
        /// RadForm, which is passed along as the form to open it in.
        /// </summary>
        public static void Form_DragDrop(object sender, DragEventArgs e)
        {
            var files = (string[]) e.Data.GetData(DataFormats.FileDrop, false);
            if (files != null) if (sender is RadForm form) ParameterFileUtilities.OpenParameterFileAsync(files[0], form);
        }

        /// <summary>
        /// Finds the open form whose Name matches the Tag set in InitializeForm and shows its help.
        /// If several open forms share that name, the first in Application.OpenForms is used. A
        /// button without a Tag does nothing.
        /// </summary>
        public static void HelpButton_Click(object sender, EventArgs e)
        {
            if (sender is RadButton button)
            {
                var formName = (string) button.Tag;
                if (formName == null) return;
                foreach (System.Windows.Forms.Form helpForm in Application.OpenForms)
                    if (helpForm.Name.Equals(formName))
                    {
                        helpForm.ShowHelp();
                        return;
                    }
            }
        }

        /// <summary>
        /// Handler for buttonDone and buttonCancel. It closes the window and reports on the status
        /// line that nothing was saved.
        /// </summary>
        public static void CancelButton_Click(object sender, EventArgs e)
        {
            // The sender is the button, so the window is the form that holds it.
            if ((sender as Control)?.FindForm() is System.Windows.Forms.Form form)
            {
                form.Close();
                Globals.Status = "Changes were not saved";
            }
        }

        /// <summary>
        /// Pairs with Form_Deactivate: the icon is restored when the window gains focus, and
        /// FormHandler is told which form is now active.
        /// </summary>
        public static void Form_Activated(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.Form form)
            {
                form.Icon = Globals.IsTorlalor ? Resources.Torlalor : Resources.G_White;
                FormHandler.FormActivated(form);
            }
        }

        public static void Form_Deactivate(object sender, EventArgs e)
        {
            // The icon changes when a window loses focus, unless Globals.IsTorlalor is set, in
            // which case it stays the same.
            if (sender is System.Windows.Forms.Form form) form.Icon = Globals.IsTorlalor ? Resources.Torlalor : Resources.G;
        }

        /// <summary>
        /// Matches the registration in OpenWindow. InitializeForm attaches this handler, so dialogs
        /// from OpenDialog also reach it, though they were never registered.
        /// </summary>
        public static void Form_Closed(object sender, FormClosedEventArgs e)
        {
            if (sender is System.Windows.Forms.Form form) FormHandler.RemoveOpenForm(form);
        }

        /// <summary>
        /// Cancelling the event stops WinForms from entering its own context-help mode after the
        /// title-bar button is pressed. The cast expects this handler to be attached only to
        /// RadForms, as InitializeForm does.
        /// </summary>
        public static void Form_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            var form = (RadForm) sender;
            form.ShowHelp();
            e.Cancel = true;
        }

        /// <summary>
        /// The first box after a reset saves its size and where its button named radButton1 sits.
        /// Later boxes get that size as their size, minimum and maximum, so they cannot be resized,
        /// and their button is moved to the saved spot. Each InitializeForm call starts a new
        /// measurement.
        /// </summary>
        private static void Instance_Shown(object sender, EventArgs e)
        {
            if (sender is RadMessageBoxForm form)
                if (Globals.RadMessageBoxSize == Size.Empty)
                {
                    Globals.RadMessageBoxSize = new Size(form.Width, form.Height);
                    foreach (var item in form.Controls)
                        if (item is RadButton button && button.Name == "radButton1")
                            Globals.RadMessageBoxButtonLocation = button.Location;
                }
                else
                {
                    form.Size = form.MinimumSize = form.MaximumSize = Globals.RadMessageBoxSize;
                    foreach (var item in form.Controls)
                        if (item is RadButton button && button.Name == "radButton1")
                            button.Location = Globals.RadMessageBoxButtonLocation;
                }
        }

        #endregion
    }
}
