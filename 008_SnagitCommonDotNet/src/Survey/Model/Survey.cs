using System.Collections.Generic;
using Newtonsoft.Json;

namespace SnagitCommonDotNet.Survey.Model
{
    /// <summary>
    /// One survey question, as loaded from the surveys file, and the choice the user picked.
    /// </summary>
    public class Survey
    {
        public string Id { get; set; }

        public string Question { get; set; }

        public List<string> Choices { get; set; } = new List<string>();

        /// <summary>
        /// The choice picked in the survey window; null until one is picked.
        /// </summary>
        [JsonIgnore]
        public string SelectedChoice { get; set; }
    }
}
