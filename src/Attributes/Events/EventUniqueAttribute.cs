/*
 * Attribute that carries one boolean uniqueness flag, set by its constructor and exposed as
 * isUnique.
 */
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class EventUniqueAttribute : Attribute
    {
        public bool isUnique { get; private set; }
        public EventUniqueAttribute(bool _isUnique)
        {
            isUnique = _isUnique;
        }
    }
}
