/*
 * Defines constant string keys for client workflow pages; const values are compiled into
 * referencing code, so changing one requires rebuilding callers.
 */
namespace obnoVik.Client.Workflow
{
    public static class PageNames
    {
        public const string FilmDetail = "FILMID";
        public const string EmailVerificationCode = "VERCODE";
        public const string PwdChangeVerificationCode = "PWDCHANGE";
        public const string UnsubsribeAll = "UNSUBSRIVEALL";
    }
}
