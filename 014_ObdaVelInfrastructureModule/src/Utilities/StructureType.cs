namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Loại đơn vị trong cây chi nhánh (ERP_Centers.CenterType).
    /// </summary>
    public enum StructureType
    {
        Branch = 1,
        SubBranch = 2,
        Agency = 3
    }
}
