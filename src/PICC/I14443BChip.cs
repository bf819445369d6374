/*
 * Declares a 14443 Type B chip that also processes APDUs, with reset, the answer to attrib, and
 * get and set pairs for DRI, DSI, SOF, EOF and EGT timing.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.PICC;

namespace Calbevex.SmartCard.App.PICC {
    public interface I14443BChip : IPiccChip, IApduProcessor {
        bool Reset();
        bool SetDRI(int dri);
        int GetDRI();
        bool SetDSI(int dsi);
        int GetDSI();
        bool SetSOF(short numberOfZeros, short numberOfOnes);
        bool GetSOF(out short numberOfZeros, out short numberOfOnes);
        bool SetEOF(int numberOfZeros);
        int GetEOF();
        bool SetEGT(int microseconds);
        int GetEGT();
        IAnswerToAttrib AnswerToAttrib {
            get;
        }
    }
}
