// Stands in for the maker's Calbevex.SmartCard assemblies, which are not to be had: it holds only
// what this project calls.
namespace Calbevex.SmartCard.Chip {
    public interface IChip {
    }

    public interface I7816Chip : IChip {
    }

    public interface IGenericChip : IChip {
    }

    public interface ISmartCardCoupler {
    }

    public interface ICommandProcessor {
    }

    public interface IApduProcessor {
    }

    public interface ICouplerStatusSource {
    }
}

namespace Calbevex.SmartCard.PICC {
    public interface IAts {
    }

    public interface IAnswerToAttrib {
    }

    public enum MifareMode {
    }
}

namespace Calbevex.SmartCard.Serial {
    public enum BaudRate {
    }

    public enum Parity {
    }

    public enum DataBits {
    }

    public enum StopBits {
    }

    public enum FlowControl {
    }
}

namespace Calbevex.SmartCard.Memory {
    public enum Vpp {
    }
}

namespace Calbevex.SmartCard.Memory.Sle4418_28 {
    public enum ReadCode {
    }

    public enum WriteCode {
    }
}
