/*
 * Declares a Mifare Ultralight C chip with reset, UID and key authentication.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.PICC;

namespace Calbevex.SmartCard.App.PICC {
    public interface IMifareUltralightC_Chip : IPiccChip {
        bool Reset();
        bool Authenticate(byte[] key);
        byte[] UID {
            get;
        }
    }
}
