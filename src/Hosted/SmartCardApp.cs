using Calbevex.ExtApp;
using Calbevex.ExtApp.Machine;
using System.Collections.Generic;

namespace Calbevex.SmartCard.App.Hosted {
    /// <summary>
    /// Base for hosted Smart Card Apps; every hook defaults to success so a subclass overrides only
    /// the stages it needs.
    /// </summary>
    public abstract class SmartCardApp : Calbevex.ExtApp.App {
        /// <summary>
        /// This API is used to initialize the Smart Card App.
        /// </summary>
        /// <param name="controller">
        /// The controller object in the PC model.
        /// </param>
        public virtual AppStatus Initialize(ISmartCardAppInstance appInstance, IController controller, IIndexedStationValues stationValues, IDictionary<string, byte[]> data) {
            // The default does nothing, so an app without setup still starts.
            return AppStatus.Success;
        }

        /// <summary>
        /// This API is used to build the begin segment. It's called once prior to runtime.  It
        /// must also verify that all required data is there present and valid.
        /// </summary>
        public virtual RuntimeStatus PrepareData(ISmartCardAppInstance appInstance, 
            IDictionary<string, byte[]> data, ref object obj) {
            // Whatever is assigned to obj here is what ProcessChip later receives for each chip.
            return RuntimeStatus.Success;
        }

        /// <summary>
        /// This API is used to perform the production tasks to the chip.
        /// </summary>
        public virtual ProductStatus ProcessChip(ISmartCardAppInstance appInstance, 
            IProductionContext context, IProgrammingStation programmingStation, 
            IDictionary<string, byte[]> data, object obj) {
            // Called per chip; the default reports success without touching the chip.
            return ProductStatus.Success;
        }

        /// <summary>
        /// Runs after production; the default leaves station values untouched.
        /// </summary>
        public virtual AppStatus PostProcess(ISmartCardAppInstance appInstance, IController controller, IIndexedStationValues stationValues) {
            return AppStatus.Success;
        }
    }
}
