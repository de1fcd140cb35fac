/*
 * Converts a blob's key and data to and from a string-keyed dictionary. Reading builds a new
 * dictionary on each call, and writing changes only the fields whose keys are present.
 */
using System.Collections.Generic;

namespace Blobs {

    public partial class ValueBlob {

        private System.Collections.Generic.IDictionary<string, object> GetValuesCore() {
            System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
            values["Key"] = Key;
            values["Data"] = Data;
            return values;
        }

        private void SetValuesCore(System.Collections.Generic.IDictionary<string, object> value) {
            object item;
            if (value.TryGetValue("Key", out item)) {
                Key = (string)item;
            }
            // The byte array is assigned by reference, not copied, and a missing Data key leaves
            // the old array in place.
            if (value.TryGetValue("Data", out item)) {
                Data = (byte[])item;
            }
        }
    }
}
