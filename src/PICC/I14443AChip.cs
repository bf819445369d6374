/*
 * Declares a 14443 Type A chip that also processes APDUs, with reset, UID and ATS access, a PPS
 * request, and paired getters and setters for parity, short-form and short-frame modes.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.PICC;

namespace Calbevex.SmartCard.App.PICC {
    public interface I14443AChip : IPiccChip, IApduProcessor {
        bool Reset();
        byte[] GetUID();
        IAts ATS {
            get;
        }
        bool IssuePPS(byte dri, byte dsi);
        bool SetParityBitMode(bool isAdded);
        bool GetParityBitMode(out bool isAdded);
        bool SetShortFormMode(bool useShortForm);
        bool SetShortFrameMode(bool useShortFrame);
        bool GetShortFormMode(out bool useShortForm);
        bool GetShortFrameMode(out bool useShortFrame);
    }
}
