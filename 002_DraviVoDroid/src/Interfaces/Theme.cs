/*
 * The two system theme values that IEnvironment can report.
 */
namespace DraviVo.Interfaces
{
    public enum Theme
    {
        Light,
        Dark
    }
}
