namespace Calbevex.SmartCard.App {
    /// <summary>
    /// The configuration of one station; the app reads none of it directly.
    /// </summary>
    public interface ISmartCardStationConfig {
    }
}
