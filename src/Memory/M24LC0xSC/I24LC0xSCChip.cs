using System;
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.Memory;

namespace Calbevex.SmartCard.App.Memory.M24LC0xSC {
    /// <summary>
    /// This <b>IMemoryChip</b> interface is used to interface to the 
    /// M24LC0xSC family of memory chips.
    /// </summary>
    public interface I24LC0xSCChip : IChip {
        /// <summary>
        /// Has the same members as IMemoryChip but does not derive from it, so it cannot be used
        /// where an IMemoryChip is expected.
        /// </summary>
        byte[] Process(MemoryCommand command);
        bool Buffer(MemoryCommand command);
        bool Buffer(MemoryCommand command, byte[] expectedResponse);
    }
}
