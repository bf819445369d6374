using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
	/// <summary>
	/// This is the <b>MemoryCommand</b> for a Verification command for a Siemens
	/// SLE 4432/42 memory chip.
	/// </summary>
    public class VerificationCommand : MemoryCommand {
        public const string CommandName = "Verification";

        byte _byte1;
        byte _byte2;
        byte _byte3;

        /// <summary>
        /// The three bytes are kept in argument order; no check is made on them.
        /// </summary>
        public VerificationCommand(byte byte1, byte byte2, byte byte3) : base(CommandName) {
            _byte1 = byte1;
            _byte2 = byte2;
            _byte3 = byte3;
        }

        public byte Byte1 {
            get {
                return _byte1;
            }
        }

        public byte Byte2 {
            get {
                return _byte2;
            }
        }

        public byte Byte3 {
            get {
                return _byte3;
            }
        }
    }
}
