// Stands in for the card production machine's programming station, a device that is not here.
using Calbevex.SmartCard.App;
using Calbevex.SmartCard.App.Hosted;
using Calbevex.SmartCard.App.Memory.M24LC0xSC;
using Calbevex.SmartCard.App.Memory.Sle4418_28;
using Calbevex.SmartCard.App.Memory.Sle4432_42;
using Calbevex.SmartCard.App.PICC;
using Calbevex.SmartCard.App.Serial;
using Calbevex.SmartCard.Chip;

namespace StandIn {
    /// <summary>
    /// A station with one chip in its slot. Every Select method returns that chip as the kind
    /// asked for, whatever the subtype, so asking for a kind that is not there throws
    /// InvalidCastException. It has no key card, serial ports or configuration.
    /// </summary>
    public class ProgrammingStation : IProgrammingStation {
        IChip _chip;

        public ProgrammingStation(IChip chip) {
            _chip = chip;
        }

        public I7816Chip DedicatedKeyCard {
            get {
                return null;
            }
        }

        public ISerialPort SerialPortA {
            get {
                return null;
            }
        }

        public ISerialPort SerialPortB {
            get {
                return null;
            }
        }

        public ISmartCardStationConfig Configuration {
            get {
                return null;
            }
        }

        public I7816Chip Select7816Chip() {
            return (I7816Chip)_chip;
        }

        public I7816Chip Select7816Chip(int subtype) {
            return Select7816Chip();
        }

        public IMifareChip SelectMifareChip() {
            return (IMifareChip)_chip;
        }

        public IMifareChip SelectMifareChip(int subtype) {
            return SelectMifareChip();
        }

        public IMifarePlusChip SelectMifarePlusChip() {
            return (IMifarePlusChip)_chip;
        }

        public IMifarePlusChip SelectMifarePlusChip(int subtype) {
            return SelectMifarePlusChip();
        }

        public IMifareUltralightChip SelectMifareUltralightChip() {
            return (IMifareUltralightChip)_chip;
        }

        public IMifareUltralightChip SelectMifareUltralightChip(int subtype) {
            return SelectMifareUltralightChip();
        }

        public IMifareUltralightC_Chip SelectMifareUltralightC_Chip() {
            return (IMifareUltralightC_Chip)_chip;
        }

        public IMifareUltralightC_Chip SelectMifareUltralightC_Chip(int subtype) {
            return SelectMifareUltralightC_Chip();
        }

        public I14443AChip Select14443AChip() {
            return (I14443AChip)_chip;
        }

        public I14443AChip Select14443AChip(int subtype) {
            return Select14443AChip();
        }

        public I14443BChip Select14443BChip() {
            return (I14443BChip)_chip;
        }

        public I14443BChip Select14443BChip(int subtype) {
            return Select14443BChip();
        }

        public I4418_28Chip Select4418_28Chip() {
            return (I4418_28Chip)_chip;
        }

        public I4418_28Chip Select4418_28Chip(int subtype) {
            return Select4418_28Chip();
        }

        public I4432_42Chip Select4432_42Chip() {
            return (I4432_42Chip)_chip;
        }

        public I4432_42Chip Select4432_42Chip(int subtype) {
            return Select4432_42Chip();
        }

        public I24LC0xSCChip Select24LC0xSCChip() {
            return (I24LC0xSCChip)_chip;
        }

        public I24LC0xSCChip Select24LC0xSCChip(int subtype) {
            return Select24LC0xSCChip();
        }

        public I15693Chip Select15693Chip() {
            return (I15693Chip)_chip;
        }

        public I15693Chip Select15693Chip(int subtype) {
            return Select15693Chip();
        }

        public IGenericChip SelectGenericChip(int subtype) {
            return (IGenericChip)_chip;
        }

        public bool SimulateCommand(int processingTime, short dataLength, short responseLength) {
            return true;
        }
    }
}
