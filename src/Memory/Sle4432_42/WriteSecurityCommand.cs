/*
 * Holds a byte address and a data array, set once in the constructor; the array is kept by
 * reference, so the caller's later changes show through Data.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
    public class WriteSecurityCommand : MemoryCommand {
        public const string CommandName = "Write Security";

        byte _address;
        byte[] _data;

        public WriteSecurityCommand(byte address, byte[] data) : base(CommandName) {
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
