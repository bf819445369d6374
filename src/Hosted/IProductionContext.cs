using Calbevex.ExtApp;

namespace Calbevex.SmartCard.App.Hosted {
    /// <summary>
    /// This interface is the main communication between the host portion of the app and the coupler.
    /// </summary>
    public interface IProductionContext : IStationGlobalValues, IApiStatusSource {
        /// <summary>
        /// Sets one response field for the current product; returns false on failure, with details
        /// in the last status.
        /// </summary>
        bool SetResponseField(ResponseField responseField);
    }
}
