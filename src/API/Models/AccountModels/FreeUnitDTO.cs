/*
 * Flat output copy of a FreeUnit database entity. It has the same field names as the request
 * models, plus the entity Id.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AccountModels
{
    public class FreeUnitDTO
    {
        public int Id { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public long Division { get; set; }
        public int MeasureUnitId { get; set; }
        public bool IsUnlimited { get; set; }
        public bool IsUnlimitedExpirationDate { get; set; }
        public int PostpaidOrder { get; set; }
        public int PrepaidOrder { get; set; }
        public int MBBOrder { get; set; }
        public int GuestOrder { get; set; }

        public FreeUnitDTO(FreeUnit unit)
        {
            // A null entity yields an object with default values (null strings, zero numbers,
            // false flags) instead of an exception.
            if (unit is null)
                return;

            // Each field is copied one by one, so a field added to FreeUnit reaches responses only
            // if it is also added here.
            Id = unit.Id;
            TypeId = unit.TypeId;
            TypeName = unit.TypeName;
            NameEN = unit.NameEN;
            NameAR = unit.NameAR;
            MeasureUnitId = unit.MeasureUnitId;
            Division = unit.Division;
            IsUnlimited = unit.IsUnlimited;
            IsUnlimitedExpirationDate = unit.IsUnlimitedExpirationDate;
            PostpaidOrder = unit.PostpaidOrder;
            PrepaidOrder = unit.PrepaidOrder;
            GuestOrder = unit.GuestOrder;
            MBBOrder = unit.MBBOrder;
        }
    }
}
