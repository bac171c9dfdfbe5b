/*
 * Attribute that carries one PaymentType value, set only by its constructor and exposed as type.
 */
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class EventPlanTypeAttribute : Attribute
    {
        public PaymentType type { get; private set; }
        public EventPlanTypeAttribute(PaymentType _type)
        {
            type = _type;
        }
    }
}
