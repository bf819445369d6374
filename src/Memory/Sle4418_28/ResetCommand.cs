/*
 * Parameterless reset command for the SLE 4418/28, known only by its name.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4418_28 {
    public class ResetCommand : MemoryCommand {
        public const string CommandName = "SLE 4418/28 Reset";

        public ResetCommand() : base(CommandName) {
        }
    }
}
