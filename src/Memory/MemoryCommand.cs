/*
 * Base for memory commands: keeps the name a subclass passes in, fixed once constructed and read
 * through Name.
 */
namespace Calbevex.SmartCard.App.Memory {
    public abstract class MemoryCommand {
        string _name;

        public string Name {
            get {
                return _name;
            }
        }

        protected MemoryCommand(string name) {
            _name = name;
        }
    }
}
