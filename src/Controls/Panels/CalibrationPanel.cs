/*
 * A Windows Forms panel that hosts a stacked Telerik page view of calibration buttons for the
 * joystick held in Globals.Joystick. Each button handler sets Globals.State.FormInitializing to
 * true, opens a calibration window through Form.OpenWindow, then sets the flag back to false. The
 * constructor subscribes to Globals.Joysticks.PropertyChanged, and Dispose unsubscribes. On a
 * THRUST_CONFIG change the handler enables or disables pages; on an ActiveJoystickID change it
 * resizes the sideways table. Two shared fonts mark the selected page header in bold and every
 * other header in normal weight.
 */
using System;
using System.Windows.Forms;
using JoystickProgrammer.Devices;

namespace JoystickProgrammer.Controls.Panels
{
    public sealed class CalibrationPanel : UserControl
    {
        /// <summary>
        /// Both fonts belong to this panel and are released in Dispose. The constructor and
        /// pageViewPage_SelectedPageChanging assign them to page header items so that only the
        /// selected header is bold.
        /// </summary>
        private readonly System.Drawing.Font _normalFont = new System.Drawing.Font("Arial", 10F,
            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        private readonly System.Drawing.Font _boldFont = new System.Drawing.Font("Arial", 10F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);

        private System.ComponentModel.IContainer components;
        private Buttons.ColorButton buttonYAhead;
        private Buttons.ColorButton buttonYAstern;
        private Buttons.ColorButton buttonXRotationPort;
        private Buttons.ColorButton buttonXRotationStarboard;
        private Buttons.ColorButton buttonXFwdRevPort;
        private Buttons.ColorButton buttonXFwdRevStarboard;
        private Buttons.ColorButton buttonXYRotationFwdPort;
        private Buttons.ColorButton buttonXYRotationFwdStarboard;
        private Buttons.ColorButton buttonXYSpeedFwdPort;
        private Buttons.ColorButton buttonXYSpeedFwdStarboard;
        private Buttons.ColorButton buttonZRotationMaxSpeed;
        private Buttons.ColorButton buttonZRotationRatio;
        /// <summary>
        /// Pages are added in designer order, so Pages[0] to Pages[5] are radPageViewPage1 to
        /// radPageViewPage6. The THRUST_CONFIG handler relies on these fixed indices.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView radPageViewParameterAdjustments;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage5;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.RootRadElement object_87a504d5_589c_4ae7_b1fb_875659c73c8f;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private Telerik.WinControls.UI.RadButton buttonMotionXThruster;
        private Buttons.ColorButton buttonXYRotationRevStarboard;
        private Buttons.ColorButton buttonXYRotationRevPort;
        private Buttons.ColorButton buttonXYSpeedRevStarboard;
        private Buttons.ColorButton buttonXYSpeedRevPort;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage6;
        private Telerik.WinControls.UI.RadButton buttonMotionXYThruster;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Its five row styles are rebuilt by the ActiveJoystickID handler. Row 3 holds the two
        /// copy-parameters buttons and shrinks to zero height on joysticks that are not version 3.
        /// </summary>
        private TableLayoutPanel tableSidewaysPropulsionPower;
        private TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Rows 1 and 4 hold the forward and reverse rotation buttons. The constructor may remove
        /// them, so code that addresses this table by row index must allow for that.
        /// </summary>
        private TableLayoutPanel tableDiagonalType1;
        private TableLayoutPanel tableLayoutPanel6;
        private Telerik.WinControls.UI.RadButton buttonSidewaysThrustMin;
        private Telerik.WinControls.UI.RadLabel labelSidewaysPropulsionStbd;
        private Telerik.WinControls.UI.RadLabel labelSidewaysPropulsionPort;
        private Buttons.ColorButton buttonXUsePortParameters;
        private Buttons.ColorButton buttonXUseSTBDParameters;

        public CalibrationPanel()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;

            // The subscription is paired with the removal in Dispose. Without that removal, the
            // global joystick collection would keep this panel reachable and keep invoking the
            // handler on its controls.
            Globals.Joysticks.PropertyChanged += JoysticksPropertyChanged_Received;

            // Runs the THRUST_CONFIG branch once for the current joystick so the page states are
            // correct before any event arrives. The ActiveJoystickID branch is not run here, so
            // the copy row keeps its designer height of 45 until that event fires.
            JoysticksPropertyChanged_Received(Globals.Joystick, new System.ComponentModel.PropertyChangedEventArgs("THRUST_CONFIG"));


            // Every header starts in the normal font, then the designer-selected page
            // (radPageViewPage3) is made bold. After this point the SelectedPageChanging handler
            // keeps exactly one header bold.
            foreach (Telerik.WinControls.UI.RadPageViewPage page in radPageViewParameterAdjustments.Pages)
                page.Item.Font = _normalFont;

            radPageViewParameterAdjustments.SelectedPage.Item.Font = _boldFont;
            radPageViewParameterAdjustments.SelectedPageChanging += pageViewPage_SelectedPageChanging;

            if (Globals.IsTorlalorEngineer)
            {
                // Removes the forward and reverse rotation rows, leaving only the speed rows. The
                // shortened texts "Port" and "Starboard" fit because the Forward and Reverse
                // labels already give the direction.
                TableUtilities.RemoveRow(tableDiagonalType1, 4);
                TableUtilities.RemoveRow(tableDiagonalType1, 1);

                buttonXYSpeedFwdPort.Text = "Port";
                buttonXYSpeedFwdStarboard.Text = "Starboard";
                buttonXYSpeedRevPort.Text = "Port";
                buttonXYSpeedRevStarboard.Text = "Starboard";
            }
        }


        #region Event Handlers

        /// <summary>
        /// Only ActiveJoystickID and THRUST_CONFIG are handled; any other property name is ignored.
        /// Both branches apply their changes through InvokeIfRequired on the control they modify.
        /// </summary>
        private void JoysticksPropertyChanged_Received(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ActiveJoystickID":
                    // Row 3 holds the Use Port/Starboard Parameters buttons. Version 3 joysticks
                    // get 45 so the row is shown; other joysticks get 0 so it is hidden. For
                    // example, the total row height is 30+45+45+45+45 = 210 on version 3 and
                    // 30+45+45+0+45 = 165 otherwise.
                    float copyButtonsRowHeight = Globals.Joystick.IsVersion3 ? 45.0F : 0.0F;
                    tableSidewaysPropulsionPower.InvokeIfRequired(o =>
                    {
                        // All five styles are cleared and re-added rather than editing index 3, so
                        // the style count stays equal to RowCount (5) and the order stays label,
                        // rotation, forward/reverse, copy, minimum thrust.
                        o.RowStyles.Clear();
                        o.RowStyles.Add(new RowStyle(SizeType.Absolute, 30.0F));
                        o.RowStyles.Add(new RowStyle(SizeType.Absolute, 45.0F));
                        o.RowStyles.Add(new RowStyle(SizeType.Absolute, 45.0F));
                        o.RowStyles.Add(new RowStyle(SizeType.Absolute, copyButtonsRowHeight));
                        o.RowStyles.Add(new RowStyle(SizeType.Absolute, 45.0F));
                    });
                    break;
                case "THRUST_CONFIG":
                    // When the sender is not a Joystick, this branch changes nothing.
                    if (sender is Joystick js)
                        radPageViewParameterAdjustments.InvokeIfRequired(o =>
                        {
                            var pages = o.Pages;

                            // Pages[0] (Ahead / Astern) is never touched and stays as the designer
                            // left it. Indices 1 to 5 are Rotation, Sideways Power, Sideways
                            // Proportional Thruster, Diagonal Type 1 and Diagonal Type 2. For
                            // example, value 6 enables Rotation, Proportional Thruster and
                            // Diagonal Type 2.
                            switch (js.THRUST_CONFIG.JoystickValue)
                            {
                                // Value 0 leaves every page's Enabled state unchanged, so pages
                                // keep whatever state the previous configuration left.
                                case 0:
                                    break;

                                // The position of default does not matter in C#. It catches every
                                // value without its own case, for example 1, 2 or 9, and enables
                                // Rotation, Sideways Power and Diagonal Type 1.
                                default:
                                    pages[1].Enabled = true;
                                    pages[2].Enabled = true;
                                    pages[3].Enabled = false;
                                    pages[4].Enabled = true;
                                    pages[5].Enabled = false;
                                    break;

                                case 3:
                                    pages[1].Enabled = true;
                                    pages[2].Enabled = false;
                                    pages[3].Enabled = false;
                                    pages[4].Enabled = false;
                                    pages[5].Enabled = true;
                                    break;

                                // Values 4 and 5 are the only ones that enable the sideways power,
                                // proportional thruster and Diagonal Type 1 pages together.
                                case 4:
                                case 5:
                                    pages[1].Enabled = true;
                                    pages[2].Enabled = true;
                                    pages[3].Enabled = true;
                                    pages[4].Enabled = true;
                                    pages[5].Enabled = false;
                                    break;

                                case 6:
                                    pages[1].Enabled = true;
                                    pages[2].Enabled = false;
                                    pages[3].Enabled = true;
                                    pages[4].Enabled = false;
                                    pages[5].Enabled = true;
                                    break;

                                // Value 7 leaves only Diagonal Type 2 enabled, besides the
                                // untouched Pages[0].
                                case 7:
                                    pages[1].Enabled = false;
                                    pages[2].Enabled = false;
                                    pages[3].Enabled = false;
                                    pages[4].Enabled = false;
                                    pages[5].Enabled = true;
                                    break;

                                case 8:
                                    pages[1].Enabled = false;
                                    pages[2].Enabled = false;
                                    pages[3].Enabled = true;
                                    pages[4].Enabled = false;
                                    pages[5].Enabled = true;
                                    break;
                            }
                        });
                    break;
            }
        }

        #endregion

        /// <summary>
        /// This handler runs before the selection changes. SelectedPage is still the outgoing page,
        /// so it is demoted to the normal font and the incoming e.Page is made bold. The null check
        /// covers the case where no page is selected.
        /// </summary>
        private void pageViewPage_SelectedPageChanging(object sender, Telerik.WinControls.UI.RadPageViewCancelEventArgs e)
        {
            if (radPageViewParameterAdjustments.SelectedPage != null)
                radPageViewParameterAdjustments.SelectedPage.Item.Font = _normalFont;

            e.Page.Item.Font = _boldFont;
        }

        /// <summary>
        /// The flag is raised before the window is constructed and lowered after OpenWindow
        /// returns, so the window's constructor and whatever runs inside OpenWindow see it set.
        /// Every handler below follows this pattern. Speed maxima open a CalibrationGauge; other
        /// values open a CalibrationSingleWindow, each given a string key.
        /// </summary>
        private void buttonYAhead_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("YAheadSpeed"));
            Globals.State.FormInitializing = false;
        }

        private void buttonYAstern_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("YAsternSpeed"));
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// The sideways keys pair up by side. Port and Starboard versions of Rotation and FwdRev
        /// open the same single-value window type with different keys.
        /// </summary>
        private void buttonXRotationPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XRotationPort"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXRotationStarboard_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XRotationStarboard"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXFwdRevPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XFwdRevPort"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXFwdRevStarboard_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XFwdRevStarboard"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXMinimumPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XMinimumPort"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXMinimumStbd_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XMinimumStarboard"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXYRotationFwdPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XYRotationFwdPort"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXYRotationFwdStarboard_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XYRotationFwdStarboard"));
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// The gauge keys combine direction and side, as in FwdPortSpeed, FwdStbdSpeed,
        /// RevPortSpeed and RevStbdSpeed. The button names instead use XYSpeedFwd/XYSpeedRev.
        /// </summary>
        private void buttonXYSpeedFwdPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("FwdPortSpeed"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXYSpeedFwdStarboard_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("FwdStbdSpeed"));
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// The rotation page's maximum speed also uses the gauge window, with the key ZSpeed.
        /// </summary>
        private void buttonZRotationMaxSpeed_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("ZSpeed"));
            Globals.State.FormInitializing = false;
        }

        private void buttonZRotationRatio_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("RotationRatio"));
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// This window and DiagonalThrust_Type2 take no key, because each covers a whole page on
        /// its own.
        /// </summary>
        private void buttonMotionXThruster_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.SidewaysProportionalThruster());
            Globals.State.FormInitializing = false;
        }

        private void buttonMotionXYThruster_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.DiagonalThrust_Type2());
            Globals.State.FormInitializing = false;
        }

        private void buttonXYRotationRevPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XYRotationRevPort"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXYRotationRevStarboard_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationSingleWindow("XYRotationRevStarboard"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXYSpeedRevPort_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("RevPortSpeed"));
            Globals.State.FormInitializing = false;
        }

        private void buttonXYSpeedRevStarboard_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;
            Form.OpenWindow(new Forms.CalibrationGauge("RevStbdSpeed"));
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// IsVersion3 is read at click time, so the window variant always matches the joystick
        /// active at that moment, not the one active when the panel was built.
        /// </summary>
        private void buttonSidewaysThrustMin_Click(object sender, EventArgs e)
        {
            Globals.State.FormInitializing = true;

            if (Globals.Joystick.IsVersion3)
                Form.OpenWindow(new Forms.SidewaysPropulsionThrustMinimum_v3());
            else
                Form.OpenWindow(new Forms.SidewaysPropulsionThrustMinimum());

            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// Copies the starboard ahead and astern maximums onto port. Joysticks that are not version
        /// 3 only get a status message, with no write. A read-only joystick gets an error box, and
        /// nothing is written. For example, if STARBOARD_XAHD_MAX is 80 and PORT_XAHD_MAX is 65,
        /// both read 80 afterwards.
        /// </summary>
        private void buttonXUseSTBDParameters_Click(object sender, EventArgs e)
        {
            if (!Globals.Joystick.IsVersion3)
            {
                Globals.Status = "Port parameters are already equal to the starboard parameters";
                return;
            }

            if (Globals.Joystick.WriteEnabledState == WriteEnabledState.ReadOnly)
            {
                Forms.MainWindow.DisplayMessageBoxError("Read-Only joystick", "Unable to copy parameters. Joystick is Read-Only.");
                return;
            }

            Globals.Joystick.PORT_XAHD_MAX.JoystickValue = Globals.Joystick.STARBOARD_XAHD_MAX.JoystickValue;
            Globals.Joystick.PORT_XAST_MAX.JoystickValue = Globals.Joystick.STARBOARD_XAST_MAX.JoystickValue;

            Globals.Status = "Sideways starboard parameters copied to port successfully";
        }

        /// <summary>
        /// Mirror of the starboard copy: the port ahead and astern maximums overwrite the starboard
        /// ones, with the same version 3 and read-only checks done first.
        /// </summary>
        private void buttonXUsePortParameters_Click(object sender, EventArgs e)
        {
            if (!Globals.Joystick.IsVersion3)
            {
                Globals.Status = "Starboard parameters are already equal to the port parameters";
                return;
            }

            if (Globals.Joystick.WriteEnabledState == WriteEnabledState.ReadOnly)
            {
                Forms.MainWindow.DisplayMessageBoxError("Read-Only joystick", "Unable to copy parameters. Joystick is Read-Only.");
                return;
            }

            Globals.Joystick.STARBOARD_XAHD_MAX.JoystickValue = Globals.Joystick.PORT_XAHD_MAX.JoystickValue;
            Globals.Joystick.STARBOARD_XAST_MAX.JoystickValue = Globals.Joystick.PORT_XAST_MAX.JoystickValue;

            Globals.Status = "Sideways port parameters copied to starboard successfully";
        }


        /// <summary>
        /// The fonts and the event subscription belong to this panel and are released whatever the
        /// value of disposing. Removing the handler keeps a later joystick event from reaching this
        /// disposed panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            _normalFont.Dispose();
            _boldFont.Dispose();
            Globals.Joysticks.PropertyChanged -= JoysticksPropertyChanged_Received;

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Designer layout. Six pages are added in the order the THRUST_CONFIG handler indexes
        /// them, with page 3 (Sideways Propulsion Power) selected first.
        /// tableSidewaysPropulsionPower has five rows matching the handler's rebuild, and
        /// tableDiagonalType1 places rotation at rows 1 and 4. Every button Click wired here goes
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            radPageViewParameterAdjustments = new Telerik.WinControls.UI.RadPageView();
            radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            tableSidewaysPropulsionPower = new System.Windows.Forms.TableLayoutPanel();
            buttonSidewaysThrustMin = new Telerik.WinControls.UI.RadButton();
            labelSidewaysPropulsionStbd = new Telerik.WinControls.UI.RadLabel();
            labelSidewaysPropulsionPort = new Telerik.WinControls.UI.RadLabel();
            radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            buttonMotionXThruster = new Telerik.WinControls.UI.RadButton();
            radPageViewPage5 = new Telerik.WinControls.UI.RadPageViewPage();
            tableDiagonalType1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new Telerik.WinControls.UI.RadLabel();
            label2 = new Telerik.WinControls.UI.RadLabel();
            radPageViewPage6 = new Telerik.WinControls.UI.RadPageViewPage();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            buttonMotionXYThruster = new Telerik.WinControls.UI.RadButton();
            windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            object_87a504d5_589c_4ae7_b1fb_875659c73c8f = new Telerik.WinControls.RootRadElement();
            buttonYAhead = new Buttons.ColorButton();
            buttonYAstern = new Buttons.ColorButton();
            buttonZRotationMaxSpeed = new Buttons.ColorButton();
            buttonZRotationRatio = new Buttons.ColorButton();
            buttonXRotationPort = new Buttons.ColorButton();
            buttonXFwdRevStarboard = new Buttons.ColorButton();
            buttonXRotationStarboard = new Buttons.ColorButton();
            buttonXFwdRevPort = new Buttons.ColorButton();
            buttonXUsePortParameters = new Buttons.ColorButton();
            buttonXUseSTBDParameters = new Buttons.ColorButton();
            buttonXYRotationFwdStarboard = new Buttons.ColorButton();
            buttonXYSpeedRevPort = new Buttons.ColorButton();
            buttonXYSpeedRevStarboard = new Buttons.ColorButton();
            buttonXYRotationRevPort = new Buttons.ColorButton();
            buttonXYRotationRevStarboard = new Buttons.ColorButton();
            buttonXYSpeedFwdStarboard = new Buttons.ColorButton();
            buttonXYRotationFwdPort = new Buttons.ColorButton();
            buttonXYSpeedFwdPort = new Buttons.ColorButton();
            ((System.ComponentModel.ISupportInitialize)radPageViewParameterAdjustments).BeginInit();
            radPageViewParameterAdjustments.SuspendLayout();
            radPageViewPage1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            radPageViewPage2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            radPageViewPage3.SuspendLayout();
            tableSidewaysPropulsionPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonSidewaysThrustMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelSidewaysPropulsionStbd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelSidewaysPropulsionPort).BeginInit();
            radPageViewPage4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonMotionXThruster).BeginInit();
            radPageViewPage5.SuspendLayout();
            tableDiagonalType1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            radPageViewPage6.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonMotionXYThruster).BeginInit();
            SuspendLayout();
            // 
            // radPageViewParameterAdjustments
            // 
            radPageViewParameterAdjustments.Controls.Add(radPageViewPage1);
            radPageViewParameterAdjustments.Controls.Add(radPageViewPage2);
            radPageViewParameterAdjustments.Controls.Add(radPageViewPage3);
            radPageViewParameterAdjustments.Controls.Add(radPageViewPage4);
            radPageViewParameterAdjustments.Controls.Add(radPageViewPage5);
            radPageViewParameterAdjustments.Controls.Add(radPageViewPage6);
            radPageViewParameterAdjustments.DefaultPage = radPageViewPage1;
            radPageViewParameterAdjustments.Dock = DockStyle.Fill;
            radPageViewParameterAdjustments.Font = new System.Drawing.Font("Arial", 11F);
            radPageViewParameterAdjustments.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            radPageViewParameterAdjustments.Location = new System.Drawing.Point(0, 0);
            radPageViewParameterAdjustments.Name = "radPageViewParameterAdjustments";
            radPageViewParameterAdjustments.Padding = new Padding(10);
            radPageViewParameterAdjustments.SelectedPage = radPageViewPage3;
            radPageViewParameterAdjustments.Size = new System.Drawing.Size(558, 682);
            radPageViewParameterAdjustments.TabIndex = 400;
            radPageViewParameterAdjustments.TabStop = false;
            radPageViewParameterAdjustments.ThemeName = "Windows7";
            radPageViewParameterAdjustments.ViewMode = Telerik.WinControls.UI.PageViewMode.Stack;
            // 
            // radPageViewParameterAdjustments.GetChildAt(0)
            // 
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).StackPosition = Telerik.WinControls.UI.StackViewPosition.Bottom;
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).ItemSelectionMode = Telerik.WinControls.UI.StackViewItemSelectionMode.ContentWithSelected;
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).ItemSpacing = -1;
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).ShowHorizontalLine = true;
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).Font = new System.Drawing.Font("Arial", 10F);
            ((Telerik.WinControls.UI.RadPageViewStackElement)radPageViewParameterAdjustments.GetChildAt(0)).Padding = new Padding(10);
            ((Telerik.WinControls.UI.RadPageViewLabelElement)radPageViewParameterAdjustments.GetChildAt(0).GetChildAt(1)).Text = "Sideways Propulsion Power";
            ((Telerik.WinControls.UI.RadPageViewLabelElement)radPageViewParameterAdjustments.GetChildAt(0).GetChildAt(1)).ForeColor = System.Drawing.Color.FromArgb(9, 32, 78);
            ((Telerik.WinControls.UI.RadPageViewLabelElement)radPageViewParameterAdjustments.GetChildAt(0).GetChildAt(1)).Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ((Telerik.WinControls.UI.RadPageViewLabelElement)radPageViewParameterAdjustments.GetChildAt(0).GetChildAt(1)).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            ((Telerik.WinControls.UI.RadPageViewLabelElement)radPageViewParameterAdjustments.GetChildAt(0).GetChildAt(2)).Text = "Sideways Propulsion Power";
            ((Telerik.WinControls.UI.RadPageViewLabelElement)radPageViewParameterAdjustments.GetChildAt(0).GetChildAt(2)).Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // radPageViewPage1
            // 
            radPageViewPage1.AutoScroll = true;
            radPageViewPage1.Controls.Add(tableLayoutPanel4);
            radPageViewPage1.Font = new System.Drawing.Font("Arial", 10F);
            radPageViewPage1.ItemSize = new System.Drawing.SizeF(538F, 25F);
            radPageViewPage1.Location = new System.Drawing.Point(16, 40);
            radPageViewPage1.Name = "radPageViewPage1";
            radPageViewPage1.Padding = new Padding(0, 6, 0, 0);
            radPageViewPage1.Size = new System.Drawing.Size(526, 506);
            radPageViewPage1.Text = "Ahead / Astern Propulsion Power";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(buttonYAhead, 0, 0);
            tableLayoutPanel4.Controls.Add(buttonYAstern, 1, 0);
            tableLayoutPanel4.Dock = DockStyle.Top;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 6);
            tableLayoutPanel4.Margin = new Padding(2);
            tableLayoutPanel4.MaximumSize = new System.Drawing.Size(0, 45);
            tableLayoutPanel4.MinimumSize = new System.Drawing.Size(0, 45);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel4.Size = new System.Drawing.Size(526, 45);
            tableLayoutPanel4.TabIndex = 105;
            // 
            // radPageViewPage2
            // 
            radPageViewPage2.AutoScroll = true;
            radPageViewPage2.Controls.Add(tableLayoutPanel3);
            radPageViewPage2.Font = new System.Drawing.Font("Arial", 10F);
            radPageViewPage2.ItemSize = new System.Drawing.SizeF(538F, 25F);
            radPageViewPage2.Location = new System.Drawing.Point(16, 64);
            radPageViewPage2.Name = "radPageViewPage2";
            radPageViewPage2.Padding = new Padding(0, 6, 0, 0);
            radPageViewPage2.Size = new System.Drawing.Size(526, 506);
            radPageViewPage2.Text = "Rotation Thrust / Ratio";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(buttonZRotationMaxSpeed, 0, 0);
            tableLayoutPanel3.Controls.Add(buttonZRotationRatio, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 6);
            tableLayoutPanel3.Margin = new Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel3.Size = new System.Drawing.Size(526, 45);
            tableLayoutPanel3.TabIndex = 104;
            // 
            // radPageViewPage3
            // 
            radPageViewPage3.AutoScroll = true;
            radPageViewPage3.Controls.Add(tableSidewaysPropulsionPower);
            radPageViewPage3.Font = new System.Drawing.Font("Arial", 10F);
            radPageViewPage3.ItemSize = new System.Drawing.SizeF(538F, 25F);
            radPageViewPage3.Location = new System.Drawing.Point(16, 88);
            radPageViewPage3.Name = "radPageViewPage3";
            radPageViewPage3.Padding = new Padding(0, 6, 0, 0);
            radPageViewPage3.Size = new System.Drawing.Size(526, 506);
            radPageViewPage3.Text = "Sideways Propulsion Power";
            // 
            // tableSidewaysPropulsionPower
            // 
            tableSidewaysPropulsionPower.AutoSize = true;
            tableSidewaysPropulsionPower.ColumnCount = 2;
            tableSidewaysPropulsionPower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableSidewaysPropulsionPower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableSidewaysPropulsionPower.Controls.Add(buttonSidewaysThrustMin, 0, 4);
            tableSidewaysPropulsionPower.Controls.Add(buttonXRotationPort, 0, 1);
            tableSidewaysPropulsionPower.Controls.Add(buttonXFwdRevStarboard, 1, 2);
            tableSidewaysPropulsionPower.Controls.Add(buttonXRotationStarboard, 1, 1);
            tableSidewaysPropulsionPower.Controls.Add(buttonXFwdRevPort, 0, 2);
            tableSidewaysPropulsionPower.Controls.Add(labelSidewaysPropulsionStbd, 1, 0);
            tableSidewaysPropulsionPower.Controls.Add(labelSidewaysPropulsionPort, 0, 0);
            tableSidewaysPropulsionPower.Controls.Add(buttonXUsePortParameters, 1, 3);
            tableSidewaysPropulsionPower.Controls.Add(buttonXUseSTBDParameters, 0, 3);
            tableSidewaysPropulsionPower.Dock = DockStyle.Top;
            tableSidewaysPropulsionPower.Location = new System.Drawing.Point(0, 6);
            tableSidewaysPropulsionPower.Margin = new Padding(2);
            tableSidewaysPropulsionPower.Name = "tableSidewaysPropulsionPower";
            tableSidewaysPropulsionPower.RowCount = 5;
            tableSidewaysPropulsionPower.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableSidewaysPropulsionPower.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableSidewaysPropulsionPower.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableSidewaysPropulsionPower.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableSidewaysPropulsionPower.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableSidewaysPropulsionPower.Size = new System.Drawing.Size(526, 210);
            tableSidewaysPropulsionPower.TabIndex = 358;
            // 
            // buttonSidewaysThrustMin
            // 
            tableSidewaysPropulsionPower.SetColumnSpan(buttonSidewaysThrustMin, 2);
            buttonSidewaysThrustMin.Dock = DockStyle.Fill;
            buttonSidewaysThrustMin.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            buttonSidewaysThrustMin.Location = new System.Drawing.Point(2, 167);
            buttonSidewaysThrustMin.Margin = new Padding(2);
            buttonSidewaysThrustMin.Name = "buttonSidewaysThrustMin";
            buttonSidewaysThrustMin.Size = new System.Drawing.Size(522, 41);
            buttonSidewaysThrustMin.TabIndex = 427;
            buttonSidewaysThrustMin.Text = "Sideways Propulsion Thrust (Minimum)";
            buttonSidewaysThrustMin.ThemeName = "Windows8";
            buttonSidewaysThrustMin.Click += buttonSidewaysThrustMin_Click;
            // 
            // labelSidewaysPropulsionStbd
            // 
            labelSidewaysPropulsionStbd.AutoSize = false;
            labelSidewaysPropulsionStbd.Dock = DockStyle.Fill;
            labelSidewaysPropulsionStbd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            labelSidewaysPropulsionStbd.Location = new System.Drawing.Point(266, 3);
            labelSidewaysPropulsionStbd.Name = "labelSidewaysPropulsionStbd";
            labelSidewaysPropulsionStbd.Size = new System.Drawing.Size(257, 24);
            labelSidewaysPropulsionStbd.TabIndex = 426;
            labelSidewaysPropulsionStbd.Text = "Starboard";
            labelSidewaysPropulsionStbd.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelSidewaysPropulsionPort
            // 
            labelSidewaysPropulsionPort.AutoSize = false;
            labelSidewaysPropulsionPort.Dock = DockStyle.Fill;
            labelSidewaysPropulsionPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            labelSidewaysPropulsionPort.Location = new System.Drawing.Point(3, 3);
            labelSidewaysPropulsionPort.Name = "labelSidewaysPropulsionPort";
            labelSidewaysPropulsionPort.Size = new System.Drawing.Size(257, 24);
            labelSidewaysPropulsionPort.TabIndex = 427;
            labelSidewaysPropulsionPort.Text = "Port";
            labelSidewaysPropulsionPort.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // radPageViewPage4
            // 
            radPageViewPage4.AutoScroll = true;
            radPageViewPage4.Controls.Add(tableLayoutPanel5);
            radPageViewPage4.Font = new System.Drawing.Font("Arial", 10F);
            radPageViewPage4.ItemSize = new System.Drawing.SizeF(538F, 25F);
            radPageViewPage4.Location = new System.Drawing.Point(16, 116);
            radPageViewPage4.Name = "radPageViewPage4";
            radPageViewPage4.Padding = new Padding(0, 6, 0, 0);
            radPageViewPage4.Size = new System.Drawing.Size(526, 500);
            radPageViewPage4.Text = "Sideways Proportional Thruster";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(buttonMotionXThruster, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Top;
            tableLayoutPanel5.Location = new System.Drawing.Point(0, 6);
            tableLayoutPanel5.Margin = new Padding(2);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel5.Size = new System.Drawing.Size(526, 81);
            tableLayoutPanel5.TabIndex = 3;
            // 
            // buttonMotionXThruster
            // 
            buttonMotionXThruster.Dock = DockStyle.Fill;
            buttonMotionXThruster.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            buttonMotionXThruster.Location = new System.Drawing.Point(2, 2);
            buttonMotionXThruster.Margin = new Padding(2);
            buttonMotionXThruster.Name = "buttonMotionXThruster";
            buttonMotionXThruster.Size = new System.Drawing.Size(522, 41);
            buttonMotionXThruster.TabIndex = 431;
            buttonMotionXThruster.Text = "Sideways Proportional Thruster";
            buttonMotionXThruster.ThemeName = "Windows8";
            buttonMotionXThruster.Click += buttonMotionXThruster_Click;
            // 
            // radPageViewPage5
            // 
            radPageViewPage5.AutoScroll = true;
            radPageViewPage5.Controls.Add(tableDiagonalType1);
            radPageViewPage5.Font = new System.Drawing.Font("Arial", 10F);
            radPageViewPage5.ItemSize = new System.Drawing.SizeF(538F, 25F);
            radPageViewPage5.Location = new System.Drawing.Point(16, 141);
            radPageViewPage5.Name = "radPageViewPage5";
            radPageViewPage5.Padding = new Padding(0, 6, 0, 0);
            radPageViewPage5.Size = new System.Drawing.Size(526, 500);
            radPageViewPage5.Text = "Diagonal Propulsion Power (ST / DT-Type 1)";
            // 
            // tableDiagonalType1
            // 
            tableDiagonalType1.ColumnCount = 2;
            tableDiagonalType1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableDiagonalType1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableDiagonalType1.Controls.Add(buttonXYRotationFwdStarboard, 1, 1);
            tableDiagonalType1.Controls.Add(buttonXYSpeedRevPort, 0, 5);
            tableDiagonalType1.Controls.Add(buttonXYSpeedRevStarboard, 1, 5);
            tableDiagonalType1.Controls.Add(buttonXYRotationRevPort, 0, 4);
            tableDiagonalType1.Controls.Add(buttonXYRotationRevStarboard, 1, 4);
            tableDiagonalType1.Controls.Add(buttonXYSpeedFwdStarboard, 1, 2);
            tableDiagonalType1.Controls.Add(buttonXYRotationFwdPort, 0, 1);
            tableDiagonalType1.Controls.Add(buttonXYSpeedFwdPort, 0, 2);
            tableDiagonalType1.Controls.Add(label1, 0, 0);
            tableDiagonalType1.Controls.Add(label2, 0, 3);
            tableDiagonalType1.Dock = DockStyle.Fill;
            tableDiagonalType1.Location = new System.Drawing.Point(0, 6);
            tableDiagonalType1.Margin = new Padding(2);
            tableDiagonalType1.Name = "tableDiagonalType1";
            tableDiagonalType1.RowCount = 7;
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableDiagonalType1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableDiagonalType1.Size = new System.Drawing.Size(526, 494);
            tableDiagonalType1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = false;
            tableDiagonalType1.SetColumnSpan(label1, 2);
            label1.Dock = DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(520, 28);
            label1.TabIndex = 362;
            label1.Text = "Forward Propulsion";
            label1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = false;
            tableDiagonalType1.SetColumnSpan(label2, 2);
            label2.Dock = DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(3, 127);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(520, 28);
            label2.TabIndex = 363;
            label2.Text = "Reverse Propulsion";
            label2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radPageViewPage6
            // 
            radPageViewPage6.AutoScroll = true;
            radPageViewPage6.Controls.Add(tableLayoutPanel6);
            radPageViewPage6.Font = new System.Drawing.Font("Arial", 10F);
            radPageViewPage6.ItemSize = new System.Drawing.SizeF(538F, 25F);
            radPageViewPage6.Location = new System.Drawing.Point(16, 160);
            radPageViewPage6.Name = "radPageViewPage6";
            radPageViewPage6.Padding = new Padding(0, 6, 0, 0);
            radPageViewPage6.Size = new System.Drawing.Size(526, 507);
            radPageViewPage6.Text = "Diagonal Propulsion Power (DT-Type 2)";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(buttonMotionXYThruster, 0, 0);
            tableLayoutPanel6.Dock = DockStyle.Top;
            tableLayoutPanel6.Location = new System.Drawing.Point(0, 6);
            tableLayoutPanel6.Margin = new Padding(2);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel6.Size = new System.Drawing.Size(526, 81);
            tableLayoutPanel6.TabIndex = 4;
            // 
            // buttonMotionXYThruster
            // 
            buttonMotionXYThruster.Dock = DockStyle.Fill;
            buttonMotionXYThruster.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            buttonMotionXYThruster.Location = new System.Drawing.Point(2, 2);
            buttonMotionXYThruster.Margin = new Padding(2);
            buttonMotionXYThruster.Name = "buttonMotionXYThruster";
            buttonMotionXYThruster.Size = new System.Drawing.Size(522, 41);
            buttonMotionXYThruster.TabIndex = 451;
            buttonMotionXYThruster.Text = "Diagonal Thrust (DT-Type 2)";
            buttonMotionXYThruster.ThemeName = "Windows8";
            buttonMotionXYThruster.Click += buttonMotionXYThruster_Click;
            // 
            // object_87a504d5_589c_4ae7_b1fb_875659c73c8f
            // 
            object_87a504d5_589c_4ae7_b1fb_875659c73c8f.Name = "object_87a504d5_589c_4ae7_b1fb_875659c73c8f";
            object_87a504d5_589c_4ae7_b1fb_875659c73c8f.StretchHorizontally = true;
            object_87a504d5_589c_4ae7_b1fb_875659c73c8f.StretchVertically = true;
            // 
            // buttonYAhead
            // 
            buttonYAhead.Dock = DockStyle.Fill;
            buttonYAhead.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonYAhead.Location = new System.Drawing.Point(2, 2);
            buttonYAhead.Margin = new Padding(2);
            buttonYAhead.Name = "buttonYAhead";
            buttonYAhead.Size = new System.Drawing.Size(259, 41);
            buttonYAhead.TabIndex = 401;
            buttonYAhead.Text = "Ahead\r\n(Maximum Speed)";
            buttonYAhead.Theme = Theme.Red;
            buttonYAhead.UseVisualStyleBackColor = true;
            buttonYAhead.Click += buttonYAhead_Click;
            // 
            // buttonYAstern
            // 
            buttonYAstern.Dock = DockStyle.Fill;
            buttonYAstern.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonYAstern.Location = new System.Drawing.Point(265, 2);
            buttonYAstern.Margin = new Padding(2);
            buttonYAstern.Name = "buttonYAstern";
            buttonYAstern.Size = new System.Drawing.Size(259, 41);
            buttonYAstern.TabIndex = 402;
            buttonYAstern.Text = "Astern\r\n(Maximum Speed)";
            buttonYAstern.Theme = Theme.Green;
            buttonYAstern.UseVisualStyleBackColor = true;
            buttonYAstern.Click += buttonYAstern_Click;
            // 
            // buttonZRotationMaxSpeed
            // 
            buttonZRotationMaxSpeed.Dock = DockStyle.Fill;
            buttonZRotationMaxSpeed.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonZRotationMaxSpeed.Location = new System.Drawing.Point(2, 2);
            buttonZRotationMaxSpeed.Margin = new Padding(2);
            buttonZRotationMaxSpeed.Name = "buttonZRotationMaxSpeed";
            buttonZRotationMaxSpeed.Size = new System.Drawing.Size(259, 41);
            buttonZRotationMaxSpeed.TabIndex = 411;
            buttonZRotationMaxSpeed.Text = "Maximum Speed";
            buttonZRotationMaxSpeed.Theme = Theme.Red;
            buttonZRotationMaxSpeed.UseVisualStyleBackColor = true;
            buttonZRotationMaxSpeed.Click += buttonZRotationMaxSpeed_Click;
            // 
            // buttonZRotationRatio
            // 
            buttonZRotationRatio.Dock = DockStyle.Fill;
            buttonZRotationRatio.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonZRotationRatio.Location = new System.Drawing.Point(265, 2);
            buttonZRotationRatio.Margin = new Padding(2);
            buttonZRotationRatio.Name = "buttonZRotationRatio";
            buttonZRotationRatio.Size = new System.Drawing.Size(259, 41);
            buttonZRotationRatio.TabIndex = 412;
            buttonZRotationRatio.Text = "Ahead / Astern Ratio";
            buttonZRotationRatio.Theme = Theme.Green;
            buttonZRotationRatio.UseVisualStyleBackColor = true;
            buttonZRotationRatio.Click += buttonZRotationRatio_Click;
            // 
            // buttonXRotationPort
            // 
            buttonXRotationPort.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            buttonXRotationPort.BackColor = System.Drawing.Color.Maroon;
            buttonXRotationPort.Dock = DockStyle.Fill;
            buttonXRotationPort.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXRotationPort.ForeColor = System.Drawing.SystemColors.ControlLight;
            buttonXRotationPort.Location = new System.Drawing.Point(2, 32);
            buttonXRotationPort.Margin = new Padding(2);
            buttonXRotationPort.Name = "buttonXRotationPort";
            buttonXRotationPort.Size = new System.Drawing.Size(259, 41);
            buttonXRotationPort.TabIndex = 421;
            buttonXRotationPort.Text = "Ro&tation";
            buttonXRotationPort.Theme = Theme.Red;
            buttonXRotationPort.UseVisualStyleBackColor = false;
            buttonXRotationPort.Click += buttonXRotationPort_Click;
            // 
            // buttonXFwdRevStarboard
            // 
            buttonXFwdRevStarboard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            buttonXFwdRevStarboard.BackColor = System.Drawing.Color.DarkGreen;
            buttonXFwdRevStarboard.Dock = DockStyle.Fill;
            buttonXFwdRevStarboard.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXFwdRevStarboard.ForeColor = System.Drawing.SystemColors.ControlLight;
            buttonXFwdRevStarboard.Location = new System.Drawing.Point(265, 77);
            buttonXFwdRevStarboard.Margin = new Padding(2);
            buttonXFwdRevStarboard.Name = "buttonXFwdRevStarboard";
            buttonXFwdRevStarboard.Size = new System.Drawing.Size(259, 41);
            buttonXFwdRevStarboard.TabIndex = 424;
            buttonXFwdRevStarboard.Text = "For&ward / Reverse";
            buttonXFwdRevStarboard.Theme = Theme.Green;
            buttonXFwdRevStarboard.UseVisualStyleBackColor = false;
            buttonXFwdRevStarboard.Click += buttonXFwdRevStarboard_Click;
            // 
            // buttonXRotationStarboard
            // 
            buttonXRotationStarboard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            buttonXRotationStarboard.BackColor = System.Drawing.Color.DarkGreen;
            buttonXRotationStarboard.Dock = DockStyle.Fill;
            buttonXRotationStarboard.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXRotationStarboard.ForeColor = System.Drawing.SystemColors.ControlLight;
            buttonXRotationStarboard.Location = new System.Drawing.Point(265, 32);
            buttonXRotationStarboard.Margin = new Padding(2);
            buttonXRotationStarboard.Name = "buttonXRotationStarboard";
            buttonXRotationStarboard.Size = new System.Drawing.Size(259, 41);
            buttonXRotationStarboard.TabIndex = 422;
            buttonXRotationStarboard.Text = "Rot&ation";
            buttonXRotationStarboard.Theme = Theme.Green;
            buttonXRotationStarboard.UseVisualStyleBackColor = false;
            buttonXRotationStarboard.Click += buttonXRotationStarboard_Click;
            // 
            // buttonXFwdRevPort
            // 
            buttonXFwdRevPort.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            buttonXFwdRevPort.BackColor = System.Drawing.Color.Maroon;
            buttonXFwdRevPort.Dock = DockStyle.Fill;
            buttonXFwdRevPort.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXFwdRevPort.ForeColor = System.Drawing.SystemColors.ControlLight;
            buttonXFwdRevPort.Location = new System.Drawing.Point(2, 77);
            buttonXFwdRevPort.Margin = new Padding(2);
            buttonXFwdRevPort.Name = "buttonXFwdRevPort";
            buttonXFwdRevPort.Size = new System.Drawing.Size(259, 41);
            buttonXFwdRevPort.TabIndex = 423;
            buttonXFwdRevPort.Text = "&Forward / Reverse";
            buttonXFwdRevPort.Theme = Theme.Red;
            buttonXFwdRevPort.UseVisualStyleBackColor = false;
            buttonXFwdRevPort.Click += buttonXFwdRevPort_Click;
            // 
            // buttonXUsePortParameters
            // 
            buttonXUsePortParameters.Dock = DockStyle.Fill;
            buttonXUsePortParameters.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold);
            buttonXUsePortParameters.Image = Properties.Resources.arrow_left_green;
            buttonXUsePortParameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonXUsePortParameters.Location = new System.Drawing.Point(266, 123);
            buttonXUsePortParameters.Name = "buttonXUsePortParameters";
            buttonXUsePortParameters.Size = new System.Drawing.Size(257, 39);
            buttonXUsePortParameters.TabIndex = 426;
            buttonXUsePortParameters.Text = "Use &Port\r\nParameters";
            buttonXUsePortParameters.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonXUsePortParameters.Theme = Theme.Yellow;
            buttonXUsePortParameters.UseVisualStyleBackColor = true;
            buttonXUsePortParameters.Click += buttonXUsePortParameters_Click;
            // 
            // buttonXUseSTBDParameters
            // 
            buttonXUseSTBDParameters.Dock = DockStyle.Fill;
            buttonXUseSTBDParameters.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold);
            buttonXUseSTBDParameters.Location = new System.Drawing.Point(3, 123);
            buttonXUseSTBDParameters.Name = "buttonXUseSTBDParameters";
            buttonXUseSTBDParameters.Size = new System.Drawing.Size(257, 39);
            buttonXUseSTBDParameters.TabIndex = 425;
            buttonXUseSTBDParameters.Text = "Use &Starboard\r\nParameters";
            buttonXUseSTBDParameters.Theme = Theme.Yellow;
            buttonXUseSTBDParameters.UseVisualStyleBackColor = true;
            buttonXUseSTBDParameters.Click += buttonXUseSTBDParameters_Click;
            // 
            // buttonXYRotationFwdStarboard
            // 
            buttonXYRotationFwdStarboard.Dock = DockStyle.Fill;
            buttonXYRotationFwdStarboard.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYRotationFwdStarboard.Location = new System.Drawing.Point(265, 36);
            buttonXYRotationFwdStarboard.Margin = new Padding(2);
            buttonXYRotationFwdStarboard.Name = "buttonXYRotationFwdStarboard";
            buttonXYRotationFwdStarboard.Size = new System.Drawing.Size(259, 41);
            buttonXYRotationFwdStarboard.TabIndex = 442;
            buttonXYRotationFwdStarboard.Text = "Rotation\r\n(Starboard)";
            buttonXYRotationFwdStarboard.Theme = Theme.Green;
            buttonXYRotationFwdStarboard.UseVisualStyleBackColor = true;
            buttonXYRotationFwdStarboard.Click += buttonXYRotationFwdStarboard_Click;
            // 
            // buttonXYSpeedRevPort
            // 
            buttonXYSpeedRevPort.Dock = DockStyle.Fill;
            buttonXYSpeedRevPort.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYSpeedRevPort.Location = new System.Drawing.Point(2, 205);
            buttonXYSpeedRevPort.Margin = new Padding(2);
            buttonXYSpeedRevPort.Name = "buttonXYSpeedRevPort";
            buttonXYSpeedRevPort.Size = new System.Drawing.Size(259, 41);
            buttonXYSpeedRevPort.TabIndex = 447;
            buttonXYSpeedRevPort.Text = "Speed\r\n(Port)";
            buttonXYSpeedRevPort.Theme = Theme.Red;
            buttonXYSpeedRevPort.UseVisualStyleBackColor = true;
            buttonXYSpeedRevPort.Click += buttonXYSpeedRevPort_Click;
            // 
            // buttonXYSpeedRevStarboard
            // 
            buttonXYSpeedRevStarboard.Dock = DockStyle.Fill;
            buttonXYSpeedRevStarboard.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYSpeedRevStarboard.Location = new System.Drawing.Point(265, 205);
            buttonXYSpeedRevStarboard.Margin = new Padding(2);
            buttonXYSpeedRevStarboard.Name = "buttonXYSpeedRevStarboard";
            buttonXYSpeedRevStarboard.Size = new System.Drawing.Size(259, 41);
            buttonXYSpeedRevStarboard.TabIndex = 448;
            buttonXYSpeedRevStarboard.Text = "Speed\r\n(Starboard)";
            buttonXYSpeedRevStarboard.Theme = Theme.Green;
            buttonXYSpeedRevStarboard.UseVisualStyleBackColor = true;
            buttonXYSpeedRevStarboard.Click += buttonXYSpeedRevStarboard_Click;
            // 
            // buttonXYRotationRevPort
            // 
            buttonXYRotationRevPort.Dock = DockStyle.Fill;
            buttonXYRotationRevPort.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYRotationRevPort.Location = new System.Drawing.Point(2, 160);
            buttonXYRotationRevPort.Margin = new Padding(2);
            buttonXYRotationRevPort.Name = "buttonXYRotationRevPort";
            buttonXYRotationRevPort.Size = new System.Drawing.Size(259, 41);
            buttonXYRotationRevPort.TabIndex = 445;
            buttonXYRotationRevPort.Text = "Rotation\r\n(Port)";
            buttonXYRotationRevPort.Theme = Theme.Red;
            buttonXYRotationRevPort.UseVisualStyleBackColor = true;
            buttonXYRotationRevPort.Click += buttonXYRotationRevPort_Click;
            // 
            // buttonXYRotationRevStarboard
            // 
            buttonXYRotationRevStarboard.Dock = DockStyle.Fill;
            buttonXYRotationRevStarboard.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYRotationRevStarboard.Location = new System.Drawing.Point(265, 160);
            buttonXYRotationRevStarboard.Margin = new Padding(2);
            buttonXYRotationRevStarboard.Name = "buttonXYRotationRevStarboard";
            buttonXYRotationRevStarboard.Size = new System.Drawing.Size(259, 41);
            buttonXYRotationRevStarboard.TabIndex = 446;
            buttonXYRotationRevStarboard.Text = "Rotation\r\n(Starboard)";
            buttonXYRotationRevStarboard.Theme = Theme.Green;
            buttonXYRotationRevStarboard.UseVisualStyleBackColor = true;
            buttonXYRotationRevStarboard.Click += buttonXYRotationRevStarboard_Click;
            // 
            // buttonXYSpeedFwdStarboard
            // 
            buttonXYSpeedFwdStarboard.Dock = DockStyle.Fill;
            buttonXYSpeedFwdStarboard.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYSpeedFwdStarboard.Location = new System.Drawing.Point(265, 81);
            buttonXYSpeedFwdStarboard.Margin = new Padding(2);
            buttonXYSpeedFwdStarboard.Name = "buttonXYSpeedFwdStarboard";
            buttonXYSpeedFwdStarboard.Size = new System.Drawing.Size(259, 41);
            buttonXYSpeedFwdStarboard.TabIndex = 444;
            buttonXYSpeedFwdStarboard.Text = "Speed\r\n(Starboard)";
            buttonXYSpeedFwdStarboard.Theme = Theme.Green;
            buttonXYSpeedFwdStarboard.UseVisualStyleBackColor = true;
            buttonXYSpeedFwdStarboard.Click += buttonXYSpeedFwdStarboard_Click;
            // 
            // buttonXYRotationFwdPort
            // 
            buttonXYRotationFwdPort.Dock = DockStyle.Fill;
            buttonXYRotationFwdPort.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYRotationFwdPort.Location = new System.Drawing.Point(2, 36);
            buttonXYRotationFwdPort.Margin = new Padding(2);
            buttonXYRotationFwdPort.Name = "buttonXYRotationFwdPort";
            buttonXYRotationFwdPort.Size = new System.Drawing.Size(259, 41);
            buttonXYRotationFwdPort.TabIndex = 441;
            buttonXYRotationFwdPort.Text = "Rotation\r\n(Port)";
            buttonXYRotationFwdPort.Theme = Theme.Red;
            buttonXYRotationFwdPort.UseVisualStyleBackColor = true;
            buttonXYRotationFwdPort.Click += buttonXYRotationFwdPort_Click;
            // 
            // buttonXYSpeedFwdPort
            // 
            buttonXYSpeedFwdPort.Dock = DockStyle.Fill;
            buttonXYSpeedFwdPort.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonXYSpeedFwdPort.Location = new System.Drawing.Point(2, 81);
            buttonXYSpeedFwdPort.Margin = new Padding(2);
            buttonXYSpeedFwdPort.Name = "buttonXYSpeedFwdPort";
            buttonXYSpeedFwdPort.Size = new System.Drawing.Size(259, 41);
            buttonXYSpeedFwdPort.TabIndex = 443;
            buttonXYSpeedFwdPort.Text = "Speed\r\n(Port)";
            buttonXYSpeedFwdPort.Theme = Theme.Red;
            buttonXYSpeedFwdPort.UseVisualStyleBackColor = true;
            buttonXYSpeedFwdPort.Click += buttonXYSpeedFwdPort_Click;
            // 
            // CalibrationPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(radPageViewParameterAdjustments);
            Margin = new Padding(0);
            MinimumSize = new System.Drawing.Size(269, 466);
            Name = "CalibrationPanel";
            Size = new System.Drawing.Size(558, 682);
            ((System.ComponentModel.ISupportInitialize)radPageViewParameterAdjustments).EndInit();
            radPageViewParameterAdjustments.ResumeLayout(false);
            radPageViewPage1.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            radPageViewPage2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            radPageViewPage3.ResumeLayout(false);
            radPageViewPage3.PerformLayout();
            tableSidewaysPropulsionPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)buttonSidewaysThrustMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelSidewaysPropulsionStbd).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelSidewaysPropulsionPort).EndInit();
            radPageViewPage4.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)buttonMotionXThruster).EndInit();
            radPageViewPage5.ResumeLayout(false);
            tableDiagonalType1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            radPageViewPage6.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)buttonMotionXYThruster).EndInit();
            ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
