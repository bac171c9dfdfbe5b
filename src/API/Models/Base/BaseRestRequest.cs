/*
 * Generic JSON-RPC request envelope: jsonrpc is always "2.0", with a method name, numeric id and
 * params of type T.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Base
{
    public class BaseRestRequest<T>
    {
        [JsonProperty("jsonrpc")]
        public string JsonRpc => "2.0";

        [JsonProperty("method")]
        public string Method { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("params")]
        public T Params { get; set; }
    }
}
