/*
 * Parameterless reset command for the SLE 4432/42, known only by its name.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
    public class ResetCommand : MemoryCommand {
        public const string CommandName = "SLE 4432/42 Reset";

        public ResetCommand() : base(CommandName) {
        }
    }
}
