// Replacement for jSLCore's jSecurity, written from its callers: who is signed in and the numbers
// of the permissions of their role, as the site's authorization service gave them at sign-in.
// SecurityChanged is raised at sign-in and sign-out, after the security bindings of the screen
// are applied again.
using System;
using System.Linq;
using jSLCore.Client.Presentation.jBinding;

namespace jSLCore.Client.Presentation.Authorization
{
    public static class jSecurity
    {
        private static int[] permissions = new int[0];

        /// <summary>The signed-in user's login; null when nobody is signed in.</summary>
        public static string Login { get; private set; }

        public static bool IsAuthorized
        {
            get { return Login != null; }
        }

        public static event EventHandler SecurityChanged;

        public static bool HasPermission(int permission)
        {
            return permissions.Contains(permission);
        }

        internal static void SetUser(string login, int[] userPermissions)
        {
            Login = login;
            permissions = userPermissions;
            var container = ApplicationContainer.ApplicationContainer.Current;
            if (container != null)
            {
                jSecurityBinding.Apply(container);
            }
            if (SecurityChanged != null)
            {
                SecurityChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>A new start of the program: nobody signed in, and nothing listening yet.</summary>
        internal static void Reset()
        {
            Login = null;
            permissions = new int[0];
            SecurityChanged = null;
        }
    }
}
