/*
 * Holds an SLE 4418/28 write request: start address, data bytes and a write code, all set once in
 * the constructor and read-only after.
 */
using System;
using Calbevex.SmartCard.Memory.Sle4418_28;

namespace Calbevex.SmartCard.App.Memory.Sle4418_28 {
	/// <summary>
	/// This is the <b>MemoryCommand</b> for writing memory for the Siemens
	/// SLE 4418/28 memory chip.
	/// </summary>
    public class WriteMemoryCommand : MemoryCommand {
        public const string CommandName = "SLE 4418/28 Write Memory";

        short _address;
        /// <summary>
        /// The array reference is kept, not copied, so changing the caller's array after
        /// construction changes what Data returns.
        /// </summary>
        byte[] _data;
        WriteCode _writeCode;

        public WriteMemoryCommand(short address, byte[] data, WriteCode writeCode) : base(CommandName) {
            _address = address;
            _data = data;
            _writeCode = writeCode;
        }

        public short Address {
            get {
                return _address;
            }
        }

        public byte[] Data {
            get {
                return _data;
            }
        }

        public WriteCode WriteCode {
            get {
                return _writeCode;
            }
        }
    }
}
