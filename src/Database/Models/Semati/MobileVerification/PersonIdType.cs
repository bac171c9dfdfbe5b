namespace TorroRex.Entities.Database.Models.Semati.MobileVerification
{
    /// <summary>
    /// Starts at 1, so a default 0 matches no member.
    /// </summary>
    public enum PersonIdType
    {
        Citizen = 1, // 'مواطن',
        Resident = 2, // 'مقيم',
        BorderNumber = 3,
        VisaNumber = 4, //  'رقم تأشيرة',
        PassportNumber = 5 //'رقم جواز سفر'
    }
}
