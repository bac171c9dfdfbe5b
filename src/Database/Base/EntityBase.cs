/*
 * Contracts shared by database entities. IEntity supplies the integer Id, marked as the key.
 * IAdded and IModified carry nullable audit fields for who created or changed a row and when, so
 * unset values stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRex.Entities.Database.Base
{
    public interface IEntity
    {
        [Key]
        public int Id { get; set; }
    }
    public interface IAdded
    {

        public int? AddedBy { get; set; }

        public DateTime? AddedDate { get; set; }
    }

    public interface IModified
    {
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }




}
