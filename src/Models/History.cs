/*
 * Holds two lists of file names, those still to mark and those already marked, read and written as
 * JSON under snake_case keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelriBex.Models
{
    internal class History
    {
        [JsonProperty(PropertyName = "files_to_mark", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> FilesToMark { get; set; } = new List<string>();

        [JsonProperty(PropertyName = "marked_files", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> MarkedFiles { get; set; } = new List<string>();
    }
}
