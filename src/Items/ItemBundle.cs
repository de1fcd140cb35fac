/*
 * Serializable labelled bundle of ValueBlob items that exposes its state through IValueMap,
 * forwarding reads and writes to GetValuesCore and SetValuesCore.
 */
using System;
using System.Collections.Generic;

namespace Items {

    [
    Serializable
    ]
    public partial class ItemBundle : Contracts.IValueMap {

        public string Label;

        /// <summary>
        /// Private, so outside code reaches these items only through the IValueMap methods or other
        /// members of this class.
        /// </summary>
        private System.Collections.Generic.List<Blobs.ValueBlob> blobs;

        #region Contracts.IValueMap Members

        System.Collections.Generic.IDictionary<string, object> Contracts.IValueMap.
        GetValues() {
            return GetValuesCore();
        }

        /// <summary>
        /// Explicit implementation, callable only through an IValueMap reference.
        /// </summary>
        void Contracts.IValueMap.
        SetValues(System.Collections.Generic.IDictionary<string, object> value) {
            SetValuesCore(value);
        }

        #endregion
    }
}
