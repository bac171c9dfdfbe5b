namespace TorroRex.Common.Extensions
{
    /// <summary>
    /// English and Arabic text of an enum member, as given by its [TranslatableDescription].
    /// </summary>
    public class TranslatableDescriptionDTO
    {
        public string English { get; set; }
        public string Arabic { get; set; }
    }
}
