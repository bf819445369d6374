/*
 * Declares a 15693 contactless chip adding only reset and UID access.
 */
using Calbevex.SmartCard.Chip;

namespace Calbevex.SmartCard.App.PICC {
    public interface I15693Chip : IPiccChip {
        bool Reset();
        byte[] UID {
            get;
        }
    }
}
