using System.Threading.Tasks;

namespace DraviVo.Interfaces
{
    /// <summary>
    /// Opens a link in the app that handles it, or the fallback link when that app is missing.
    /// </summary>
    public interface ILauncher
    {
        Task<bool> OpenUriAsync(string uri, string fallback = null);
    }
}
