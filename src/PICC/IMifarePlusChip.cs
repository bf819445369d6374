/*
 * Declares a Mifare Plus chip with reset, UID, sector-and-block addressing, and authentication by
 * key block, key and mode.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.PICC;

namespace Calbevex.SmartCard.App.PICC {
    public interface IMifarePlusChip : IPiccChip {
        bool Reset();
        byte[] UID {
            get;
        }
        bool Authenticate(int keyBlockNumber, byte[] key, int mode);
        int GetBlockAddress(int sector, int block);
    }
}
