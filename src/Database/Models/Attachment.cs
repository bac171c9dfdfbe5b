/*
 * Describes an uploaded file (its GUID, name, extension, URL, category, language and optional
 * orientation) together with nullable IDs of the entities it belongs to, such as a benefit,
 * interest, client, carousel entity, plan, product or hero package. The main constructor fills
 * only the file details, so links and audit fields are set afterwards.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class Attachment : IEntity, IAdded
    {

        public Attachment() { }
        public Attachment(string fileName, Guid guid, string extension, string fileUrl, AttachmentCategory category, ServiceLanguage language = ServiceLanguage.EN, OrientationType? orientation = null)
        {
            FileName = fileName;
            GuidId = guid;
            FileType = extension;
            FileUrl = fileUrl;
            Category = category;
            FileLanguage = language;
            Orientation = orientation;
        }
        [Key]
        public int Id { get; set; }
        public Guid GuidId { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public string FileUrl { get; set; }
        public AttachmentFileType UploadedFileType { get; set; }
        public AttachmentCategory Category { get; set; }
        public ServiceLanguage FileLanguage { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? BenefitId { get; set; }
        public int? InterestId { get; set; }
        public int? ClientId { get; set; }
        public int? CarouselEntityId { get; set; }
        public int? PrimaryPlanId { get; set; }
        public int? SecondaryPlanId { get; set; }
        public int? PlanCategoryId { get; set; }
        public int? ProductId { get; set; }
        public int? EntertainmenteId { get; set; }
        public int? HeroPackageId { get; set; }
        public OrientationType? Orientation { get; set; }

        /// <summary>
        /// Clears the interest, benefit, client and carousel links but leaves the plan, plan
        /// category, product, entertainment and hero package links as they are.
        /// </summary>
        public void DetachIds()
        {
            InterestId = null;
            BenefitId = null;
            ClientId = null;
            CarouselEntityId = null;
        }
        /// <summary>
        /// Checks only the interest, benefit and client links, so an attachment linked solely
        /// through any other ID reports false.
        /// </summary>
        public bool IsAttached() => InterestId.HasValue || BenefitId.HasValue || ClientId.HasValue;
    }
}
