using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
	/// <summary>
	/// This is the <b>MemoryCommand</b> for a Read Memory command for a Siemens
	/// SLE 4432/42 memory chip.
	/// </summary>
    public class ReadMemoryCommand : MemoryCommand {
        public const string CommandName = "SLE 4432/42 Read Memory";

        byte _address;
        byte _length;

        /// <summary>
        /// Address and length are bytes, so a single read covers at most 255 bytes.
        /// </summary>
        public ReadMemoryCommand(byte address, byte length) : base(CommandName) {
            _address = address;
            _length = length;
        }

        public byte Address {
            get {
                return _address;
            }
        }

        public byte Length {
            get {
                return _length;
            }
        }
    }
}
