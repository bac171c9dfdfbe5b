namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Semati employee id types (OperatorModel.EmployeeIdType); 1 and 2 are the national and iqama
    /// ids of SematiIdType.
    /// </summary>
    public static class EmployeeIdTypes
    {
        public const int SalesRepId = 3;
    }
}
