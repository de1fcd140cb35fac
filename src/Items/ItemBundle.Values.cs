/*
 * Converts a bundle's label and blob list to and from a dictionary, with each blob nested as its
 * own dictionary under "blobs" in list order.
 */
using System.Collections.Generic;

namespace Items {

    public partial class ItemBundle {

        private System.Collections.Generic.IDictionary<string, object> GetValuesCore() {
            System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>> list = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
            // When no blobs have been set, an empty list is returned rather than null.
            if (blobs != null) {
                foreach (Contracts.IValueMap blob in blobs) {
                    list.Add(blob.GetValues());
                }
            }
            System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
            values["Label"] = Label;
            values["blobs"] = list;
            return values;
        }

        /// <summary>
        /// A key that is missing from the input leaves its field unchanged.
        /// </summary>
        private void SetValuesCore(System.Collections.Generic.IDictionary<string, object> value) {
            object item;
            if (value.TryGetValue("Label", out item)) {
                Label = (string)item;
            }
            if (value.TryGetValue("blobs", out item)) {
                // A present key replaces the whole list with one new blob per dictionary, and each
                // element must be a dictionary or the cast throws.
                blobs = new System.Collections.Generic.List<Blobs.ValueBlob>();
                foreach (System.Collections.Generic.IDictionary<string, object> values in (System.Collections.IEnumerable)item) {
                    Blobs.ValueBlob blob = new Blobs.ValueBlob();
                    ((Contracts.IValueMap)blob).SetValues(values);
                    blobs.Add(blob);
                }
            }
        }
    }
}
