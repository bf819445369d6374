using System;

namespace Calbevex.SmartCard.App.Memory.M24LC0xSC {
	/// <summary>
	/// Represents a command to read from memory of the M24LC0xSC.
	/// </summary>
	public class ReadMemoryCommand : MemoryCommand {
		/// <summary>
		/// The name of this command.
		/// </summary>
		public const string CommandName = "24LC0xSC Read Memory";

		/// <summary>
		/// The memory address to read from, or -1 to read from the current address.
		/// </summary>
		short _address;
		/// <summary>
		/// Kept as a short, so the chip request carries at most 32767 bytes; no check rejects zero
		/// or negative values.
		/// </summary>
		short _length;

		/// <summary>
		/// The memory address to read from, or -1 to read from the current address.
		/// </summary>
		public short Address {
			// A value of -1 means read from the chip's current address, as the one-argument
			// constructor passes it.
			get {
				return _address;
			}
		}

		/// <summary>
		/// The number of bytes to read.
		/// </summary>
		public short Length {
			get {
				return _length;
			}
		}

		/// <summary>
		/// Creates a command to read data from the M24LC0xSC, beginning at the current memory address.
		/// </summary>
		/// <param name="length">
		/// The number of bytes to read.
		/// </param> 
		public ReadMemoryCommand(short length) : this(-1, length) {
		}

		/// <summary>
		/// Creates a command to read data from the M24LC0xSC, beginning at the provided memory address.
		/// </summary>
		/// <param name="address">
		///  This value is the memory address in the M24LC0xSC for reading.  
		/// </param>
		/// <param name="length">
		/// The number of bytes to read.
		/// </param>
		public ReadMemoryCommand(short address, short length) : base(CommandName) {
			// The address is stored as given; only -1 has a special meaning and no other range
			// check is made.
			_address = address;
			_length = length;
		}
	}
}
