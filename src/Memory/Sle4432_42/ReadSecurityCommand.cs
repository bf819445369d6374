/*
 * Parameterless memory command in the SLE 4432/42 set, identified only by its fixed name.
 */
using System;

namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
    public class ReadSecurityCommand : MemoryCommand {
        public const string CommandName = "Read Security";

        public ReadSecurityCommand() : base(CommandName) {
        }
    }
}
