/*
 * Models one joystick as a Device holding a collection of typed parameters, each built with a
 * numeric ID, a name, a default and further settings, then handed to Add. The constructor builds
 * the parameters in groups, some only for certain global manufacturers. It then links the
 * single-axis parameters and their port/starboard copies through AddDelegate in a direction set by
 * the isVersion3 argument, and registers min/max and X-to-Y constraints between them. Initialize
 * reads the software version over the serial link and write-enables the device. TransferTo copies
 * values by parameter name onto another joystick. Every change to SW_REV re-derives Manufacturer
 * and Phase, and the write key of Torlalor builds depends on that phase.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JoystickProgrammer.Annotations;
using JoystickProgrammer.Forms;
using NLog;
using System;
using System.Linq;

namespace JoystickProgrammer.Devices
{
    /// <summary>
    /// One instance per joystick ID. IDs above 10 belong to joysticks reached through a main
    /// joystick whose ID is the first digit, as Initialize and TransferTo compute with ID / 10 and
    /// ID % 10.
    /// </summary>
    public class Joystick : Device, INotifyPropertyChanged
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Backing field for IsVersion3, so the setter can skip notification when the value does
        /// not change.
        /// </summary>
        private bool _isVersion3;
        /// <summary>
        /// XAHD_MAX, XAST_MAX, XAHD_MIN, XAST_MIN and the four BOW/STERN thrust fields are assigned
        /// in the constructor like the readonly ones. In every branch, delegates and constraints
        /// are attached to them.
        /// </summary>
        public IntParameter XAHD_MAX;
        public IntParameter XAST_MAX;
        public readonly IntParameter YAHD_MAX;
        public readonly IntParameter YAST_MAX;
        public readonly IntParameter SFWD_AHD_MAX;
        public readonly IntParameter SFWD_AST_MAX;
        public readonly IntParameter SREV_AHD_MAX;
        public readonly IntParameter SREV_AST_MAX;
        public readonly IntParameter RRA;
        /// <summary>
        /// Together with XAST_MIN, its default depends on Globals.IsTorlalor at construction time.
        /// </summary>
        public IntParameter XAHD_MIN;
        public IntParameter XAST_MIN;
        public readonly TimeParameter GEAR_DEL;
        public readonly TimeParameter THRUST_DEL;
        public readonly IntParameter THRUST_CONFIG;
        public readonly PercentParameter ROT_MAX;
        public readonly TimeParameter THRUST_ENGAGE_DEL;
        public readonly TimeParameter THRUST_ALERT_LIMIT;
        public readonly EnumParameter<OnOff> THRUST_DISABLE_LIMIT;
        public readonly VersionParameter SW_REV;
        public readonly VersionParameter HW_REV;
        public readonly EnumParameter<JoystickType> JS_TYPE;
        public readonly IntParameter JS_ASSOC_ID;
        public readonly IntParameter PARAM_FILE_ID_1;
        public readonly IntParameter PARAM_FILE_ID_2;
        public IntParameter BOW_THRUST_MIN;
        public IntParameter BOW_THRUST_MAX;
        public IntParameter STERN_THRUST_MIN;
        public IntParameter STERN_THRUST_MAX;
        public readonly BoolParameter ALLOW_TROLL_WHEN_ACTIVE_FLAG;
        public readonly BoolParameter ENTER_TROLL_WHEN_ACTIVE_FLAG;
        public readonly BoolParameter ALLOW_EXPRESS_WHEN_ACTIVE_FLAG;
        public readonly BoolParameter ENTER_EXPRESS_WHEN_ACTIVE_FLAG;
        public readonly EnumParameter<BoatX> PSLD_AHD_SEL;
        public readonly EnumParameter<BoatX> PSLD_AST_SEL;
        public readonly EnumParameter<BoatX> SSLD_AHD_SEL;
        public readonly EnumParameter<BoatX> SSLD_AST_SEL;
        public readonly IntParameter SLD_AHD_MAX;
        public readonly IntParameter SLD_AST_MAX;
        public readonly PercentParameter JS_LT_THR_WARN_DUTY;
        public readonly TimeParameter JS_LT_THR_WARN_LU_TIME;
        public readonly TimeParameter JS_LT_THR_WARN_MU_TIME;
        public readonly PercentParameter JS_MT_THR_WARN_DUTY;
        public readonly TimeParameter JS_MT_THR_WARN_LU_TIME;
        public readonly TimeParameter JS_MT_THR_WARN_MU_TIME;
        public readonly PercentParameter JS_ST_THR_WARN_DUTY;
        public readonly TimeParameter JS_ST_THR_WARN_LU_TIME;
        public readonly TimeParameter JS_ST_THR_WARN_MU_TIME;
        public readonly IntParameter JS_IDENTIFY_JS;
        public readonly WriteKeyParameter JS_WRITE_KEY_PARAM_ID;
        public readonly TimeParameter JS_DOCKING_TIME;
        public readonly IntParameter JS_DOCKING_EVENTS;
        public readonly TimeParameter JS_BOW_ON_TIME;
        public readonly TimeParameter JS_STERN_ON_TIME;
        public readonly IntParameter JS_BOW_ACTIVATIONS;
        public readonly IntParameter JS_STERN_ACTIVATIONS;
        public readonly IntParameter JS_THR_WARN_ENTRY;
        public readonly BoolParameter JS_DATA_LOGGER_ENABLE;
        public readonly EnumParameter<Retractable> JS_RETRACT_CONFIG;
        public readonly EnumParameter<ABT_TRAC> JS_PROP_THRUST_CONFIG;
        public readonly EnumParameter<BoatY> JS_THRUSTER_ACTIVATION_CONFIG;
        public readonly TimeParameter JS_CLOSURE_TIME_CONFIG;
        /// <summary>
        /// The PORT_ copies reuse the numeric IDs of the single-axis parameters (0, 1, 9, 10, 25 to
        /// 28), while the STARBOARD_ ones get their own IDs (62 to 70). Lookups that must tell them
        /// apart, such as the one in TransferTo, go by name.
        /// </summary>
        public readonly IntParameter PORT_XAHD_MAX;
        public readonly IntParameter PORT_XAST_MAX;
        public readonly IntParameter PORT_XAHD_MIN;
        public readonly IntParameter PORT_XAST_MIN;
        public readonly IntParameter STARBOARD_XAHD_MAX;
        public readonly IntParameter STARBOARD_XAST_MAX;
        public readonly IntParameter STARBOARD_XAHD_MIN;
        public readonly IntParameter STARBOARD_XAST_MIN;
        public readonly IntParameter BOW_PORT_THRUST_MIN;
        public readonly IntParameter BOW_PORT_THRUST_MAX;
        public readonly IntParameter STERN_PORT_THRUST_MIN;
        public readonly IntParameter STERN_PORT_THRUST_MAX;
        public readonly IntParameter BOW_STARBOARD_THRUST_MIN;
        public readonly IntParameter BOW_STARBOARD_THRUST_MAX;
        public readonly IntParameter STERN_STARBOARD_THRUST_MIN;
        public readonly IntParameter STERN_STARBOARD_THRUST_MAX;
        public readonly BoolParameter RUDDER_CENTERING;
        /// <summary>
        /// JS_REPEATER_ID and JS_REPEATER_JS_COUNT are assigned only in the constructor's
        /// isVersion3 branch and stay null for other joysticks. TransferTo reads them only on
        /// joysticks flagged through IsActiveV3 or ActiveV3ID.
        /// </summary>
        public readonly IntParameter JS_REPEATER_ID;
        public readonly IntParameter JS_REPEATER_JS_COUNT;

        /// <summary>
        /// Raised through OnPropertyChanged. InvocationList gives outside code read and write
        /// access to the same delegate chain.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The getter reads only Globals and no instance state. That is why the constructor can
        /// call it before the object is fully built, to seed JS_WRITE_KEY_PARAM_ID.
        /// </summary>
        protected sealed override int WriteKey
        {
            get
            {
                // Returned unchanged when Globals.Version matches none of the cases below.
                int writeKey = -1;

                switch (Globals.Version)
                {
                    case Version.TorlalorEngineer:
                    case Version.TorlalorService:
                        // Torlalor builds choose the key by the active joystick's phase: 52685 when
                        // it is phase 1, otherwise 52674. The 52674 case includes having no
                        // joystick list or no active joystick yet.
                        writeKey = Globals.Joysticks != null && Globals.Joysticks.HasActiveJoystick && Globals.Joysticks.ActiveJoystick.Phase == 1 ? 52685 : 52674;
                        break;
                    case Version.Lordazo:
                        writeKey = 24902;
                        break;
                    case Version.Universal:
                    case Version.Testing:
                        writeKey = 61123;
                        break;
                }

                return writeKey;
            }
        }

        /// <summary>
        /// EngineCount, ThrusterCount, ThrusterSpeed and ThrusterType are recomputed on every read
        /// from the current THRUST_CONFIG parameter, so a new THRUST_CONFIG value shows up on the
        /// next read without further bookkeeping.
        /// </summary>
        public int EngineCount => THRUST_CONFIGUtilities.GetEngineCount(THRUST_CONFIG);

        public int ThrusterCount => THRUST_CONFIGUtilities.GetThrusterCount(THRUST_CONFIG);

        public ThrusterSpeed ThrusterSpeed => THRUST_CONFIGUtilities.GetThrusterSpeed(THRUST_CONFIG);

        public ThrusterConfigType ThrusterType => THRUST_CONFIGUtilities.GetThrusterType(THRUST_CONFIG);

        /// <summary>
        /// Only the property is stored here. The delegate direction and the repeater parameters are
        /// chosen from the constructor argument, so setting IsVersion3 later does not rewire them.
        /// </summary>
        public bool IsVersion3
        {
            get => _isVersion3;
            set
            {

                // Equal assignments return early, so listeners hear only real changes.
                if (_isVersion3 == value) return;
                _isVersion3 = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Tri-state: null means not yet determined. Initialize calls ParseRepeaterJoysticks only
        /// while it is null, and TransferTo treats only true as the active v3 joystick.
        /// </summary>
        public bool? IsActiveV3 { get; set; }

        /// <summary>
        /// True whenever ActiveV3ID holds a value, regardless of IsActiveV3. TransferTo tests
        /// IsActiveV3 == true first, so a joystick with both set takes the active branch.
        /// </summary>
        public bool IsInactiveV3 => ActiveV3ID != null;

        public int? ActiveV3ID { get; set; }

        /// <summary>
        /// Assigning through this setter replaces the whole handler chain. Assigning null drops
        /// every subscriber at once.
        /// </summary>
        public PropertyChangedEventHandler InvocationList
        {
            get => PropertyChanged;
            set => PropertyChanged = value;
        }

        /// <summary>
        /// IsVersion3 and ID are set before any parameter is built because the end of the
        /// constructor uses both to decide whether to call Initialize. The order of the Add calls
        /// does not fix the final order, because Sort runs last.
        /// </summary>
        public Joystick(int id, bool isVersion3 = false)
        {
            IsVersion3 = isVersion3;
            ID = id;

            // In each ahead/astern pair the defaults sum to 1000. Here 760 + 240, and likewise 675
            // + 325, 596 + 404, 625 + 375 and 533 + 467. The ahead parameters pass 525 and 1000
            // after the default, while the astern ones pass the mirrored 475 and 0.
            YAHD_MAX = new IntParameter(this, 2, "YAHD_MAX", 760, 525, 1000, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(YAHD_MAX);
            YAST_MAX = new IntParameter(this, 3, "YAST_MAX", 240, 475, 0, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(YAST_MAX);
            SFWD_AHD_MAX = new IntParameter(this, 4, "SFWD_AHD_MAX", 60, 0, 500, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(SFWD_AHD_MAX);
            SFWD_AST_MAX = new IntParameter(this, 5, "SFWD_AST_MAX", 60, 0, 500, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(SFWD_AST_MAX);
            SREV_AHD_MAX = new IntParameter(this, 6, "SREV_AHD_MAX", 60, 0, 500, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(SREV_AHD_MAX);
            SREV_AST_MAX = new IntParameter(this, 7, "SREV_AST_MAX", 60, 0, 500, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(SREV_AST_MAX);
            RRA = new IntParameter(this, 8, "RRA", 120, 0, 200, Manufacturer.Universal, 1, 1, DisplayFormat.Value); Add(RRA);
            GEAR_DEL = new TimeParameter(this, 12, "GEAR_DEL", 250, 0, 5000, Manufacturer.Universal, 1, 1, TimeType.Millisecond, TimeType.Millisecond); Add(GEAR_DEL);
            THRUST_DEL = new TimeParameter(this, 13, "THRUST_DEL", 1000, 1000, 5000, Manufacturer.Universal, 1, 1, TimeType.Millisecond, TimeType.Millisecond); Add(THRUST_DEL);
            // The IntParameter here uses 2 as its default followed by 1 and 8. EngineCount,
            // ThrusterCount, ThrusterSpeed and ThrusterType are all derived from this value.
            THRUST_CONFIG = new IntParameter(this, 14, "THRUST_CONFIG", 2, 1, 8, Manufacturer.Universal, 1, 1, DisplayFormat.Value); Add(THRUST_CONFIG);
            ROT_MAX = new PercentParameter(this, 15, "ROT_MAX", 35, Manufacturer.Universal, 1, 1); Add(ROT_MAX);
            THRUST_ENGAGE_DEL = new TimeParameter(this, 16, "THRUST_ENGAGE_DEL", 0, 0, 5000, Manufacturer.Universal, 1, 1, TimeType.Millisecond, TimeType.Millisecond); Add(THRUST_ENGAGE_DEL);
            // SW_REV starts at -1. If SW_REV_PropertyChanged sees a negative value, it sets
            // Manufacturer to Unknown and Phase to -1. The handler is subscribed only after all
            // parameters exist.
            SW_REV = new VersionParameter(this, 19, "SW_REV", -1, Manufacturer.Universal, 0, 1); Add(SW_REV);
            HW_REV = new VersionParameter(this, 20, "HW_REV", -1, Manufacturer.Universal, 0, 1); Add(HW_REV);
            JS_TYPE = new EnumParameter<JoystickType>(this, 21, "JS_TYPE", JoystickType.Associated, Manufacturer.Universal, 1, 1); Add(JS_TYPE);
            JS_ASSOC_ID = new IntParameter(this, 22, "JS_ASSOC_ID", 6, 1, 6, Manufacturer.Universal, 1, 1, DisplayFormat.Value); Add(JS_ASSOC_ID);
            PARAM_FILE_ID_1 = new IntParameter(this, 23, "PARAM_FILE_ID_1", 1, 1, 9999, Manufacturer.Universal, 1, 1, DisplayFormat.ParameterFileID1); Add(PARAM_FILE_ID_1);
            PARAM_FILE_ID_2 = new IntParameter(this, 24, "PARAM_FILE_ID_2", 22529, 1, int.MaxValue, Manufacturer.Universal, 1, 1, DisplayFormat.ParameterFileID2); Add(PARAM_FILE_ID_2);

            ALLOW_TROLL_WHEN_ACTIVE_FLAG = new BoolParameter(this, 29, "ALLOW_TROLL_WHEN_ACTIVE_FLAG", false, Manufacturer.Universal, 2, 2, "Yes", "No"); Add(ALLOW_TROLL_WHEN_ACTIVE_FLAG);
            ENTER_TROLL_WHEN_ACTIVE_FLAG = new BoolParameter(this, 30, "ENTER_TROLL_WHEN_ACTIVE_FLAG", false, Manufacturer.Universal, 2, 2, "Yes", "No"); Add(ENTER_TROLL_WHEN_ACTIVE_FLAG);
            ALLOW_EXPRESS_WHEN_ACTIVE_FLAG = new BoolParameter(this, 31, "ALLOW_EXPRESS_WHEN_ACTIVE_FLAG", false, Manufacturer.Universal, 2, 2, "Yes", "No"); Add(ALLOW_EXPRESS_WHEN_ACTIVE_FLAG);
            ENTER_EXPRESS_WHEN_ACTIVE_FLAG = new BoolParameter(this, 32, "ENTER_EXPRESS_WHEN_ACTIVE_FLAG", false, Manufacturer.Universal, 2, 2, "Yes", "No"); Add(ENTER_EXPRESS_WHEN_ACTIVE_FLAG);
            PSLD_AHD_SEL = new EnumParameter<BoatX>(this, 33, "PSLD_AHD_SEL", BoatX.Port, Manufacturer.Universal, 2, 2); Add(PSLD_AHD_SEL);
            PSLD_AST_SEL = new EnumParameter<BoatX>(this, 34, "PSLD_AST_SEL", BoatX.Starboard, Manufacturer.Universal, 2, 2); Add(PSLD_AST_SEL);
            SSLD_AHD_SEL = new EnumParameter<BoatX>(this, 35, "SSLD_AHD_SEL", BoatX.Starboard, Manufacturer.Universal, 2, 2); Add(SSLD_AHD_SEL);
            SSLD_AST_SEL = new EnumParameter<BoatX>(this, 36, "SSLD_AST_SEL", BoatX.Port, Manufacturer.Universal, 2, 2); Add(SSLD_AST_SEL);

            SLD_AHD_MAX = new IntParameter(this, 37, "SLD_AHD_MAX", 596, 525, 1000, Manufacturer.Universal, 2, 2, DisplayFormat.Percent); Add(SLD_AHD_MAX);
            SLD_AST_MAX = new IntParameter(this, 38, "SLD_AST_MAX", 404, 475, 0, Manufacturer.Universal, 2, 2, DisplayFormat.Percent); Add(SLD_AST_MAX);

            // The initializer runs after the IntParameter constructor, so IsReadable = false and
            // IsVolatile = true override whatever that constructor set, before Add is called.
            JS_IDENTIFY_JS = new IntParameter(this, 48, "JS_IDENTIFY_JS", 0, 0, 1, Manufacturer.Universal, 2, 3, DisplayFormat.None) {IsReadable = false, IsVolatile = true}; Add(JS_IDENTIFY_JS);

            // WriteKey is read once here and passed as an int. Later changes to Globals.Version or
            // to the active joystick's phase do not reach this argument.
            JS_WRITE_KEY_PARAM_ID = new WriteKeyParameter(this, 49, "JS_WRITE_KEY_PARAM_ID", WriteKey, 0, 1); Add(JS_WRITE_KEY_PARAM_ID);

            JS_RETRACT_CONFIG = new EnumParameter<Retractable>(this, 58, "JS_RETRACT_CONFIG", Retractable.Fixed, Manufacturer.Universal, 3, 3); Add(JS_RETRACT_CONFIG);
            JS_PROP_THRUST_CONFIG = new EnumParameter<ABT_TRAC>(this, 59, "JS_PROP_THRUST_CONFIG", ABT_TRAC.Off, Manufacturer.Universal, 4, 3); Add(JS_PROP_THRUST_CONFIG);
            JS_THRUSTER_ACTIVATION_CONFIG = new EnumParameter<BoatY>(this, 60, "JS_THRUSTER_ACTIVATION_CONFIG", BoatY.None, Manufacturer.Universal, 5, 3); Add(JS_THRUSTER_ACTIVATION_CONFIG);
            // The parameter is built with two different TimeType values, HalfSecond and Second.
            // Most other time parameters here pass the same unit twice or pair it with hh_mm_ss.
            JS_CLOSURE_TIME_CONFIG = new TimeParameter(this, 61, "JS_CLOSURE_TIME_CONFIG", 3, 1, 15, Manufacturer.Universal, 5, 3, TimeType.HalfSecond, TimeType.Second); Add(JS_CLOSURE_TIME_CONFIG);

            // These parameters exist only when the manufacturer is Universal or Torlalor. Otherwise
            // the readonly fields stay null, and every caller must check before use.
            if (Globals.Manufacturer == Manufacturer.Universal || Globals.Manufacturer == Manufacturer.Torlalor)
            {
                // These parameters are tagged Manufacturer.Torlalor but are also created when the
                // global manufacturer is Universal, because the guard above accepts either.
                THRUST_ALERT_LIMIT = new TimeParameter(this, 17, "THRUST_ALERT_LIMIT", 120, 0, 600, Manufacturer.Torlalor, 1, 1, TimeType.Second, TimeType.Second); Add(THRUST_ALERT_LIMIT);
                THRUST_DISABLE_LIMIT = new EnumParameter<OnOff>(this, 18, "THRUST_DISABLE_LIMIT", OnOff.On, Manufacturer.Torlalor, 1, 1); Add(THRUST_DISABLE_LIMIT);
                JS_LT_THR_WARN_DUTY = new PercentParameter(this, 39, "JS_LT_THR_WARN_DUTY", 3, Manufacturer.Torlalor, 2, 3); Add(JS_LT_THR_WARN_DUTY);
                JS_LT_THR_WARN_LU_TIME = new TimeParameter(this, 40, "JS_LT_THR_WARN_LU_TIME", 12000, 0, 86400, Manufacturer.Torlalor, 2, 3, TimeType.Second, TimeType.hh_mm_ss); Add(JS_LT_THR_WARN_LU_TIME);
                JS_LT_THR_WARN_MU_TIME = new TimeParameter(this, 41, "JS_LT_THR_WARN_MU_TIME", 0, 0, 86400, Manufacturer.Torlalor, 2, 3, TimeType.Second, TimeType.hh_mm_ss); Add(JS_LT_THR_WARN_MU_TIME);
                JS_MT_THR_WARN_DUTY = new PercentParameter(this, 42, "JS_MT_THR_WARN_DUTY", 15, Manufacturer.Torlalor, 2, 3); Add(JS_MT_THR_WARN_DUTY);
                JS_MT_THR_WARN_LU_TIME = new TimeParameter(this, 43, "JS_MT_THR_WARN_LU_TIME", 1800, 0, 86400, Manufacturer.Torlalor, 2, 3, TimeType.Second, TimeType.hh_mm_ss); Add(JS_MT_THR_WARN_LU_TIME);
                JS_MT_THR_WARN_MU_TIME = new TimeParameter(this, 44, "JS_MT_THR_WARN_MU_TIME", 3600, 0, 86400, Manufacturer.Torlalor, 2, 3, TimeType.Second, TimeType.hh_mm_ss); Add(JS_MT_THR_WARN_MU_TIME);
                JS_ST_THR_WARN_DUTY = new PercentParameter(this, 45, "JS_ST_THR_WARN_DUTY", 50, Manufacturer.Torlalor, 2, 3); Add(JS_ST_THR_WARN_DUTY);
                JS_ST_THR_WARN_LU_TIME = new TimeParameter(this, 46, "JS_ST_THR_WARN_LU_TIME", 120, 0, 86400, Manufacturer.Torlalor, 2, 3, TimeType.Second, TimeType.hh_mm_ss); Add(JS_ST_THR_WARN_LU_TIME);
                JS_ST_THR_WARN_MU_TIME = new TimeParameter(this, 47, "JS_ST_THR_WARN_MU_TIME", 0, 0, 86400, Manufacturer.Torlalor, 2, 3, TimeType.Second, TimeType.hh_mm_ss); Add(JS_ST_THR_WARN_MU_TIME);
                JS_DOCKING_TIME = new TimeParameter(this, 50, "JS_DOCKING_TIME", 0, 0, 3000000, Manufacturer.Torlalor, 2, 3, TimeType.ThirtySeconds, TimeType.hh_mm_ss); Add(JS_DOCKING_TIME);
                JS_DOCKING_EVENTS = new IntParameter(this, 51, "JS_DOCKING_EVENTS", 0, 0, 65535, Manufacturer.Torlalor, 2, 3, DisplayFormat.Value); Add(JS_DOCKING_EVENTS);
                JS_BOW_ON_TIME = new TimeParameter(this, 52, "JS_BOW_ON_TIME", 0, 0, 18000000, Manufacturer.Torlalor, 2, 3, TimeType.TenthOfSecond, TimeType.hh_mm_ss); Add(JS_BOW_ON_TIME);
                JS_STERN_ON_TIME = new TimeParameter(this, 53, "JS_STERN_ON_TIME", 0, 0, 18000000, Manufacturer.Torlalor, 2, 3, TimeType.TenthOfSecond, TimeType.hh_mm_ss); Add(JS_STERN_ON_TIME);
                JS_BOW_ACTIVATIONS = new IntParameter(this, 54, "JS_BOW_ACTIVATIONS", 0, 0, 65535, Manufacturer.Torlalor, 2, 3, DisplayFormat.Value); Add(JS_BOW_ACTIVATIONS);
                JS_STERN_ACTIVATIONS = new IntParameter(this, 55, "JS_STERN_ACTIVATIONS", 0, 0, 65535, Manufacturer.Torlalor, 2, 3, DisplayFormat.Value); Add(JS_STERN_ACTIVATIONS);
                JS_THR_WARN_ENTRY = new IntParameter(this, 56, "JS_THR_WARN_ENTRY", 0, 0, 65535, Manufacturer.Torlalor, 2, 3, DisplayFormat.Value); Add(JS_THR_WARN_ENTRY);
                JS_DATA_LOGGER_ENABLE = new BoolParameter(this, 57, "JS_DATA_LOGGER_ENABLE", false, Manufacturer.Torlalor, 2, 3, "Yes", "No"); Add(JS_DATA_LOGGER_ENABLE);
            }

            // The X limits and the single-axis thrust limits are created after the manufacturer
            // block. For any manufacturer they exist before the delegate wiring below needs them.
            XAHD_MAX = new IntParameter(this, 0, "XAHD_MAX", 675, 525, 1000, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(XAHD_MAX);
            XAST_MAX = new IntParameter(this, 1, "XAST_MAX", 325, 475, 0, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(XAST_MAX);
            // Torlalor builds start the minimums at 533 and 467, closer together than the 625 and
            // 375 used elsewhere. The two still sum to 1000.
            XAHD_MIN = new IntParameter(this, 9, "XAHD_MIN", Globals.IsTorlalor ? 533 : 625, 525, 1000, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(XAHD_MIN);
            XAST_MIN = new IntParameter(this, 10, "XAST_MIN", Globals.IsTorlalor ? 467 : 375, 475, 0, Manufacturer.Universal, 1, 1, DisplayFormat.Percent); Add(XAST_MIN);
            BOW_THRUST_MIN = new IntParameter(this, 25, "BOW_THRUST_MIN", 250, 0, 1000, Manufacturer.Universal, 2, 2, DisplayFormat.Percent); Add(BOW_THRUST_MIN);
            BOW_THRUST_MAX = new IntParameter(this, 26, "BOW_THRUST_MAX", 1000, 0, 1000, Manufacturer.Universal, 2, 2, DisplayFormat.Percent); Add(BOW_THRUST_MAX);
            STERN_THRUST_MIN = new IntParameter(this, 27, "STERN_THRUST_MIN", 250, 0, 1000, Manufacturer.Universal, 2, 2, DisplayFormat.Percent); Add(STERN_THRUST_MIN);
            STERN_THRUST_MAX = new IntParameter(this, 28, "STERN_THRUST_MAX", 1000, 0, 1000, Manufacturer.Universal, 2, 2, DisplayFormat.Percent); Add(STERN_THRUST_MAX);

            // Each port/starboard copy starts with the same default as its single-axis
            // counterpart, including the Globals.IsTorlalor choice for the minimums.
            PORT_XAHD_MAX = new IntParameter(this, 0, "PORT_XAHD_MAX", 675, 525, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(PORT_XAHD_MAX);
            PORT_XAST_MAX = new IntParameter(this, 1, "PORT_XAST_MAX", 325, 475, 0, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(PORT_XAST_MAX);
            PORT_XAHD_MIN = new IntParameter(this, 9, "PORT_XAHD_MIN", Globals.IsTorlalor ? 533 : 625, 525, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(PORT_XAHD_MIN);
            PORT_XAST_MIN = new IntParameter(this, 10, "PORT_XAST_MIN", Globals.IsTorlalor ? 467 : 375, 475, 0, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(PORT_XAST_MIN);
            STARBOARD_XAHD_MAX = new IntParameter(this, 67, "STARBOARD_XAHD_MAX", 675, 525, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STARBOARD_XAHD_MAX);
            STARBOARD_XAST_MAX = new IntParameter(this, 68, "STARBOARD_XAST_MAX", 325, 475, 0, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STARBOARD_XAST_MAX);
            STARBOARD_XAHD_MIN = new IntParameter(this, 69, "STARBOARD_XAHD_MIN", Globals.IsTorlalor ? 533 : 625, 525, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STARBOARD_XAHD_MIN);
            STARBOARD_XAST_MIN = new IntParameter(this, 70, "STARBOARD_XAST_MIN", Globals.IsTorlalor ? 467 : 375, 475, 0, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STARBOARD_XAST_MIN);

            BOW_PORT_THRUST_MIN = new IntParameter(this, 25, "BOW_PORT_THRUST_MIN", 250, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(BOW_PORT_THRUST_MIN);
            BOW_PORT_THRUST_MAX = new IntParameter(this, 26, "BOW_PORT_THRUST_MAX", 1000, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(BOW_PORT_THRUST_MAX);
            STERN_PORT_THRUST_MIN = new IntParameter(this, 27, "STERN_PORT_THRUST_MIN", 250, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STERN_PORT_THRUST_MIN);
            STERN_PORT_THRUST_MAX = new IntParameter(this, 28, "STERN_PORT_THRUST_MAX", 1000, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STERN_PORT_THRUST_MAX);
            BOW_STARBOARD_THRUST_MIN = new IntParameter(this, 62, "BOW_STARBOARD_THRUST_MIN", 250, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(BOW_STARBOARD_THRUST_MIN);
            BOW_STARBOARD_THRUST_MAX = new IntParameter(this, 63, "BOW_STARBOARD_THRUST_MAX", 1000, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(BOW_STARBOARD_THRUST_MAX);
            STERN_STARBOARD_THRUST_MIN = new IntParameter(this, 64, "STERN_STARBOARD_THRUST_MIN", 250, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STERN_STARBOARD_THRUST_MIN);
            STERN_STARBOARD_THRUST_MAX = new IntParameter(this, 65, "STERN_STARBOARD_THRUST_MAX", 1000, 0, 1000, Manufacturer.Universal, 6, 2, DisplayFormat.Percent); Add(STERN_STARBOARD_THRUST_MAX);
            RUDDER_CENTERING = new BoolParameter(this, 66, "RUDDER_CENTERING", false, Manufacturer.Universal, 6, 2, "On", "Off"); Add(RUDDER_CENTERING);

            // The branch follows the constructor argument. On v3, AddDelegate is called on each
            // single-axis parameter with its port/starboard pair, and the constraints go on the
            // side parameters. On older joysticks, AddDelegate is called on each side parameter
            // with the single-axis one, and the constraints go on the single-axis set.
            if (isVersion3)
            {
                XAHD_MIN.AddDelegate(new[] { PORT_XAHD_MIN, STARBOARD_XAHD_MIN });
                XAHD_MAX.AddDelegate(new[] { PORT_XAHD_MAX, STARBOARD_XAHD_MAX });
                XAST_MIN.AddDelegate(new[] { PORT_XAST_MIN, STARBOARD_XAST_MIN });
                XAST_MAX.AddDelegate(new[] { PORT_XAST_MAX, STARBOARD_XAST_MAX });

                BOW_THRUST_MIN.AddDelegate(new[] { BOW_PORT_THRUST_MIN, BOW_STARBOARD_THRUST_MIN });
                BOW_THRUST_MAX.AddDelegate(new[] { BOW_PORT_THRUST_MAX, BOW_STARBOARD_THRUST_MAX });
                STERN_THRUST_MIN.AddDelegate(new[] { STERN_PORT_THRUST_MIN, STERN_STARBOARD_THRUST_MIN });
                STERN_THRUST_MAX.AddDelegate(new[] { STERN_PORT_THRUST_MAX, STERN_STARBOARD_THRUST_MAX });

                // The min-below-max warnings are registered only outside Torlalor builds.
                if (!Globals.IsTorlalor)
                {
                    PORT_XAHD_MIN.AddConstraint(ConstraintOperator.LessThan, PORT_XAHD_MAX, ConstraintAction.Warn);
                    PORT_XAHD_MAX.AddConstraint(ConstraintOperator.GreaterThan, PORT_XAHD_MIN, ConstraintAction.Warn);
                    STARBOARD_XAHD_MIN.AddConstraint(ConstraintOperator.LessThan, STARBOARD_XAHD_MAX, ConstraintAction.Warn);
                    STARBOARD_XAHD_MAX.AddConstraint(ConstraintOperator.GreaterThan, STARBOARD_XAHD_MIN, ConstraintAction.Warn);

                    PORT_XAST_MIN.AddConstraint(ConstraintOperator.LessThan, PORT_XAST_MAX, ConstraintAction.Warn);
                    PORT_XAST_MAX.AddConstraint(ConstraintOperator.GreaterThan, PORT_XAST_MIN, ConstraintAction.Warn);
                    STARBOARD_XAST_MIN.AddConstraint(ConstraintOperator.LessThan, STARBOARD_XAST_MAX, ConstraintAction.Warn);
                    STARBOARD_XAST_MAX.AddConstraint(ConstraintOperator.GreaterThan, STARBOARD_XAST_MIN, ConstraintAction.Warn);
                }

                // Each X-max-to-Y-max rule is registered on both members with mirrored operators
                // (LessThanOrEqual on one, GreaterThanOrEqual on the other) and the Push action.
                // Either parameter can therefore carry the rule, whichever one is edited.
                PORT_XAHD_MAX.AddConstraint(ConstraintOperator.LessThanOrEqual, YAHD_MAX, ConstraintAction.Push);
                YAHD_MAX.AddConstraint(ConstraintOperator.GreaterThanOrEqual, PORT_XAHD_MAX, ConstraintAction.Push);
                STARBOARD_XAHD_MAX.AddConstraint(ConstraintOperator.LessThanOrEqual, YAHD_MAX, ConstraintAction.Push);
                YAHD_MAX.AddConstraint(ConstraintOperator.GreaterThanOrEqual, STARBOARD_XAHD_MAX, ConstraintAction.Push);

                PORT_XAST_MAX.AddConstraint(ConstraintOperator.LessThanOrEqual, YAST_MAX, ConstraintAction.Push);
                YAST_MAX.AddConstraint(ConstraintOperator.GreaterThanOrEqual, PORT_XAST_MAX, ConstraintAction.Push);
                STARBOARD_XAST_MAX.AddConstraint(ConstraintOperator.LessThanOrEqual, YAST_MAX, ConstraintAction.Push);
                YAST_MAX.AddConstraint(ConstraintOperator.GreaterThanOrEqual, STARBOARD_XAST_MAX, ConstraintAction.Push);

                // Unlike the X min/max warnings, the thrust min/max warnings are registered for
                // every build, Torlalor included.
                BOW_PORT_THRUST_MIN.AddConstraint(ConstraintOperator.LessThan, BOW_PORT_THRUST_MAX, ConstraintAction.Warn);
                BOW_PORT_THRUST_MAX.AddConstraint(ConstraintOperator.GreaterThan, BOW_PORT_THRUST_MIN, ConstraintAction.Warn);
                BOW_STARBOARD_THRUST_MIN.AddConstraint(ConstraintOperator.LessThan, BOW_STARBOARD_THRUST_MAX, ConstraintAction.Warn);
                BOW_STARBOARD_THRUST_MAX.AddConstraint(ConstraintOperator.GreaterThan, BOW_STARBOARD_THRUST_MIN, ConstraintAction.Warn);
                STERN_PORT_THRUST_MIN.AddConstraint(ConstraintOperator.LessThan, STERN_PORT_THRUST_MAX, ConstraintAction.Warn);
                STERN_PORT_THRUST_MAX.AddConstraint(ConstraintOperator.GreaterThan, STERN_PORT_THRUST_MIN, ConstraintAction.Warn);
                STERN_STARBOARD_THRUST_MIN.AddConstraint(ConstraintOperator.LessThan, STERN_STARBOARD_THRUST_MAX, ConstraintAction.Warn);
                STERN_STARBOARD_THRUST_MAX.AddConstraint(ConstraintOperator.GreaterThan, STERN_STARBOARD_THRUST_MIN, ConstraintAction.Warn);

                // Only v3 joysticks get the repeater parameters. JS_REPEATER_ID is write-side only
                // (IsReadable false) and JS_REPEATER_JS_COUNT is read-side only (IsWritable
                // false). Both are volatile.
                JS_REPEATER_ID = new IntParameter(this, 71, "JS_REPEATER_ID", 0, 0, 6, Manufacturer.Universal, 6, 2, DisplayFormat.Value) { IsReadable = false, IsVolatile = true };  Add(JS_REPEATER_ID);
                JS_REPEATER_JS_COUNT = new IntParameter(this, 72, "JS_REPEATER_JS_COUNT", 0, 0, 6, Manufacturer.Universal, 6, 2, DisplayFormat.None) { IsWritable = false, IsVolatile = true }; Add(JS_REPEATER_JS_COUNT);
            }
            else
            {
                PORT_XAHD_MIN.AddDelegate(XAHD_MIN);
                STARBOARD_XAHD_MIN.AddDelegate(XAHD_MIN);
                PORT_XAHD_MAX.AddDelegate(XAHD_MAX);
                STARBOARD_XAHD_MAX.AddDelegate(XAHD_MAX);
                PORT_XAST_MIN.AddDelegate(XAST_MIN);
                STARBOARD_XAST_MIN.AddDelegate(XAST_MIN);
                PORT_XAST_MAX.AddDelegate(XAST_MAX);
                STARBOARD_XAST_MAX.AddDelegate(XAST_MAX);

                BOW_PORT_THRUST_MIN.AddDelegate(BOW_THRUST_MIN);
                BOW_STARBOARD_THRUST_MIN.AddDelegate(BOW_THRUST_MIN);
                BOW_PORT_THRUST_MAX.AddDelegate(BOW_THRUST_MAX);
                BOW_STARBOARD_THRUST_MAX.AddDelegate(BOW_THRUST_MAX );
                STERN_PORT_THRUST_MIN.AddDelegate(STERN_THRUST_MIN);
                STERN_STARBOARD_THRUST_MIN.AddDelegate(STERN_THRUST_MIN);
                STERN_PORT_THRUST_MAX.AddDelegate(STERN_THRUST_MAX);
                STERN_STARBOARD_THRUST_MAX.AddDelegate(STERN_THRUST_MAX);

                // The same Torlalor exception as in the v3 branch, applied here to the single-axis
                // X limits.
                if (!Globals.IsTorlalor)
                {
                    XAHD_MIN.AddConstraint(ConstraintOperator.LessThan, XAHD_MAX, ConstraintAction.Warn);
                    XAHD_MAX.AddConstraint(ConstraintOperator.GreaterThan, XAHD_MIN, ConstraintAction.Warn);
                    XAST_MIN.AddConstraint(ConstraintOperator.LessThan, XAST_MAX, ConstraintAction.Warn);
                    XAST_MAX.AddConstraint(ConstraintOperator.GreaterThan, XAST_MIN, ConstraintAction.Warn);
                }

                // The same two-way Push rules as in the v3 branch, between the single-axis X
                // maximums and the Y maximums.
                XAHD_MAX.AddConstraint(ConstraintOperator.LessThanOrEqual, YAHD_MAX, ConstraintAction.Push);
                YAHD_MAX.AddConstraint(ConstraintOperator.GreaterThanOrEqual, XAHD_MAX, ConstraintAction.Push);
                XAST_MAX.AddConstraint(ConstraintOperator.LessThanOrEqual, YAST_MAX, ConstraintAction.Push);
                YAST_MAX.AddConstraint(ConstraintOperator.GreaterThanOrEqual, XAST_MAX, ConstraintAction.Push);

                BOW_THRUST_MIN.AddConstraint(ConstraintOperator.LessThan, BOW_THRUST_MAX, ConstraintAction.Warn);
                BOW_THRUST_MAX.AddConstraint(ConstraintOperator.GreaterThan, BOW_THRUST_MIN, ConstraintAction.Warn);
                STERN_THRUST_MIN.AddConstraint(ConstraintOperator.LessThan, STERN_THRUST_MAX, ConstraintAction.Warn);
                STERN_THRUST_MAX.AddConstraint(ConstraintOperator.GreaterThan, STERN_THRUST_MIN, ConstraintAction.Warn);
            }

            // Subscribing after every parameter is built means Manufacturer and Phase are first
            // derived when SW_REV next raises PropertyChanged, not from the -1 default.
            SW_REV.PropertyChanged += SW_REV_PropertyChanged;

            // Runs after both branches, so the conditional and repeater parameters are also marked
            // unsynchronized.
            foreach (var param in Parameters)
                param.Synchronized = false;

            // ID 0 and non-v3 joysticks stay uninitialized here and need an explicit Initialize
            // call after a connection is set.
            if (IsVersion3 && ID > 0)
            {
                Connection = DeviceConnection.Network;
                Initialize();
            }

            // Sorting happens after Initialize, so it also covers any state Initialize produced.
            Sort();
        }

        /// <summary>
        /// Initialized is set only inside the network branch. A call on a non-network joystick or
        /// with ID 0 returns without marking it, so a later call after the connection changes will
        /// run the body.
        /// </summary>
        protected internal void Initialize()
        {
            if (Initialized) return;

            if (Connection == DeviceConnection.Network && ID > 0)
            {
                // IDs above 10 are queried at their main joystick, ID/10. 19 is the ID that SW_REV
                // is registered with. A null reply becomes "null" so that ToLower and Contains do
                // not throw.
                var version = COM.COMPort.SendDataLoop($"RD,{(ID > 10 ? ID / 10 : ID)},19\r", 3) ?? "null";
                // Lower-casing lets a single check match "Error", "ERROR" or "Fail" in any case.
                version = version.ToLower();
                if (version.Contains("error") || version.Contains("fail"))
                {
                    // After reporting the failure, the method still goes on to WriteEnable and
                    // marks the joystick initialized.
                    MainWindow.DisplayMessageBoxError("Error",
                                                      $"Connection to the {Type} #{ID} was successful, but requesting the version failed.");
                    Globals.Status = $"Joystick ID #{ID} version check failed.";
                }
                else
                {
                    // Only a reply that parses as a whole integer updates SW_REV. "null", error
                    // text or a reply with a decimal point leaves SW_REV at its previous value, so
                    // Manufacturer and Phase are not re-derived from it.
                    if (int.TryParse(version, out var v))
                        SW_REV.JoystickValue = v;
                }


                // Runs whatever the version check returned.
                WriteEnable();
                // Repeater joysticks are parsed only from a v3 main joystick (ID up to 10) whose
                // active state is still unknown. Once ParseRepeaterJoysticks has run, IsActiveV3
                // is no longer checked as null on later initializations.
                if (IsVersion3 && ID <= 10)
                {
                    if (IsActiveV3 == null)
                    {
                        Globals.Joysticks.ParseRepeaterJoysticks(this);
                    }
                }
                Initialized = true;
            }
        }

        /// <summary>
        /// Copies to each connected joystick in turn and skips this instance by ID. The first
        /// failed TransferTo stops the loop, so joysticks already processed keep their new values
        /// and later ones are left untouched.
        /// </summary>
        public void TransferToAll()
        {
            using (new LogSection($"Transferring parameters from Joystick ID #{Globals.Joystick.ID} to all other Joysticks"))
            {
                foreach (var joystick in Globals.Joysticks.ConnectedJoysticks)
                {
                    if (joystick.ID == ID) continue;
                    if (!TransferTo(joystick.ID)) return;
                }
            }
        }

        /// <summary>
        /// Flow: flag the global transfer state, mark the target unsynchronized, set repeater mode
        /// for v3 targets, make sure the target is write-enabled, copy each exportable parameter by
        /// name, then mark the target synchronized. It returns false only when the target stays
        /// read-only, and clears TransferringParameters on both return paths.
        /// </summary>
        public bool TransferTo(int joystickID)
        {
            Globals.State.TransferringParameters = true;
            using (new LogSection($"Transferring parameters from Joystick ID #{Globals.Joystick.ID} to Joystick ID #{joystickID}"))
            using (new Utilities.WaitCursor($"Transferring Joystick ID #{joystickID}"))
            {
                // Stays false until every parameter has been processed. Code watching
                // IsSynchronized sees the target as out of date for the whole copy.
                Globals.Joysticks[joystickID].IsSynchronized = false;

                // A main v3 target gets repeater ID 0 written to itself before the copy.
                if (Globals.Joysticks[joystickID].IsActiveV3 == true)
                {
                    Log.Info($"{Globals.Joysticks[joystickID].ToIdLogString()} Transferring to the main v3 Joystick. Turning repeater mode off.");
                    Globals.Joysticks[joystickID].JS_REPEATER_ID.JoystickValue = 0;
                }
                else if (Globals.Joysticks[joystickID].IsInactiveV3)
                {
                    // Example: joystickID 23 gives activeID 2 and repeaterID 3. The value 3 is
                    // written to joystick 2's JS_REPEATER_ID, and JS_REPEATER_JS_COUNT is read
                    // only for the log line.
                    var activeID = joystickID / 10;
                    var repeaterID = joystickID % 10; 
                    var mainJSCount = Globals.Joysticks[activeID].JS_REPEATER_JS_COUNT.JoystickValue;
                    
                    Log.Info($"Transferring to an inactive v3 Joystick #{repeaterID} of {mainJSCount}. Turning the main v3 joystick repeater mode on.");
                    Globals.Joysticks[activeID].JS_REPEATER_ID.JoystickValue = repeaterID;
                }

                var joystick = Globals.Joysticks[joystickID];
                // WriteEnable is attempted only when needed. The state is then read again, because
                // the call may leave the joystick read-only.
                if (joystick.WriteEnabledState != WriteEnabledState.WriteEnabled)
                    joystick.WriteEnable();

                if (joystick.WriteEnabledState != WriteEnabledState.WriteEnabled)
                {
                    MainWindow.DisplayMessageBoxError("Transfer Failed", $"Joystick ID #{joystickID} is Read-Only.");
                    Globals.State.TransferringParameters = false;
                    return false;
                }

                // 1-based counter, so the status reads [1/N] through [N/N].
                var i = 1;
                foreach (var parameter in Parameters)
                {
                    Globals.Status = $"Transferring Parameter [{i}/{Parameters.Count}]";
                    i++;
                    Log.Trace(parameter.ToLogString() + " checking if transfer is possible.");
                    Parameter targetParam;

                    // Matching by name maps the PORT_ copies correctly even though they share
                    // numeric IDs with the single-axis parameters. A name missing on the target,
                    // for example a manufacturer-only or v3-only parameter, is skipped.
                    if ((targetParam = joystick[parameter.Name]) == null)
                    {
                        Log.Trace(parameter.ToLogString() + " skipped. Target parameter is null.");
                        continue;
                    }

                    // Both sides must allow export. A parameter exportable on the source but not
                    // on the target, or the reverse, is left alone.
                    if (!parameter.CanExport() || !targetParam.CanExport()) continue;

                    var sourceValue = parameter.JoystickValue;
                    var targetValue = targetParam.JoystickValue;

                    // Parameters that report IsDelegate are not assigned directly by this loop.
                    if (!targetParam.IsDelegate)
                    {
                        Log.Trace(
                            $"{parameter.ToLogString()} transfer is possible. Setting target parameter value from '{targetValue}' to '{sourceValue}'");
                        // IsVolatile is forced on only for the assignment and then restored to its
                        // saved value. Synchronized is cleared first, so the write happens against
                        // an unsynchronized parameter.
                        var wasVolatile = targetParam.IsVolatile;
                        targetParam.Synchronized = false;
                        targetParam.IsVolatile = true;
                        targetParam.JoystickValue = sourceValue;
                        targetParam.IsVolatile = wasVolatile;
                    }
                }
                Globals.Joysticks[joystickID].IsSynchronized = true;
            }
            Globals.State.TransferringParameters = false;
            return true;
        }

        /// <summary>
        /// Reacts to every PropertyChanged raised by SW_REV, whatever property name it carries, and
        /// re-derives Manufacturer and Phase from SW_REV.Value each time.
        /// </summary>
        private void SW_REV_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var value = SW_REV.Value;
            // Negative versions, including the -1 default, mark the joystick as Unknown with phase
            // -1 and skip the phase table.
            if (value < 0.0)
            {
                Log.Warn($"{ToIdLogString()} Joystick Software Version isn't valid ({SW_REV.Value:0.00}). Phase set to -1, Manufacturer set to Unknown.");
                Manufacturer = Manufacturer.Unknown;
                Phase = -1;
                return;
            }
            // The split is strict: exactly 10 counts as Torlalor, and anything above 10 counts as
            // Lordazo.
            Manufacturer = value > 10 ? Manufacturer.Lordazo : Manufacturer.Torlalor;
            // The conversion to decimal makes the exact cases below (2.15m, 2.21m and so on) match
            // the parsed double. A double such as 2.15 converts to 2.15m.
            var decimalValue = (decimal)value;
            // Versions above 10 are read as the Lordazo form of the same numbering, offset by 10.
            // For example, 12.15 becomes 2.15 and gets the same phase as Torlalor 2.15. A value of
            // exactly 10 is not offset and ends up in phase 6.
            if (decimalValue > 10) decimalValue -= 10;
            // The exact matches are tried before the range checks. That is why 2.21 lands in phase
            // 4 even though it also falls inside the 2.17 to 3 range that gives phase 5.
            switch (decimalValue)
            {
                case 2.16m:
                case 2.21m:
                    Phase = 4;
                    return;
                case 2.15m:
                    Phase = 3;
                    return;
                case 2.10m:
                case 2.11m:
                case 2.12m:
                case 2.13m:
                case 2.14m:
                    Phase = 2;
                    return;
            }

            // Examples: 2.18 and 2.5 give phase 5, and after the offset so does 12.5. Values from
            // 2.17 to below 3 that are caught in the switch (only 2.21) never get here.
            if (decimalValue >= 2.17m && decimalValue < 3)
            {
                Phase = 5;
                return;
            }

            // Examples: 3.0 and 13.2 give phase 6, and so does an unoffset 10.
            if (decimalValue >= 3)
            {
                Phase = 6;
                return;
            }

            // Catches everything else from 0 up, such as 1.5, 2.05 or 2.155, and puts it in phase
            // 1. Phase 1 is the phase WriteKey tests on the active joystick in Torlalor builds.
            if (decimalValue >= 0)
            {
                Phase = 1;
                return;
            }

            Phase = -1;
        }

        /// <summary>
        /// Raises this class's PropertyChanged with the caller's member name. With no subscribers,
        /// the null-conditional call does nothing, so IsVersion3 can be set safely from the
        /// constructor.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
