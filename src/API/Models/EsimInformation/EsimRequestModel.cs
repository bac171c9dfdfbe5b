/*
 * Request naming an MSISDN and an environment string for an eSIM lookup.
 */
using  TorroRex.Entities.Database.Models;
using  TorroRex.Entities.Enums;

namespace  TorroRex.Entities.API.Models.EsimInformation
{
    public  class  EsimRequestModel
    {
        public string MSISDN { get; set; }
        public string Env { get; set; }
    }
}
