/*
 * Extends the app instance with the lists of smart card modules and station configurations it
 * holds.
 */
using System.Collections.Generic;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Machine;

namespace Calbevex.SmartCard.App {
    public interface IScAppInstanceBase : IAppInstance {
        IList<ISmartCardModule> Modules {
            get;
        }
        IList<ISmartCardStationConfig> Stations {
            get;
        }
    }
}
