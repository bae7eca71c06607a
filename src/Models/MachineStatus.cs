/*
 * Turns the machine's status text from JSON into a fixed enum by matching known phrases regardless
 * of case, falling back to Unknown.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BelriBex.Models
{
    public class MachineStatus
    {
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)] public string StatusStr { get; set; }

        public enum MachineStatusEnum
        {
            Unknown,
            Disconnected,
            Idle,
            Busy
        }

        /// <summary>
        /// Recomputed from StatusStr on every read, so it follows any later change to that string.
        /// </summary>
        public MachineStatusEnum Status => TranslateMsg(StatusStr);

        private MachineStatusEnum TranslateMsg(string apiMessage)
        {
            Dictionary<string, MachineStatusEnum> statusDictionary = new Dictionary<string, MachineStatusEnum>(StringComparer.OrdinalIgnoreCase)
    {
        { "disconnected - disconnected", MachineStatusEnum.Disconnected },
        { "connected - idle", MachineStatusEnum.Idle },
        { "connected - busy", MachineStatusEnum.Busy }
    };

            // A null string, or any phrase not in the table such as "connected" alone, yields
            // Unknown. "Connected - Idle" matches Idle because the comparer ignores case.
            if (apiMessage == null || !statusDictionary.TryGetValue(apiMessage, out var status))
            {
                return MachineStatusEnum.Unknown;
            }

            return status;
        }
    }
}
