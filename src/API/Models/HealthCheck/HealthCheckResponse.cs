/*
 * Carries an overall health string and a per-service status map, which the constructor creates
 * empty rather than null.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HealthCheck
{
    public class HealthCheckResponse
    {
        public string Health { get; set; }
        public Dictionary<string,string> Services { get; set; }

        public HealthCheckResponse()
        {
            Services = new Dictionary<string, string>();
        }
    }
}
