/*
 * Describes a stored file by Guid, name and URL. The empty constructor creates it with no values,
 * and the other fills all three at once.
 */
using System;

namespace TorroRex.Entities.API.Models
{
    public class SavedFileInformationModel
    {
        public SavedFileInformationModel()
        {
        }

        public SavedFileInformationModel(Guid guid, string name, string url)
        {
            Guid = guid;
            Name = name;
            Url = url;
        }

        public Guid Guid { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
