/*
 * Holds a byte address, limited to 0 to 255, and a compare data array; the array reference is
 * stored without copying, so later edits to it show through CompareData.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
    public class WriteProtectionCommand : MemoryCommand {
        public const string CommandName = "Write Protection";

        byte _address;
        byte[] _compareData;

        public WriteProtectionCommand(byte address, byte[] compareData) : base(CommandName) {
            _address = address;
            _compareData = compareData;
        }

        public byte Address {
            get {
                return _address;
            }
        }

        public byte[] CompareData {
            get {
                return _compareData;
            }
        }
    }
}
