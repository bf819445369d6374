/*
 * Declares named values kept per integer index, with set and get overloads for string, int, byte
 * collection and object; each returns a bool, and getters hand the value back through the out
 * parameter.
 */
using System.Collections.Generic;
using Calbevex.ExtApp;

namespace Calbevex.SmartCard.App {
    public interface IIndexedStationValues : IApiStatusSource {
        bool SetValue(int index, string name, string value);
        bool SetValue(int index, string name, int value);
        bool SetValue(int index, string name, ICollection<byte> value);
        bool SetValue(int index, string name, object value);
        bool GetValue(int index, string name, out string value);
        bool GetValue(int index, string name, out int value);
        bool GetValue(int index, string name, out ICollection<byte> value);
        bool GetValue(int index, string name, out object value);
    }
}
