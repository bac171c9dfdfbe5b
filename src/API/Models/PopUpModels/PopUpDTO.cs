/*
 * Copies a stored pop-up record into a response object. It carries the key, the enabled flag, the
 * English and Arabic title, message, disclaimer and banner texts, and a status string that the
 * caller supplies.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.PopUpModels
{
    public class PopUpDTO
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public bool Enabled { get; set; }   
        public string TitleEn { get; set; }
        public string TitleAr { get; set; }
        public string MessageEn { get; set; }
        public string MessageAr { get; set; }
        public string DisclaimerEn { get; set; }
        public string DisclaimerAr { get; set; }
        public string DisclaimerBannerEn { get; set; }
        public string DisclaimerBannerAr { get; set; }
        public string Status { get; set; }
        
        /// <summary>
        /// A null record returns at once, so every property keeps its default (Id 0, Enabled false,
        /// strings null) and the status argument is ignored. Otherwise the status is copied as
        /// given and is null when omitted.
        /// </summary>
        public PopUpDTO(PopUp popUp, string status = null)
		{
            if (popUp == null)
				return;
            
            Id = popUp.Id;
            Key = popUp.Key;
            Enabled = popUp.Enabled;
            TitleEn = popUp.TitleEn;
            TitleAr = popUp.TitleAr;
            MessageEn = popUp.MessageEn;
            MessageAr = popUp.MessageAr;
            DisclaimerEn = popUp.DisclaimerEn;
            DisclaimerAr = popUp.DisclaimerAr;
            DisclaimerBannerEn = popUp.DisclaimerBannerEn;
            DisclaimerBannerAr = popUp.DisclaimerBannerAr;
            Status = status;
		}
	}
}
