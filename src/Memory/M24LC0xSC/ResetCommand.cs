using System;

namespace Calbevex.SmartCard.App.Memory.M24LC0xSC {
	/// <summary>
	/// Represents a command to reset the M24LC0xSC.
	/// </summary>
    public class ResetCommand : MemoryCommand {
        public const string CommandName = "24LC0xSC Reset";

        /// <summary>
        /// Vcc is held as an int with no range check.
        /// </summary>
        int _vcc;

		 /// <summary>
		 /// Create a Reset command where Vcc is set to the default value of 5000.
	     /// </summary>
        public ResetCommand() : this(5000) {
        }

		/// <summary>
		/// Create a Reset command by specifying Vcc.
	    /// </summary>
		/// <param name="vcc">
		/// The desired voltage of the chip.
		/// </param>
        public ResetCommand(int vcc) : base(CommandName) {
            _vcc = vcc;
        }

        public int Vcc {
            get {
                return _vcc;
            }
        }
    }
}
