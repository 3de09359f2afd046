// Replacement for jSLCore's jSLCore.Utility.Error namespace: src/Workflow/DataHelper.cs imports it and
// uses nothing from it, and a namespace of another assembly only exists through a type in it.
namespace jSLCore.Utility.Error
{
    internal static class ErrorNamespace
    {
    }
}
