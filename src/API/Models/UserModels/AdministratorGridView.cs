/*
 * Flat row of an administrator list, with Id marked as the key and a single FullName in place of
 * separate first and last names.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.UserModels
{
    public class AdministratorGridView
    {
        [Key]
        public int Id { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public ActiveStatus Status { get; set; }
        public bool IsApiUser { get; set; }
    }
}
