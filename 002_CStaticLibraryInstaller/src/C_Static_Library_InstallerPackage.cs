/*
 * Registers a Visual Studio package that may load in the background, and whose initialization only
 * moves onto the main thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Task = System.Threading.Tasks.Task;

namespace C_Static_Library_Installer
{
    /// <summary>
    /// Background loading means InitializeAsync may start off the UI thread.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [Guid(PackageGuidString)]
    public sealed class C_Static_Library_InstallerPackage : AsyncPackage
    {
        public const string PackageGuidString = "434d94b5-580a-4b27-b610-f431e1be4cbb";

        protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            // Any later UI-bound setup must follow this switch; it stops early if
            // cancellationToken is cancelled.
            await this.JoinableTaskFactory.SwitchToMainThreadAsync(cancellationToken);
        }
    }
}
