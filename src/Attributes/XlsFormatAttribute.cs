/*
 * Property attribute that describes an Excel column with header text, a cell format string and a
 * column order. The format is either given directly or taken from an ExcelCellType's description
 * through GetDescription.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class XlsFormatAttribute : Attribute
    {
        public string Header { get; }
        public string Format { get; }
        public int Order { get; }

        public XlsFormatAttribute(string header, string format, int order)
        {
            Header = header;
            Format = format;
            Order = order;
        }

        public XlsFormatAttribute(string header, ExcelCellType type, int order)
        {
            Header = header;
            Format = ExtractCellType(type);
            Order = order;
        }

        /// <summary>
        /// Chains to the ExcelCellType constructor, so the format becomes the description of
        /// General.
        /// </summary>
        public XlsFormatAttribute(string header, int order) : this(header, ExcelCellType.General, order) { }

        private string ExtractCellType(ExcelCellType cellType) => cellType.GetDescription();
    }
}
