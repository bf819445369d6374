/*
 * Declares a Mifare Ultralight chip adding only reset and UID access.
 */
using Calbevex.SmartCard.Chip;

namespace Calbevex.SmartCard.App.PICC {
    public interface IMifareUltralightChip : IPiccChip {
        bool Reset();
        byte[] UID {
            get;
        }
    }
}
