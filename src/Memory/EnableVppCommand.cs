/*
 * Memory command that carries the Vpp value given to its constructor, held unchanged and exposed
 * read-only through the Vpp property.
 */
using Calbevex.SmartCard.Memory;

namespace Calbevex.SmartCard.App.Memory {
    public class EnableVppCommand : MemoryCommand {
        public const string CommandName = "Enable VPP";

        Vpp _vpp;

        public EnableVppCommand(Vpp vpp) : base(CommandName) {
            _vpp = vpp;
        }

        public Vpp Vpp {
            get {
                return _vpp;
            }
        }
    }
}
