/*
 * Declares named values with no index, with set and get overloads for string, int, byte collection
 * and object, each reporting success as a bool.
 */
using System.Collections.Generic;

namespace Calbevex.SmartCard.App {
    public interface IStationGlobalValues {
        bool SetValue(string name, string value);
        bool SetValue(string name, int value);
        bool SetValue(string name, ICollection<byte> value);
        bool SetValue(string name, object value);
        bool GetValue(string name, out string value);
        bool GetValue(string name, out int value);
        bool GetValue(string name, out ICollection<byte> value);
        bool GetValue(string name, out object value);
    }
}
