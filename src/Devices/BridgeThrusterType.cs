/*
 * Models selectable bridge thruster configurations as one abstract base with two sealed variants
 * that share ID, power and an enabled flag. Each variant supplies its own thruster enum and speed
 * and formats itself for display.
 */
using System;

namespace JoystickProgrammer.Devices
{

    public abstract class BridgeThrusterType
    {
        public int ID { get; }
        /// <summary>
        /// Typed as Enum so each variant can store its own enum: ThrusterCount for Sleipner Slink
        /// types, BoatY for external types.
        /// </summary>
        public abstract Enum Thrusters { get; }
        public abstract ThrusterSpeed Speed { get; }
        public ThrusterPower Power { get; }
        /// <summary>
        /// Settable after construction so a catalogue can disable entries that a given interface
        /// does not support.
        /// </summary>
        public bool Enabled { get; set; }
        protected BridgeThrusterType(int id, ThrusterPower power, bool enabled)
        {
            ID = id;
            Power = power;
            Enabled = enabled;
        }
    }

    public sealed class SleipnerSlinkBridgeType : BridgeThrusterType
    {
        public override Enum Thrusters { get; }
        public override ThrusterSpeed Speed { get; }
        public SleipnerSlinkBridgeType(int id, ThrusterCount thrusters, ThrusterSpeed speed, ThrusterPower power,
            bool enabled = true) : base(id, power, enabled)
        {
            Thrusters = thrusters;
            Speed = speed;
        }

        public override string ToString()
        {
            return $"{Thrusters} Thruster, {Speed}, {Power}";
        }
    }

    public sealed class ExternalBridgeType : BridgeThrusterType
    {
        public override Enum Thrusters { get; }
        /// <summary>
        /// External types have no speed setting, so Speed is always ThrusterSpeed.Null.
        /// </summary>
        public override ThrusterSpeed Speed => ThrusterSpeed.Null;
        public ExternalBridgeType(int id, BoatY thrusters,
            ThrusterPower power, bool enabled = true) : base(id, power, enabled)
        {
            Thrusters = thrusters;
        }
        public override string ToString()
        {
            // Adds the plural "s" only for BoatY.Both, e.g. "Both Thrusters, Hydraulic" but "Bow
            // Thruster, Electric".
            return $"{Thrusters} Thruster{(Thrusters.Equals(BoatY.Both) ? "s" : string.Empty)}, {Power}";
        }
    }

}
