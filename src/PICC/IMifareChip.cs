/*
 * Declares a Mifare chip with reset, UID, key diversification and loading, and sector-and-block
 * addressing used to authenticate a block.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.PICC;

namespace Calbevex.SmartCard.App.PICC {
    public interface IMifareChip : IPiccChip {
        bool Reset();
        byte[] UID {
            get;
        }
        byte[] DiversifyKeys(byte[] masterKeyInfo, byte[] masterKey);
        bool LoadKeys(byte[] keys);
        int GetBlockAddress(int sector, int block);
        bool Authenticate(int blockAddress, MifareMode mode);
    }
}
