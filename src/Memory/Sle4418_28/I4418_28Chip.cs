namespace Calbevex.SmartCard.App.Memory.Sle4418_28 {
    /// <summary>
    /// This <b>IMemoryChip</b> interface is used to interface to the
    /// Siemens SLE 4418/28 family of memory chips.
    /// </summary>
    public interface I4418_28Chip : IMemoryChip {
    }
}
