/*
 * Checks the spreadsheet export metadata an exporter finds by reflection. This covers which
 * properties carry XlsFormatAttribute, their header, format and order, and the values read back
 * from a row. The Columns helper gathers the marked properties sorted by Order, and every test
 * reads through it.
 */
using System.Reflection;
using TorroRex.Entities.API.Models.ClientModels;
using TorroRex.Entities.API.Models.StoreModels;
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J25: describe spreadsheet export columns.
    public class J25XlsExportTests
    {
        // What an exporter reads: the marked properties, in column order.
        private static List<(PropertyInfo Property, XlsFormatAttribute Format)> Columns(Type type) => type.GetProperties()
            .Select(p => (p, p.GetCustomAttribute<XlsFormatAttribute>()))
            .Where(c => c.Item2 != null)
            .OrderBy(c => c.Item2.Order)
            .ToList();

        [Fact]
        public void Store_row_exports_its_columns_in_order_with_their_formats()
        {
            // Status is set as the enum Active and must read back from the row as the text Active.
            var row = new StoreXlsModel(new Store
            {
                Id = 31, NameEN = "Olaya", NameAR = "العليا", Latitude = "24.69", Longitude = "46.68",
                StoreTypeId = 2, Status = ActiveStatus.Active, AddressEN = "King Fahd Rd"
            });

            var columns = Columns(typeof(StoreXlsModel));

            Assert.Equal(new[] { "Id", "English name", "Arabic name", "Latitude", "Longitude", "English country" },
                columns.Take(6).Select(c => c.Format.Header));
            Assert.Equal(new object[] { 31, "Olaya", "العليا", "24.69", "46.68" }, columns.Take(5).Select(c => c.Property.GetValue(row)));
            Assert.Equal("Active", row.Status);
            // Only the Id column uses the number format 0; every later column uses General.
            Assert.Equal("0", columns[0].Format.Format);
            Assert.All(columns.Skip(1), c => Assert.Equal("General", c.Format.Format));
        }

        [Fact]
        public void Every_export_class_gives_each_column_its_own_order()
        {
            // Scans every type in the attribute's assembly, so any new export class is checked
            // without changing this test.
            var exports = typeof(XlsFormatAttribute).Assembly.GetTypes().Where(t => Columns(t).Any()).ToList();

            Assert.Contains(typeof(StoreXlsModel), exports);
            // Duplicate Order values would leave those columns' relative order to GetProperties,
            // whose ordering reflection does not guarantee.
            Assert.All(exports, t => Assert.Equal(Columns(t).Count, Columns(t).Select(c => c.Format.Order).Distinct().Count()));
        }

        [Fact]
        public void Cell_format_is_the_description_of_the_cell_type()
        {
            // BirthDate's format text is the date pattern yyyy-MM-dd.
            Assert.Equal("yyyy-MM-dd", typeof(ClientXlsModel).GetProperty(nameof(ClientXlsModel.BirthDate)).GetCustomAttribute<XlsFormatAttribute>().Format);
        }
    }
}
