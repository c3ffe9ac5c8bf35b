/*
 * Keeps one shared catalogue of bridge thruster types, keyed by ID, which is rebuilt whenever
 * BridgeInterface is assigned a different value. The setter fills it with either six
 * SleipnerSlinkBridgeType entries or four ExternalBridgeType entries, depending on Globals.TIM.
 * For some interfaces it also disables external entries. Default and GetThrusterType both read the
 * same Types dictionary, so their results depend on the last rebuild.
 */
using System.Collections.Generic;

namespace JoystickProgrammer.Devices
{
    public static class BridgeThrusterTypes
    {
        private static BridgeInterface _bridgeInterface;

        public static BridgeInterface BridgeInterface
        {
            get { return _bridgeInterface; }
            set
            {
                // Assigning the current value returns early, so Types is not rebuilt and any
                // Enabled changes made to its entries are kept.
                if (_bridgeInterface == value) return;

                _bridgeInterface = value;
                Types.Clear();

                // The Sleipner list is used when Globals.TIM is null or IsSleipnerSlink is
                // explicitly true. A false or null flag selects the external list.
                if (Globals.TIM == null || (Globals.TIM.IsSleipnerSlink != null && Globals.TIM.IsSleipnerSlink == true))
                {
                    // Keys 1 to 6 equal each entry's ID. This list has no key 0.
                    Types.Add(1, new SleipnerSlinkBridgeType(1, ThrusterCount.Single, ThrusterSpeed.Single, ThrusterPower.Electric));
                    Types.Add(2, new SleipnerSlinkBridgeType(2, ThrusterCount.Dual, ThrusterSpeed.Single, ThrusterPower.Electric));
                    Types.Add(3, new SleipnerSlinkBridgeType(3, ThrusterCount.Single, ThrusterSpeed.Proportional, ThrusterPower.Electric));
                    Types.Add(4, new SleipnerSlinkBridgeType(4, ThrusterCount.Dual, ThrusterSpeed.Proportional, ThrusterPower.Electric));
                    Types.Add(5, new SleipnerSlinkBridgeType(5, ThrusterCount.Single, ThrusterSpeed.Proportional, ThrusterPower.Hydraulic));
                    Types.Add(6, new SleipnerSlinkBridgeType(6, ThrusterCount.Dual, ThrusterSpeed.Proportional, ThrusterPower.Hydraulic));
                }
                else
                {
                    // Every external entry starts enabled, and keys 0 to 3 equal the IDs.
                    ExternalBridgeType B = new ExternalBridgeType(0, BoatY.Bow, ThrusterPower.Electric);
                    ExternalBridgeType S = new ExternalBridgeType(1, BoatY.Stern, ThrusterPower.Electric);
                    ExternalBridgeType D = new ExternalBridgeType(2, BoatY.Both, ThrusterPower.Electric);
                    ExternalBridgeType H = new ExternalBridgeType(3, BoatY.Both, ThrusterPower.Hydraulic);

                    // Interfaces not listed here leave all four external entries enabled.
                    switch (value)
                    {
                        // ABT keeps only the hydraulic dual entry, which is also what Default
                        // returns for ABT.
                        case BridgeInterface.ABT:
                            B.Enabled = false;
                            S.Enabled = false;
                            D.Enabled = false;
                            break;
                        case BridgeInterface.Quick:
                            B.Enabled = false;
                            S.Enabled = false;
                            H.Enabled = false;
                            break;
                        case BridgeInterface.VetusRCAN:
                            H.Enabled = false;
                            break;
                    }

                    Types.Add(0, B);
                    Types.Add(1, S);
                    Types.Add(2, D);
                    Types.Add(3, H);
                }
            }
        }

        /// <summary>
        /// Keys 1, 2 and 3 exist in both lists, so these lookups succeed whichever list was built.
        /// For example, Quick falls to the default branch and gets key 2, the dual electric entry
        /// that Quick leaves enabled.
        /// </summary>
        public static BridgeThrusterType Default
        {
            get
            {
                switch (BridgeInterface)
                {
                    case BridgeInterface.ABT:
                        return Types[3];
                    case BridgeInterface.VetusVCAN:
                    case BridgeInterface.VetusRCAN:
                        return Types[1];
                    default:
                        return Types[2];
                }
            }
        }
        public static Dictionary<int, BridgeThrusterType> Types { get; }

        static BridgeThrusterTypes()
        {
            // Types must exist before BridgeInterface is assigned, because the setter clears and
            // refills it.
            Types = new Dictionary<int, BridgeThrusterType>();
            BridgeInterface = BridgeInterface.Null;
        }
        /// <summary>
        /// Returns null for a key not in the current list, e.g. 0 while the Sleipner list is
        /// loaded.
        /// </summary>
        public static BridgeThrusterType GetThrusterType(int typeValue)
        {
            if (Types.ContainsKey(typeValue))
                return Types[typeValue];

            return null;
        }

    }
}
