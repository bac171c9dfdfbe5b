/*
 * Attribute that carries one SimType value, set only by its constructor and exposed as type.
 */
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class EventSimTypeAttribute : Attribute
    {
        public SimType type { get; private set; }
        public EventSimTypeAttribute(SimType _type)
        {
            type = _type;
        }
    }
}
