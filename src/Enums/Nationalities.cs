namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Semati nationality codes (Nationality.SematiNationalityId) that the code tests for.
    /// </summary>
    public enum Nationalities
    {
        SaudiArabia = 113
    }
}
