/*
 * Edits the bridge thruster interface settings held in Globals.TIM in a property grid. Values
 * copies the current CAN ID, interface and type ID when the window is built, and the grid edits
 * only that copy. Save writes all three back. The thruster type is shown as an object looked up
 * from TypeID, and a converter offers a drop-down of types and maps the chosen text back to a
 * type.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using JoystickProgrammer.Devices;

namespace JoystickProgrammer.Forms
{
    public class CANBridgeThrusterInterface : PropertyGridWindow
    {
        private readonly Values _values = new Values();

        public CANBridgeThrusterInterface()
        {
            Name = "CANBridgeThrusterInterface";
            Text = "CAN Bridge Thruster Interface";
            grid.SelectedObject = _values;
        }

        protected override void Save()
        {
            Globals.TIM.BRIDGE_CAN_ID.Value = _values.CANID;
            Globals.TIM.BRIDGE_INTERFACE.Value = _values.Interface;
            Globals.TIM.BRIDGE_TYPE_ID.Value = _values.TypeID;
        }

        private class Values
        {
            [DisplayName("CAN ID")]
            public int CANID { get; set; } = Globals.TIM.BRIDGE_CAN_ID.Value;

            [DisplayName("Interface")]
            public BridgeInterface Interface { get; set; } = Globals.TIM.BRIDGE_INTERFACE.Value;

            /// <summary>
            /// This is the stored form of the thruster type: ThrusterType reads and writes through
            /// it, and Save copies it to the bridge.
            /// </summary>
            public int TypeID = Globals.TIM.BRIDGE_TYPE_ID.Value;

            /// <summary>
            /// The types are those BridgeThrusterTypes offers for the bridge and its interface
            /// as read from it.
            /// </summary>
            [DisplayName("Thruster Type"), TypeConverter(typeof(ThrusterTypeConverter))]
            public BridgeThrusterType ThrusterType
            {
                get => BridgeThrusterTypes.GetThrusterType(TypeID);
                // Only the chosen type's ID is kept, so the type shown next is looked up again
                // from that ID.
                set => TypeID = value.ID;
            }
        }

        private class ThrusterTypeConverter : TypeConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Only enabled types appear in the drop-down, and because the values are exclusive the
            /// user cannot type any other value.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) =>
                new StandardValuesCollection(BridgeThrusterTypes.Types.Values.Where(type => type.Enabled).ToList());

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

            /// <summary>
            /// This searches every type, enabled or not, by display text, and First throws if no
            /// type's text matches.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
                BridgeThrusterTypes.Types.Values.First(type => type.ToString() == (string)value);
        }
    }
}
