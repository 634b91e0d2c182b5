using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;

[assembly: AssemblyTitle("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("Copyright ©  2002")]
[assembly: AssemblyTrademark("")]
[assembly: CLSCompliant(true)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("4bf0eeca-2a14-4422-8e8c-4c43f7f0dfe5")]
[assembly: PermissionSet(SecurityAction.RequestMinimum, Name = "FullTrust")]
