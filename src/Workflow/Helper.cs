/*
 * Finds showcase forms in this assembly by reflection and wraps each one in a ShowCase.
 */
using System;
using System.Linq;
using System.Reflection;
using jSLCore.Client.Presentation.BaseControl;

namespace obnoVik.Client.Workflow
{
    public static class Helper
    {
        public static ShowCase[] GetShowCases()
        {
            Type[] types = Assembly.GetExecutingAssembly().GetTypes();

            // IsSubclassOf leaves out BaseControl itself but includes indirect descendants.
            Type[] typesDerivedFromBaseControl =
                types.Where(t => t.IsSubclassOf(typeof (BaseControl))).ToArray();

            // Only attributes declared on the type itself count, because inherit is false.
            Type[] typesAttributed = typesDerivedFromBaseControl.Where(
                t => t.GetCustomAttributes(typeof(ShowCaseAttribute), false).Length > 0).
                ToArray();

            // The result is not sorted by Category or Order.
            return typesAttributed.Select(t => new ShowCase(t)).ToArray();
        }
    }
}
