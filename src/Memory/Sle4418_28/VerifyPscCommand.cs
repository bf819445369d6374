/*
 * Carries a single PSC value as a short, set once in the constructor and read back through the PSC
 * property.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4418_28 {
    public class VerifyPscCommand : MemoryCommand {
        public const string CommandName = "Verify PSC";

        short _psc;

        public VerifyPscCommand(short psc) : base(CommandName) {
            _psc = psc;
        }

        public short PSC {
            get {
                return _psc;
            }
        }
    }
}
