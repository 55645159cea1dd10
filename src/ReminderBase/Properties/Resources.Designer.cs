namespace ReminderBase.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using global::System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode(), GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static object resourceMan;
        private static object resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceStore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ReminderBase.Properties.Resources", typeof(Resources).Assembly);
                }
                return (ResourceManager)resourceMan;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CultureInfo GetCulture()
        {
            return (CultureInfo)resourceCulture;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCulture(object x0)
        {
            resourceCulture = x0;
        }
    }
}
