namespace Calbevex.SmartCard.App.Memory.Sle4432_42 {
    /// <summary>
    /// This <b>IMemoryChip</b> interface is used to interface to the
    /// Siemens SLE 4432/42 family of memory chips.
    /// </summary>
    public interface I4432_42Chip : IMemoryChip {
    }
}
