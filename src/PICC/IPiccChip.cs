/*
 * Declares the controls shared by the contactless chip interfaces here: antenna tuning, frame wait
 * and frame size settings, power on and off, CRC handling modes, carrier frequency, power level
 * and reselection.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.PICC;

namespace Calbevex.SmartCard.App.PICC {
    public interface IPiccChip : IChip, ICommandProcessor {
        int TuneAntenna();
        bool SetAntennaTuningValue(int value);
        int GetAntennaTuningValue();
        bool SetFWI(int fwi);
        int GetFWI();
        bool SetFWT(int microseconds);
        int GetFWT();
        bool SetFSDI(int fsdi);
        int GetFSDI();
        int GetDR();
        int GetDS();
        bool PowerOn();
        bool PowerOn(int powerLevel);
        bool PowerOff();
        /// <summary>
        /// The bool CRC settings come in set and get pairs; each getter returns success and passes
        /// the current setting out.
        /// </summary>
        bool SetCrcReturned(bool isReturned);
        bool GetCrcReturned(out bool isReturned);
        bool SetAutoCrcMode(bool isAutomatic);
        bool GetAutoCrcMode(out bool isAutomatic);
        bool SetCrcValidation(bool isValidated);
        bool GetCrcValidation(out bool isValidated);
        bool SetFrequency(int frequency);
        int GetFrequency();
        bool SetPowerLevel(int powerLevel);
        int GetPowerLevel();
        bool Reselect();
    } 
}
