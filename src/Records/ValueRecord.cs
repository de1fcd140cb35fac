/*
 * Serializable value paired with a flag that says whether it was set.
 */
using System;

namespace Records {
    [
    Serializable
    ]
    public class ValueRecord {

        public object Value;

        public ValueRecord.ValueKind Kind;

        public enum ValueKind {

            /// <summary>
            /// First member, so a new record's Kind defaults to Unset.
            /// </summary>
            Unset,

            Set,
        }
    }
}
