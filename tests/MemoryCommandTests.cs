using System.Text;
using Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Calbevex.SmartCard.App.Memory.Sle4418_28;
using Calbevex.SmartCard.App.Memory.Sle4432_42;
using Calbevex.SmartCard.Memory.Sle4418_28;
using StandIn;
using Xunit;
using M24 = Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Sle4418 = Calbevex.SmartCard.App.Memory.Sle4418_28;
using Sle4432 = Calbevex.SmartCard.App.Memory.Sle4432_42;

namespace Tests {
    public class MemoryCommandTests {
        /// <summary>
        /// Nine ASCII bytes, which is why every read asks for length 9.
        /// </summary>
        static readonly byte[] Text = Encoding.ASCII.GetBytes("Card 0042");

        [Fact]
        public void WrittenDataReadsBackInEachFamily() {
            I4418_28Chip sle4418 = new ProgrammingStation(new MemoryChip()).Select4418_28Chip();
            sle4418.Process(new Sle4418.WriteMemoryCommand(300, Text, default(WriteCode)));
            Assert.Equal(Text, sle4418.Process(new Sle4418.ReadMemoryCommand(300, 9, default(ReadCode))));

            I4432_42Chip sle4432 = new ProgrammingStation(new MemoryChip()).Select4432_42Chip();
            sle4432.Process(new Sle4432.WriteMemoryCommand(200, Text));
            // Here the chip compares the read with Text itself, and Buffer reports whether they
            // matched.
            Assert.True(sle4432.Buffer(new Sle4432.ReadMemoryCommand(200, 9), Text));

            I24LC0xSCChip m24 = new ProgrammingStation(new MemoryChip()).Select24LC0xSCChip();
            m24.Process(new M24.WriteMemoryCommand(500, Text));
            Assert.Equal(Text, m24.Process(new M24.ReadMemoryCommand(500, 9)));
        }

        [Fact]
        public void M24LC0xSCWritesWithoutAddressFollowOnFromTheCurrentAddress() {
            I24LC0xSCChip chip = new ProgrammingStation(new MemoryChip()).Select24LC0xSCChip();

            // Neither write carries an address, so each starts at the chip's current address: 0 on
            // a fresh chip, then 5 after the five bytes of "Card ", so reading 9 bytes from 0
            // gives "Card 0042".
            chip.Process(new M24.WriteMemoryCommand(Encoding.ASCII.GetBytes("Card ")));
            chip.Process(new M24.WriteMemoryCommand(Encoding.ASCII.GetBytes("0042")));

            Assert.Equal(Text, chip.Process(new M24.ReadMemoryCommand(0, 9)));
        }
    }
}
