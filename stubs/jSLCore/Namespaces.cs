// Replacement for the namespaces of jSLCore (and jUtility) that the program imports and uses
// nothing from: a namespace of another assembly only exists through a type in it (or in a namespace
// inside it), so each holds an empty one.
namespace jSLCore.Client.Presentation.Wpf.BaseControl.Original
{
    internal static class Namespace
    {
    }
}

namespace jSLCore.Client.Presentation.Command
{
    internal static class Namespace
    {
    }
}

namespace jSLCore.Client.Presentation.Controls
{
    internal static class Namespace
    {
    }
}

namespace jSLCore.Client.Presentation.Util
{
    internal static class Namespace
    {
    }
}

namespace jSLCore.Client.Presentation.BaseControl.ValueEditor.Editors
{
    internal static class Namespace
    {
    }
}

namespace jSLCore.Client.Utility.Debug
{
    internal static class Namespace
    {
    }
}

namespace jSLCore.Client.Presentation.Wpf.TelerikSupport.Controls
{
    internal static class Namespace
    {
    }
}

namespace jUtility.Strings
{
    internal static class Namespace
    {
    }
}
