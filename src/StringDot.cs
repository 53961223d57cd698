/*
 * Holds one dotted-path segment's property name, array flag and tag.
 */
namespace ConfigResolver
{
    class StringDot
    {
        public string PropertyName { get; set; }
        public bool IsArray { get; set; } = false;
        public string ArrayTagName { get; set; } = "";
    }
}
