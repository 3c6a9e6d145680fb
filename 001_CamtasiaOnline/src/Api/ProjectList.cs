/*
 * Top-level reply of both project listing requests, holding the projects array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CamtasiaOnline.Api
{
    internal class ProjectList
    {
        [JsonProperty("projects")]
        public List<Project> Projects { get; set; }
    }
}
