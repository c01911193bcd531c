/*
 * Holds three settable strings (name, language and level) and has no logic.
 */
namespace ConfigSectionObjects
{
    public class ProgramInfo
    {
        public string Name { get; set; }
        public string Language { get; set; }
        public string Level { get; set; }
    }
}
