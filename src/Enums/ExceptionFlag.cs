namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Semati exception flags sent as plain ints; see also IndividualServiceExceptionFlag.
    /// </summary>
    public static class ExceptionFlag
    {
        public const int NonGCC = 5;
    }
}
