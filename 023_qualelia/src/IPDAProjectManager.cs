/*
 * Declares project management on the server: reading the current project name and opening or
 * saving projects by name, with a derived interface that chooses what travels with a project.
 */
namespace qualelia
{
  /// <summary>
  /// Interface for project management
  /// </summary>
  public interface IPdaProjectManager
  {
    string GetProjectName();
    void OpenProject(string projectName);
    void SaveProject(string projectName);
  }  // interfaces IPdaProjectManager

  public interface IPdaProjectManager2 : IPdaProjectManager
  {
    /// <summary>
    /// Lists a project's users and reports, through the out flags, whether user management and SAC
    /// data are included.
    /// </summary>
    string[] GetUsersInProject(string projectName, out bool bUserManagementIncluded, out bool bSACIncluded);
    void OpenProject(string projectName, string[] userLayouts, bool bLoadUserManagement, bool bLoadSAC);
    void SaveProject(string projectName, bool bIncludeUserLayouts, bool bIncludeUserManagement, bool bIncludeSAC);
  }  // interfaces IPdaProjectManager2
}  // namespace qualelia
