namespace TorroRex.Entities.API.Models.Base
{
    /// <summary>
    /// One text in both languages, English and Arabic.
    /// </summary>
    public class MultiString
    {
        public string English { get; set; }
        public string Arabic { get; set; }

        public MultiString(string english, string arabic)
        {
            English = english;
            Arabic = arabic;
        }
    }
}
