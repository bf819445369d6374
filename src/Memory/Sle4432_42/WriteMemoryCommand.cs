/*
 * Holds an SLE 4432/42 write: a byte address, so 0 to 255, and a data array whose reference is
 * kept uncopied, both read-only after construction.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
    public class WriteMemoryCommand : MemoryCommand {
        public const string CommandName = "SLE 4432/42 Write Memory";

        byte _address;
        byte[] _data;

        public WriteMemoryCommand(byte address, byte[] data) : base(CommandName) {
            _address = address;
            _data = data;
        }

        public byte Address {
            get {
                return _address;
            }
        }

        public byte[] Data {
            get {
                return _data;
            }
        }
    }
}
