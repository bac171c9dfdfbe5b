/*
 * Builds single-language interest items for mobile: AR selects the Arabic title and image, and any
 * other language selects the English ones. One list form maps stored client interest rows and
 * leaves IsSelected false. The other maps all interests and marks each one whose Id appears among
 * the selected rows.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class ClientInterestMobile
    {
        public int Id { get; set; }
        public string ImageUrl { get; set; }
        public string Title { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// IsSelected stays false here, because the view rows carry no selection data.
        /// </summary>
        public static ClientInterestMobile FromClientInterestView(ClientIntrestViewMobile interestsView, ServiceLanguage serviceLanguage)
        {
            return new ClientInterestMobile()
            {
                Id = interestsView.Id,
                Title = serviceLanguage == ServiceLanguage.AR ? interestsView.ArabicName : interestsView.EnglishName,
                ImageUrl = serviceLanguage == ServiceLanguage.AR ? interestsView.ImageAR : interestsView.ImageEN
            };
        }

        public static ClientInterestMobile FromInterest(Interest interest, ServiceLanguage serviceLanguage, bool isSelected)
        {
            return new ClientInterestMobile()
            {
                Id = interest.Id,
                Title = serviceLanguage == ServiceLanguage.AR ? interest.ArabicName : interest.EnglishName,
                ImageUrl = serviceLanguage == ServiceLanguage.AR ? interest.ImageAR : interest.ImageEN,
                IsSelected = isSelected
            };
        }
    }

    public class ClientInterestsMobile 
    {
        public IEnumerable<ClientInterestMobile> Interests { get; set; }

        /// <summary>
        /// Select is lazy, so the mapping reruns each time Interests is enumerated, against
        /// whatever the source holds at that time.
        /// </summary>
        public static ClientInterestsMobile FromInterestList(IEnumerable<ClientIntrestViewMobile> clientInterests, ServiceLanguage serviceLanguage)
        {
            return new ClientInterestsMobile
            {
                Interests = clientInterests.Select(c => ClientInterestMobile.FromClientInterestView(c, serviceLanguage))
            };
        }

        /// <summary>
        /// Each interest scans selectedInterests, so n interests and m selections cost up to n×m
        /// comparisons. Duplicates change nothing: interests 1, 2, 3 with selections 2, 2 mark only
        /// 2.
        /// </summary>
        public static ClientInterestsMobile FromInterestList(IEnumerable<Interest> interests, IEnumerable<ClientInterestsView> selectedInterests, ServiceLanguage serviceLanguage)
        {
            return new ClientInterestsMobile
            {
                Interests = interests.Select(c => ClientInterestMobile.FromInterest(c, serviceLanguage, selectedInterests.FirstOrDefault(x => x.Id == c.Id) != null))
            };
        }
    }

}
