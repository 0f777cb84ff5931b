namespace DiversityWorkbench
{
    /// <summary>
    /// The main form of a workbench module.
    /// </summary>
    public interface WorkbenchUnitUserInterface
    {
        bool PermissionReadOnly { get; set; }
        bool DatabaseVersionMismatch { get; set; }
        int UserID { get; }
        ServerConnection ServerConnection { get; set; }
        int ItemID { get; }
    }
}
