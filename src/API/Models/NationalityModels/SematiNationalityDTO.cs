/*
 * Same projection as NationalityDTO but without the row Id. It exposes SematiNationalityId and a
 * name chosen by language: AR picks NameAR and any other value picks NameEN. A null entity leaves
 * the defaults.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.NationalityModels
{
    public class SematiNationalityDTO
    {
        public int SematiNationalityId { get; set; }
        public string Name { get; set; }

        public SematiNationalityDTO(Nationality entity, ServiceLanguage lang)
        {
            if (entity == null)
            {
                return;
            }
            this.SematiNationalityId = entity.SematiNationalityId;
            this.Name = lang == ServiceLanguage.AR ? entity.NameAR : entity.NameEN;
        }
    }

}
