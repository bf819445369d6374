/*
 * Parameterless memory command whose only content is its fixed name.
 */
namespace Calbevex.SmartCard.App.Memory {
    public class EjectCommand : MemoryCommand {
        public const string CommandName = "Eject";

        public EjectCommand() : base(CommandName) {
        }
    }
}
