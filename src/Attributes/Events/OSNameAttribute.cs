/*
 * Attribute that carries one OS name string, set by its constructor and exposed as osName.
 */
using System;

namespace TorroRex.Entities.Attributes.Events
{
    public class OSNameAttribute : Attribute
    {
        public string osName { get; private set; }
        public OSNameAttribute(string _osName)
        {
            osName = _osName;
        }
    }
}
