/*
 * Serializable holder of a key and a byte array that exposes its state as a string-keyed object
 * map through IValueMap, forwarding reads and writes to GetValuesCore and SetValuesCore.
 */
using System;
using System.Collections.Generic;

namespace Blobs {

    [
    Serializable
    ]
    public partial class ValueBlob : Contracts.IValueMap {
        public string Key;

        public byte[] Data;

        #region Contracts.IValueMap Members

        /// <summary>
        /// Explicit implementation, so callers reach it only through an IValueMap reference.
        /// </summary>
        System.Collections.Generic.IDictionary<string, object> Contracts.IValueMap.
        GetValues() {
            return GetValuesCore();
        }

        void Contracts.IValueMap.
        SetValues(System.Collections.Generic.IDictionary<string, object> value) {
            SetValuesCore(value);
        }

        #endregion
    }
}
