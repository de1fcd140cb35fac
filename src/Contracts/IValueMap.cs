/*
 * Lets a type export and import its state as a string-keyed object map.
 */
using System.Collections.Generic;

namespace Contracts {
    public interface IValueMap {

        System.Collections.Generic.IDictionary<string, object> GetValues();
        void SetValues(System.Collections.Generic.IDictionary<string, object> value);
    }
}
