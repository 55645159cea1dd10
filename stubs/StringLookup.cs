// Stand-in for the obfuscator's string runtime, which hides the program's own strings.
// It decodes nothing: string N is the placeholder "text_N" (see README).
namespace StringResources
{
    public static class StringLookup
    {
        public static string GetString(int id)
        {
            return "text_" + id;
        }

        public static string IM0WoZKgfo(int id)
        {
            return GetString(id);
        }
    }
}
