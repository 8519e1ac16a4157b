/*
 * Reports the device's system theme as light or dark, either directly or as a task.
 */
using System.Threading.Tasks;

namespace DraviVo.Interfaces
{
    public interface IEnvironment
    {
        Task<Theme> GetOperatingSystemThemeAsync();

        Theme GetOperatingSystemTheme();
    }
}
