/*
 * Parameterless memory command identified only by its fixed name.
 */
namespace Calbevex.SmartCard.App.Memory {
    public class DisableVppCommand : MemoryCommand {
        public const string CommandName = "Disable VPP";

        public DisableVppCommand() : base(CommandName) {
        }
    }
}
