/*
 * Flattens a nationality entity into one language. Name takes NameAR when lang is AR, and NameEN
 * for any other language value. A null entity leaves Id 0, SematiNationalityId 0 and Name null.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.NationalityModels
{
    public class NationalityDTO
    {
        public int Id { get; set; }
        public int SematiNationalityId { get; set; }
        public string Name { get; set; }

        public NationalityDTO(Nationality entity, ServiceLanguage lang)
        {
            if (entity == null)
            {
                return;
            }
            this.Id = entity.Id;
            this.SematiNationalityId = entity.SematiNationalityId;
            this.Name = lang == ServiceLanguage.AR ? entity.NameAR : entity.NameEN;
        }
    }

}
