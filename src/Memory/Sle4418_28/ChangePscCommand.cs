using System;

namespace Calbevex.SmartCard.App.Memory.Sle4418_28 {
	/// <summary>
	/// This is the <b>MemoryCommand</b> for changing the PSC of the Siemens
	/// SLE 4418/28 memory chip.
	/// </summary>
    public class ChangePscCommand : MemoryCommand {
        public const string CommandName = "Change PSC";

        /// <summary>
        /// Both codes are held as shorts; no range check is made on either value.
        /// </summary>
        short _oldPsc;
        short _newPsc;

        /// <summary>
        /// The old code comes first, then the new one; swapping the arguments would change the
        /// wrong way round.
        /// </summary>
        public ChangePscCommand(short oldPsc, short newPsc) : base(CommandName) {
            _oldPsc = oldPsc;
            _newPsc = newPsc;
        }

        public short OldPsc {
            get {
                return _oldPsc;
            }
        }

        public short NewPsc {
            get {
                return _newPsc;
            }
        }
    }
}
