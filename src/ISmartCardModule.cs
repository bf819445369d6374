/*
 * Extends a module with the list of station configurations it holds.
 */
using System.Collections.Generic;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Machine;

namespace Calbevex.SmartCard.App {
    public interface ISmartCardModule : IModule {
        IList<ISmartCardStationConfig> Stations { get; }
    }
}
