/*
 * Attribute that carries one offer id string, set only by its constructor and exposed as offerId.
 */
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class EventPlanOfferIdAttribute : Attribute
    {
        public string offerId { get; private set; }
        public EventPlanOfferIdAttribute(string _offerId)
        {
            offerId = _offerId;
        }
    }
}
