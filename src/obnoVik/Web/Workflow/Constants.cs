/*
 * Holds the semicolon constant that is named as the delimiter between tags.
 */
namespace obnoVik.Web.Workflow
{
    public static class Constants
    {
        public const char TagDelimiter = ';';
    }
}
