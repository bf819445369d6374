using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.App.PICC;
using Calbevex.SmartCard.App.Serial;
using Calbevex.ExtApp.Machine;
using Calbevex.SmartCard.App.Memory;
using Calbevex.SmartCard.App.Memory.Sle4418_28;
using Calbevex.SmartCard.App.Memory.Sle4432_42;
using Calbevex.SmartCard.App.Memory.M24LC0xSC;

namespace Calbevex.SmartCard.App.Hosted {
    /// <summary>
    /// This interface is the programming station, which has various methods
    /// to perform the tasks of the smart card application.
    /// </summary>
    public interface IProgrammingStation : ISmartCardCoupler {
        // Station related
        I7816Chip DedicatedKeyCard {
            // The physical key card in the station, as opposed to key cards looked up by name.
            get;
        }

        ISerialPort SerialPortA {
            get;
        }

        ISerialPort SerialPortB {
            get;
        }

        // Auto-detect

        /// <summary>
        /// This class supports slots specifically designed for 7816 chips.  It does allow for
        /// generic chips as well, but will throw an exception as it will not know how to 
        /// communicate with that chip.
        /// </summary>
        /// <remarks>
        /// 
        /// NOTE - The API <b>Select7816Chip()</b> is available to all Smart Card Apps, but it
        /// will not work until attempting to automatically detect the chip.  Auto-detection is an
        /// integral aspect of this Select method, and auto- detection is currently only implemented
        /// in the <b>Slot7816_22</b>, which supports only contact 7816 chips.
        /// </remarks>
        I7816Chip Select7816Chip();
        /// <summary>
        /// Each Select method has an overload with a subtype that picks a chip variant; the meaning
        /// of the values is left to the implementer.
        /// </summary>
        I7816Chip Select7816Chip(int subtype);
        IMifareChip SelectMifareChip();
        IMifareChip SelectMifareChip(int subtype);

        /// <summary>
        /// Selects a Mifare Plus chip based on the contactless number provided.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Prints on the back of the chips usually say something like "1K/2K X2"
        /// or they say "MP 2K", or something similar to those, including "SL1"
        /// or Security Level 1.
        /// </para>
        /// </remarks>
        /// <returns>
        /// The <b>IMifarePlusChip</b> object that supports the calling of specific
        /// Mifare Plus APIs.
        /// </returns>
        IMifarePlusChip SelectMifarePlusChip();
        IMifarePlusChip SelectMifarePlusChip(int subtype);

        /// <summary>
        /// Selects a Mifare Ultralight chip based on the contactless number provided.
        /// </summary>
        /// <returns>
        /// The <b>IMifareUltralightChip</b> object that supports the calling of 
        /// specific Mifare Ultralight APIs.
        /// </returns>
        IMifareUltralightChip SelectMifareUltralightChip();
        IMifareUltralightChip SelectMifareUltralightChip(int subtype);

        /// <summary>
        /// Selects a Mifare Ultralight C.
        /// </summary>
        IMifareUltralightC_Chip SelectMifareUltralightC_Chip();
        IMifareUltralightC_Chip SelectMifareUltralightC_Chip(int subtype);
        I14443AChip Select14443AChip();
        I14443AChip Select14443AChip(int subtype);
        I14443BChip Select14443BChip();
        I14443BChip Select14443BChip(int subtype);
        I4418_28Chip Select4418_28Chip();
        I4418_28Chip Select4418_28Chip(int subtype);
        I4432_42Chip Select4432_42Chip();
        I4432_42Chip Select4432_42Chip(int subtype);
        I24LC0xSCChip Select24LC0xSCChip();
        I24LC0xSCChip Select24LC0xSCChip(int subtype);
        I15693Chip Select15693Chip();
        I15693Chip Select15693Chip(int subtype);
        /// <summary>
        /// The generic chip can be selected only with an explicit subtype, since there is no
        /// overload without one.
        /// </summary>
        IGenericChip SelectGenericChip(int subtype);

        ISmartCardStationConfig Configuration {
            get;
        }
        /// <summary>
        /// Simulates a command by processing time and data sizes instead of sending it to a chip.
        /// </summary>
        bool SimulateCommand(int processingTime, short dataLength, short responseLength);
    }
}
