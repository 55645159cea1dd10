// Stand-in for the obfuscator's start hook that the forms call first; it has nothing to prepare.
namespace Startup2
{
    public static class Bootstrapper
    {
        public static void Warmup()
        {
        }
    }
}
