// Stands in for a memory card in the machine's slot, a device that is not here.
using System;
using System.Linq;
using Calbevex.SmartCard.App.Memory;
using Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Calbevex.SmartCard.App.Memory.Sle4418_28;
using Calbevex.SmartCard.App.Memory.Sle4432_42;
using M24 = Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Sle4418 = Calbevex.SmartCard.App.Memory.Sle4418_28;
using Sle4432 = Calbevex.SmartCard.App.Memory.Sle4432_42;

namespace StandIn {
    /// <summary>
    /// A 1024-byte card that answers the commands of the SLE 4418/28, SLE 4432/42 and 24LC0xSC
    /// families alike. Reads answer the bytes read, every other command an empty array.
    /// </summary>
    public class MemoryChip : I4418_28Chip, I4432_42Chip, I24LC0xSCChip {
        byte[] _memory = new byte[1024];
        /// <summary>
        /// Where a 24LC0xSC command with the address -1 starts: just past the bytes that the last
        /// 24LC0xSC read or write touched.
        /// </summary>
        int _currentAddress;

        public byte[] Process(MemoryCommand command) {
            switch (command.Name) {
                case Sle4418.ReadMemoryCommand.CommandName:
                    Sle4418.ReadMemoryCommand read4418 = (Sle4418.ReadMemoryCommand)command;
                    return Read(read4418.Address, read4418.Length);
                case Sle4418.WriteMemoryCommand.CommandName:
                    Sle4418.WriteMemoryCommand write4418 = (Sle4418.WriteMemoryCommand)command;
                    return Write(write4418.Address, write4418.Data);
                case Sle4432.ReadMemoryCommand.CommandName:
                    Sle4432.ReadMemoryCommand read4432 = (Sle4432.ReadMemoryCommand)command;
                    return Read(read4432.Address, read4432.Length);
                case Sle4432.WriteMemoryCommand.CommandName:
                    Sle4432.WriteMemoryCommand write4432 = (Sle4432.WriteMemoryCommand)command;
                    return Write(write4432.Address, write4432.Data);
                case M24.ReadMemoryCommand.CommandName:
                    M24.ReadMemoryCommand read24 = (M24.ReadMemoryCommand)command;
                    return Read(MoveCurrentAddress(read24.Address, read24.Length), read24.Length);
                case M24.WriteMemoryCommand.CommandName:
                    M24.WriteMemoryCommand write24 = (M24.WriteMemoryCommand)command;
                    return Write(MoveCurrentAddress(write24.Address, write24.Data.Length), write24.Data);
                default:
                    return new byte[0];
            }
        }

        public bool Buffer(MemoryCommand command) {
            Process(command);
            return true;
        }

        public bool Buffer(MemoryCommand command, byte[] expectedResponse) {
            return Process(command).SequenceEqual(expectedResponse);
        }

        /// <summary>
        /// Returns where a 24LC0xSC command starts and moves the current address past it.
        /// </summary>
        int MoveCurrentAddress(short address, int length) {
            int start = address == -1 ? _currentAddress : address;
            _currentAddress = start + length;
            return start;
        }

        byte[] Read(int address, int length) {
            byte[] data = new byte[length];
            Array.Copy(_memory, address, data, 0, length);
            return data;
        }

        byte[] Write(int address, byte[] data) {
            Array.Copy(data, 0, _memory, address, data.Length);
            return new byte[0];
        }
    }
}
