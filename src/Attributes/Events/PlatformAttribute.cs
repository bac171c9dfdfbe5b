/*
 * Attribute that carries one platform string, set only by its constructor and exposed as platform.
 */
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class PlatformAttribute : Attribute
    {
        public string platform { get; private set; }
        public PlatformAttribute(string _platform)
        {
            platform = _platform;
        }
    }
}
