/*
 * Attribute that carries one boolean purchase flag, set only by its constructor and exposed as
 * isPurchased.
 */
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class EventPurchaseAttribute : Attribute
    {
        public bool isPurchased { get; private set; }

        public EventPurchaseAttribute(bool _isPurchased)
        {
            isPurchased = _isPurchased;
        }
    }
}
