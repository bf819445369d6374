/*
 * Holds an SLE 4418/28 read request: start address, byte count and a read code, stored as given
 * with no range checks and exposed read-only.
 */
using System;
using Calbevex.SmartCard.Memory.Sle4418_28;

namespace Calbevex.SmartCard.App.Memory.Sle4418_28 {
	/// <summary>
	/// This is the <b>MemoryCommand</b> for reading memory for the Siemens
	/// SLE 4418/28 memory chip.
	/// </summary>
    public class ReadMemoryCommand : MemoryCommand {
        public const string CommandName = "SLE 4418/28 Read Memory";

        short _address;
        short _length;
        /// <summary>
        /// The read code type comes from the Calbevex.SmartCard.Memory.Sle4418_28 namespace; it is
        /// stored and returned unchanged.
        /// </summary>
        ReadCode _readCode;

        public ReadMemoryCommand(short address, short length, ReadCode readCode) : base(CommandName) {
            _address = address;
            _length = length;
            _readCode = readCode;
        }

        public short Address {
            get {
                return _address;
            }
        }

        public short Length {
            get {
                return _length;
            }
        }

        public ReadCode ReadCode {
            get {
                return _readCode;
            }
        }
    }
}
