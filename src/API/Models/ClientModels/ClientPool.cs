/*
 * Turns an optional pool flag into a display label about SIM ownership.
 */
namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ClientPool
    {
        public string HaveSim { get; set; }

        /// <summary>
        /// Only true yields the "Don't have a Sim" label; both null and false give "Have a Sim".
        /// </summary>
        public ClientPool(bool? isNewPool)
        {
            if (!isNewPool.HasValue)
            {
                this.HaveSim = "Have a Sim";
            }
            else
            {
                if (isNewPool.Value == true)
                {
                    this.HaveSim = "Don't have a Sim";
                }
                else
                {
                    this.HaveSim = "Have a Sim";
                }
            }

        }
    }
}
