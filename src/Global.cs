using System.Reflection;

namespace DXApplication1
{
    /// <summary>
    /// The program's name and version, shown in the window titles.
    /// </summary>
    public static class Global
    {
        public static string NameSoftware = "ZALLEZO Machine Data Loging Software";
        public static string VersionSoftware = Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
}
