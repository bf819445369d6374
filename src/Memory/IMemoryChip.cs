/*
 * Declares a chip that either processes a memory command for its bytes or buffers it.
 */
using System;
using Calbevex.SmartCard.Chip;

namespace Calbevex.SmartCard.App.Memory {
    public interface IMemoryChip : IChip {
        byte[] Process(MemoryCommand command);
        bool Buffer(MemoryCommand command);
        bool Buffer(MemoryCommand command, byte[] expectedResponse);
    }
}
