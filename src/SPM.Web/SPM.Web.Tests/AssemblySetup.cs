using System;
using System.Runtime.CompilerServices;
using Xunit;

// The tests share one database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPM.Web.Tests
{
    /// <summary>
    /// Runs before any test: reads the settings of App.config, since once System.Web
    /// (FormsAuthentication) has read its configuration, Mono no longer reads that file.
    /// </summary>
    internal static class AssemblySetup
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            // The path must end in '/', and these must be set before System.Web reads its
            // configuration.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/");
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            // Running these static constructors now lets them read their settings while App.config
            // can still be read.
            RuntimeHelpers.RunClassConstructor(typeof(SPM.Entities.SPMDataClassDataContext).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SPM.Web.SettingProvider.MailSettingProvider).TypeHandle);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The attribute that C# looks for; .NET Framework 4.8 doesn't ship it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
