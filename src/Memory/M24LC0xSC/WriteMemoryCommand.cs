using System;

namespace Calbevex.SmartCard.App.Memory.M24LC0xSC {
	/// <summary>
	/// Represents a command to write to memory of the M24LC0xSC.
	/// </summary>
	public class WriteMemoryCommand : MemoryCommand {
		/// <summary>
		/// The name of this command.
		/// </summary>
        public const string CommandName = "24LC0xSC Write Memory";

		/// <summary>
		/// The memory address to write to, or -1 to write to the current address.
		/// </summary>
        short _address;
        /// <summary>
        /// The array is kept by reference and is not copied.
        /// </summary>
        byte[] _data;
        
		/// <summary>
		/// Creates a command to write data to the M24LC0xSC, beginning at the current memory address.
		/// </summary>
		/// <param name="data">
		/// An array of the bytes to be written to the chip.
		/// </param>
		public WriteMemoryCommand(byte[] data) : this(-1, data) {
        }

		/// <summary>
		/// Creates a command to write data to the M24LC0xSC, beginning at the provided memory address.
		/// </summary>
		/// <param name="address">
		///  This value is the memory address in the M24LC0xSC for writing.  
		/// </param>
		/// <param name="data">
		/// An array of the bytes to be written to the chip.
		/// </param>
        public WriteMemoryCommand(short address, byte[] data) : base(CommandName) {
            // The address is stored as given; only -1 has a special meaning.
            _address = address;
            _data = data;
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
    }
}
