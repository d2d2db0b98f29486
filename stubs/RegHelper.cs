// Stand-in for the maker's registration check. The register code scheme is not part of this
// source, so this class accepts no code: the program always runs unregistered, with the 5-photo
// limit in force. Nothing in the project, its tests or its settings can make it answer
// registered.
namespace PhotoBatch
{
    static class RegHelper
    {
        public static bool IsResistered()
        {
            return false;
        }

        public static string GetRegName()
        {
            return string.Empty;
        }

        /// <summary>
        /// Submits a name and a register code; every code is refused.
        /// </summary>
        public static bool Register(string name, string code)
        {
            return false;
        }
    }
}
