/*
 * Serializable session state held in plain public fields, with named values kept as ValueRecord
 * entries.
 */
using System;
using System.Collections.Generic;

namespace
Sessions {

    [
    Serializable
    ]
    public class SessionData {

        public bool IsActive;

        /// <summary>
        /// Stays null until assigned, because this class never creates the dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Records.ValueRecord> Entries;

        public string Token;

        public string UserName;

        public object Payload;

        public bool IsEnabled;
    }
}
