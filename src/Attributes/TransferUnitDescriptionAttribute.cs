/*
 * Attribute that carries one type string, given to its constructor and exposed through the
 * settable Type property.
 */
using System;

namespace TorroRex.Entities.Attributes
{
    public class TransferUnitDescriptionAttribute : Attribute
    {
        public string Type { get; set; }
        public TransferUnitDescriptionAttribute(string type)
        {
            Type = type;
        }
    }
}
