using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using SQLDBAD;

//
// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//
[assembly: AssemblyTitle("SQLDBAD .NET C# .NMANAGEMENT ASSEMBLY")]
[assembly: AssemblyDescription("Tools for managing SQL databases")]
[assembly: AssemblyConfiguration("Free for all laboratory class work : tested environment - MCSE 2013 / SQL Server 2008 Sp1")]
[assembly: AssemblyCompany("Sample Lab")]
[assembly: AssemblyProduct("SQLDBAD.CS")]
[assembly: AssemblyCopyright("Copyright © Sample Lab 2008 - 2014")]
[assembly: AssemblyTrademark("Not intended for commercial use")]
[assembly: AssemblyCulture("")]		
[assembly: AssemblyAuthor("Sample Author", Email = "author@mail.example")]

//
// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("1.0.*")]

//
// In order to sign your assembly you must specify a key to use. Refer to the 
// Microsoft .NET Framework documentation for more information on assembly signing.
//
// Use the attributes below to control which key is used for signing. 
//
// Notes: 
//   (*) If no key is specified, the assembly is not signed.
//   (*) KeyName refers to a key that has been installed in the Crypto Service
//       Provider (CSP) on your machine. KeyFile refers to a file which contains
//       a key.
//   (*) If the KeyFile and the KeyName values are both specified, the 
//       following processing occurs:
//       (1) If the KeyName can be found in the CSP, that key is used.
//       (2) If the KeyName does not exist and the KeyFile does exist, the key 
//           in the KeyFile is installed into the CSP and used.
//   (*) In order to create a KeyFile, you can use the sn.exe (Strong Name) utility.
//       When specifying the KeyFile, the location of the KeyFile should be
//       relative to the project output directory which is
//       %Project Directory%\obj\<configuration>.
//   (*) Delay Signing is an advanced option - see the Microsoft .NET Framework
//       documentation for more information on this.
//
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]

namespace SQLDBAD
{
[AttributeUsage(AttributeTargets.Assembly)]
public sealed class AssemblyAuthorAttribute:Attribute{
    private string _Name;
    private string _Email;
    public  string Name{get { return _Name;} set{_Name=value;}}
    public  string Email{get { return _Email;}set{_Email=value;}}
    public  AssemblyAuthorAttribute(string name) {
        Name = name;
    }
    public override string ToString() {
        return String.Format("Author - {0}; Email - {1}",Name,Email);
    }
	
}
}
