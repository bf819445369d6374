// Stands in for the maker's Calbevex.Crypto assembly, which is not to be had: it holds only what
// this project calls.
namespace Calbevex.Crypto {
    public interface IHsm {
    }
}
