/*
 * Checks that each installer package type allows background loading and that its GUID matches the
 * declared GUID string.
 */
using System;
using System.Reflection;
using Microsoft.VisualStudio.Shell;
using Xunit;
using ApplicationPackage = C_Application_Template_Installer.C_Application_Template_InstallerPackage;
using LibraryPackage = C_Static_Library_Installer.C_Static_Library_InstallerPackage;

public class PackageRegistrationTests
{
    [Theory]
    [InlineData(typeof(ApplicationPackage), ApplicationPackage.PackageGuidString)]
    [InlineData(typeof(LibraryPackage), LibraryPackage.PackageGuidString)]
    public void VisualStudioLoadsPackageInBackgroundByGuid(Type package, string guid)
    {
        // A missing registration attribute yields null here, so the test fails with an exception
        // rather than an assertion.
        Assert.True(package.GetCustomAttribute<PackageRegistrationAttribute>().AllowsBackgroundLoading);
        // Parsing into a Guid compares values, so letter case and formatting in the string don't
        // matter.
        Assert.Equal(new Guid(guid), package.GUID);
    }
}
