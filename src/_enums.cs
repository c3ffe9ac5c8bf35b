/*
 * Declares the value sets shared across the program: thruster setup, device and COM port states,
 * display formats, and the operators and actions used for parameter constraints. Most enums use
 * default numbering from zero, so their first member is also the default value. A few fix explicit
 * numbers instead, which changes what the default zero maps to.
 */
namespace JoystickProgrammer
{
	public enum ThrusterPower
	{
		Electric,
		Hydraulic,
	}	
	
	public enum ThrusterConfigType
	{
		/// <summary>
		/// None is -1 and no member is 0, so a default-initialized value matches no named member.
		/// </summary>
		None = -1,
		Type1 = 1,
		Type2 = 2,
	}
	
	public enum ThrusterCount
	{
		/// <summary>
		/// Each value equals the thruster count, so the default 0 matches neither member.
		/// </summary>
		Single = 1,
		Dual = 2,
	}
	
	public enum ThrusterSpeed
	{
		Null, // 0
		Single, // 1
		Proportional, // 2
	}
	
	public enum WriteEnabledState
	{
		/// <summary>
		/// Unknown is 0, so a value that was never set reads as Unknown.
		/// </summary>
		Unknown,
		WriteEnabled,
		ReadOnly,
	}	
	
	public enum Retractable
	{
		Fixed,
		Retractable,
	}	
	
	public enum Theme
	{
		/// <summary>
		/// Numbering starts at 1, so the default 0 is not a named theme.
		/// </summary>
		Blue = 1,
		White = 2,
		Orange = 3,
		Green = 4,
		Pink = 5,
		Yellow = 6,
		Teal = 7,
		Red = 8,
	}
	
	public enum TimeType
	{
		Millisecond, // 0
		TenthOfSecond, // 1
		HalfSecond, // 2
		Second, // 3
		ThirtySeconds, // 4
		hh_mm_ss, // 5
	}
	
	public enum Version
	{
		Lordazo,
		TorlalorEngineer,
		TorlalorService,
		Universal,
		
		/// <summary>
		/// Testing is pinned at 99, apart from the values 0 to 3 taken by the members above.
		/// </summary>
		Testing = 99,
	}

	public enum Manufacturer
	{
		Unknown,
		Universal,
		Lordazo,
		Torlalor,
		TorlalorQuaroRix,
		Mercury,
		MercMustang,
		QuickSilver,
		NoManufacturerRetract,
		NoManufacturerNoRetract,
	}
	
	public enum DeviceType
	{
		Joystick,
		TIM,
		Bridge,
		ConfigTool,
	}
	
	public enum DeviceState
	{
		/// <summary>
		/// Disconnected is 0, so it is the default state.
		/// </summary>
		Disconnected,
		Connected,
		Dummy,
		Error,
	}
	
	public enum DeviceConnection
	{
		Local,
		Network,
	}
	
	public enum COMPortState
	{
		Closed,
		Opening,
		Open,
		Searching,
		Warning,
		Error,
	}
	
	public enum COMMessagePart
	{
		Action,
		DeviceID,
		ParameterID,
	}
	
	public enum InfoContainerTab
	{
		Software,
		Ship,
		TIM,
		Joysticks,
	}
	
	public enum JoystickStatusLabelState
	{
		normal,
		wait,
		success,
		error,
	}
	
	/// <summary>
	/// Several members share names with enums declared here, such as OnOff, Direction, BoatX and
	/// BridgeInterface.
	/// </summary>
	public enum DisplayFormat
	{
		None,
		Value,
		Percent,
		Time,
		Boolean,
		Version,
		ParameterFileID1,
		ParameterFileID2,
		JoystickType,
		OnOff,
		Direction,
		BoatX,
		BoatY,
		BridgeInterface,
		Retractable,
		ABT_TRAC,
	}
	
	public enum ConstraintOperator
	{
		Equal,
		NotEqual,
		LessThan,
		LessThanOrEqual,
		GreaterThan,
		GreaterThanOrEqual,
	}
	
	public enum ConstraintAction
	{
		None,
		Log,
		Warn,
		Push,
		Block,
	}
	
	public enum ParameterAction
	{
		/// <summary>
		/// PlusEquals and MinusEquals follow None as 1 and 2.
		/// </summary>
		None = 0,
		PlusEquals,
		MinusEquals,
	}
	
	public enum JoystickType
	{
		StandAlone,
		Associated,
		TransparentTransfer,
	}
	
	public enum OnOff
	{
		Off,
		On,
	}
	
	public enum Direction
	{
		Increasing,
		Decreasing,
	}
	
	public enum BoatX
	{
		Port,
		Starboard,
		Both,
	}
	
	public enum BoatY
	{
		None,
		Bow,
		Stern,
		Both,
	}
	
	/// <summary>
	/// Null is -1, so the default value 0 is not Null (see BridgeThrusterTypes).
	/// </summary>
	public enum BridgeInterface
	{
		Null = -1,
		ABT,
		Quick,
		VetusRCAN,
		VetusVCAN,
	}
	
	public enum ABT_TRAC
	{
		Off,
		On,
	}
}
