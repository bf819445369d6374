/*
 * Checks the command line, registers each keycard or hsm name pair with a SmartCardManifest and
 * prints whether it was accepted, then encodes the first argument as UTF-8 and drives a SampleApp
 * through Initialize, PrepareData, ProcessChip and PostProcess once for each of the three chip
 * families. SampleApp hands the text from PrepareData to ProcessChip through the obj reference.
 * ProcessChip selects the chip kind for its family, resets it, verifies where that family's branch
 * does, writes the text at Address and compares a read-back with what was written. After each run
 * the host reads the same bytes straight from the chip with the app's own ReadCommand and prints
 * every status.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Calbevex.ExtApp;
using Calbevex.SmartCard.App.Hosted;
using Calbevex.SmartCard.App.Memory;
using Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Calbevex.SmartCard.App.Memory.Sle4418_28;
using Calbevex.SmartCard.App.Memory.Sle4432_42;
using Calbevex.SmartCard.Memory.Sle4418_28;
using StandIn;
using M24 = Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Sle4418 = Calbevex.SmartCard.App.Memory.Sle4418_28;
using Sle4432 = Calbevex.SmartCard.App.Memory.Sle4432_42;

namespace Example {
    /// <summary>
    /// Writes the text it is given to a memory chip of one family and checks that it reads back.
    /// </summary>
    class SampleApp : SmartCardApp {
        /// <summary>
        /// _family is compared with these by string equality, so any family string matching neither
        /// of the first two is handled as 24LC0xSC in both ProcessChip and ReadCommand.
        /// </summary>
        public const string Family4418_28 = "SLE 4418/28";
        public const string Family4432_42 = "SLE 4432/42";
        public const string Family24LC0xSC = "24LC0xSC";
        /// <summary>
        /// Where the text is written.
        /// </summary>
        public const byte Address = 32;
        /// <summary>
        /// Used only by the SLE 4418/28 branch; the 4432/42 branch verifies with three separate
        /// bytes instead.
        /// </summary>
        const short Psc = 0x1234;

        /// <summary>
        /// Fixed at construction and read by both ProcessChip and ReadCommand, which must pick the
        /// same family so the read-back uses that family's command.
        /// </summary>
        string _family;

        public SampleApp(string family) {
            _family = family;
        }

        public override RuntimeStatus PrepareData(ISmartCardAppInstance appInstance,
            IDictionary<string, byte[]> data, ref object obj) {
            // With the Dictionary the host passes here, a missing "Text" entry throws
            // KeyNotFoundException; the array stored in obj is what the host then passes to
            // ProcessChip.
            obj = data["Text"];
            return RuntimeStatus.Success;
        }

        public override ProductStatus ProcessChip(ISmartCardAppInstance appInstance,
            IProductionContext context, IProgrammingStation programmingStation,
            IDictionary<string, byte[]> data, object obj) {
            // Relies on PrepareData having stored a byte array in obj; a null obj makes
            // text.Length throw NullReferenceException.
            byte[] text = (byte[])obj;
            bool readBack;
            // Each branch keeps the same order: reset first, then any verification, then the
            // write, and only then the read-back.
            if (_family == Family4418_28) {
                I4418_28Chip chip = programmingStation.Select4418_28Chip();
                chip.Process(new Sle4418.ResetCommand());
                chip.Process(new VerifyPscCommand(Psc));
                // WriteCode and ReadCode are passed as their default values.
                chip.Process(new Sle4418.WriteMemoryCommand(Address, text, default(WriteCode)));
                // The overload with an expected response compares the chip's answer to the read
                // with text, so readBack is true only when the written bytes come back unchanged.
                readBack = chip.Buffer(ReadCommand(text.Length), text);
            } else if (_family == Family4432_42) {
                I4432_42Chip chip = programmingStation.Select4432_42Chip();
                chip.Process(new Sle4432.ResetCommand());
                chip.Process(new VerificationCommand(0x12, 0x34, 0x56));
                chip.Process(new Sle4432.WriteMemoryCommand(Address, text));
                readBack = chip.Buffer(ReadCommand(text.Length), text);
            } else {
                // This branch has no verification step and writes straight after the reset.
                I24LC0xSCChip chip = programmingStation.Select24LC0xSCChip();
                chip.Process(new M24.ResetCommand());
                chip.Process(new M24.WriteMemoryCommand(Address, text));
                readBack = chip.Buffer(ReadCommand(text.Length), text);
            }
            // Only the read-back comparison decides the outcome.
            return readBack ? ProductStatus.Success : ProductStatus.Failure;
        }

        /// <summary>
        /// The family's command that reads length bytes from Address.
        /// </summary>
        public MemoryCommand ReadCommand(int length) {
            if (_family == Family4418_28) {
                // Length is cast to short here and for 24LC0xSC but to byte for 4432/42, so there
                // a length above 255 wraps in the default unchecked context: 300 becomes 44.
                return new Sle4418.ReadMemoryCommand(Address, (short)length, default(ReadCode));
            }
            if (_family == Family4432_42) {
                return new Sle4432.ReadMemoryCommand(Address, (byte)length);
            }
            return new M24.ReadMemoryCommand(Address, (short)length);
        }
    }

    /// <summary>
    /// Does the host's part: fills a manifest, then runs a SampleApp for each memory chip family
    /// on a stand-in station.
    /// </summary>
    class Program {
        const string Usage = "usage: Example TEXT [keycard|hsm NAME]...";

        static int Main(string[] args) {
            // The arguments must be TEXT followed by kind and name pairs, so their count is odd:
            // "Hi keycard Issuer" gives 3 and passes, while no arguments gives 0 and exits with
            // code 2.
            if (args.Length % 2 == 0) {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            SmartCardManifest manifest = new SmartCardManifest();
            // Starting at 1 and stepping by 2 lands on each kind word; the odd count checked above
            // keeps args[i + 1] in range.
            for (int i = 1; i < args.Length; i += 2) {
                string name = args[i + 1];
                bool added;
                if (args[i] == "keycard") {
                    added = manifest.AddKeyCard(name);
                } else if (args[i] == "hsm") {
                    added = manifest.AddHsm(name);
                } else {
                    // An unknown kind word ends the run with code 2, after any earlier pairs have
                    // already been added and reported.
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
                if (added) {
                    Console.WriteLine("{0} {1} added", args[i], name);
                } else {
                    // A refusal does not stop the loop; the manifest's LastError supplies the
                    // reason.
                    Console.WriteLine("{0} {1} refused: {2} {3}", args[i], name,
                        manifest.LastError.ErrorMessage, manifest.LastError.AdditionalInfo);
                }
            }

            IDictionary<string, byte[]> data = new Dictionary<string, byte[]>();
            // The read length later is the UTF-8 byte count, not the character count: "Café" gives
            // 5 bytes.
            data["Text"] = Encoding.UTF8.GetBytes(args[0]);
            string[] families = { SampleApp.Family4418_28, SampleApp.Family4432_42, SampleApp.Family24LC0xSC };
            foreach (string family in families) {
                // A new chip for each family, so bytes written for one family are never seen by
                // the next.
                MemoryChip chip = new MemoryChip();
                SampleApp app = new SampleApp(family);
                object obj = null;
                // SampleApp does not override Initialize or PostProcess, so these two statuses
                // come from SmartCardApp.
                AppStatus initialized = app.Initialize(null, null, null, data);
                RuntimeStatus prepared = app.PrepareData(null, data, ref obj);
                // The station wraps this iteration's chip, so the Select call in ProcessChip
                // returns it.
                ProductStatus processed = app.ProcessChip(null, null, new ProgrammingStation(chip), data, obj);
                AppStatus postProcessed = app.PostProcess(null, null, null);
                // Reads directly from the chip, bypassing the station, with the same family's
                // command at Address.
                byte[] held = chip.Process(app.ReadCommand(data["Text"].Length));
                Console.WriteLine("{0}: Initialize {1}, PrepareData {2}, ProcessChip {3}, PostProcess {4}; the chip holds \"{5}\" at {6}",
                    family, initialized, prepared, processed, postProcessed, Encoding.UTF8.GetString(held), SampleApp.Address);
            }
            // Returns 0 whatever the statuses or refusals were.
            return 0;
        }
    }
}
