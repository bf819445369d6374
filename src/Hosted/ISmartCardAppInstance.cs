/*
 * Declares what a hosted smart card app can call on its instance: key card and HSM lookup by name,
 * and finding, inserting, deleting and updating general objects.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.Crypto;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Machine;

namespace Calbevex.SmartCard.App.Hosted {
    public interface ISmartCardAppInstance : IScAppInstanceBase {
        I7816Chip GetKeyCard(string name);
        IHsm GetHsm(string name);
        GeneralObject GetGeneralObject(GeneralObject queryFields);
        bool InsertGeneralObject(GeneralObject toInsert);
        bool DeleteGeneralObject(long number);
        GeneralObject UpdateGeneralObject(GeneralObject toBeUpdated, GeneralObject updateFields);
    }
}
