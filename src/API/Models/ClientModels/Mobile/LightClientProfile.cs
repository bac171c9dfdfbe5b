/*
 * Reduced profile holding sign-in type, PIN hint, interest selection, profile type and the ads
 * setting. Only AreInterestsSelected is read from the grid view, which must be non-null. The rest
 * come from arguments, and profileType defaults to Regular with none of the Guest rules of
 * ClientProfileMobile.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class LightClientProfile
    {
        public CurrentLineRelationship SignInType { get; set; }
        public string PINCodeHint { get; set; }
        public bool AreInterestsSelected { get; set; }
        public byte ProfileType { get; set; }
        public bool? EnableAds { get; set; }

        public LightClientProfile(ClientProfileGridView clientInfo, string pinCodeHint,
            CurrentLineRelationship signInType, bool? enableAds, byte profileType = (byte)Enums.Customer.ProfileType.Regular)
        {
            SignInType = signInType;
            ProfileType = profileType;
            PINCodeHint = pinCodeHint;
            AreInterestsSelected = clientInfo.AreInterestsSelected;
            EnableAds = enableAds;
        }
    }
}
