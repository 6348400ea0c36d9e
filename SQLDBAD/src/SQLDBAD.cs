/*
 * Wraps a SQLDMO server COM object, created and driven entirely through reflection, to connect to
 * a SQL Server and attach or detach database files. Every server call goes through
 * objType.InvokeMember on the one shared server object. The Connected flag records a successful
 * connect and is checked before any attach or detach, so Connect must come first. Reflection
 * failures from the COM side are rethrown as ConnectionFailedException or
 * AttachDetachFailedException, keeping the COM error as the inner exception, and Dispose closes
 * the server object once.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SQLDBAD
{
public sealed class SQLDbManager:IDisposable
{
private Type objType;
private bool AcceptableRole()
{
// checks whether user belongs to Administrators or System Operators
	// Under the default principal policy the thread's principal is not a Windows one: then the
	// process's Windows account is the user.
	WindowsPrincipal user = Thread.CurrentPrincipal as WindowsPrincipal ?? new WindowsPrincipal(WindowsIdentity.GetCurrent());
	// Membership in either built-in role is enough.
	return (user.IsInRole(WindowsBuiltInRole.Administrator) || user.IsInRole(WindowsBuiltInRole.SystemOperator));
}

private object server = null;		// reflection object --> late binding to SQLDMO server
private bool Connected = false;
private bool disposed = false;
// constructor
public SQLDbManager()
{
	// The type is looked up by assembly-qualified name first, then by COM ProgID.
	objType = Type.GetType("SQLDMO.SqlServer, SQLDMO") ?? Type.GetTypeFromProgID("SQLDMO.SqlServer");
	server = Activator.CreateInstance(objType);
}
// construktor
public SQLDbManager(string servername) : this() { Connect(servername); }

// construktor
public SQLDbManager(string servername, string username, string password) : this()
{
	Connect(servername, username, password);
}

// connect with Windows authentication
public void Connect(string serverName)
{

	// This property set sits outside the try block, so an exception from it reaches the caller
	// unwrapped.
	objType.InvokeMember("LoginSecure",BindingFlags.SetProperty,null, server, new object[]{true});
	try
	{
		// An existing session is dropped before reconnecting, and Connected becomes true only
		// after Connect returns without throwing.
		if(Connected) Disconnect();
		objType.InvokeMember("Connect", BindingFlags.InvokeMethod, null, server, new object[]{serverName,"",""});
	}
	catch(TargetInvocationException e)
	{
		throw new ConnectionFailedException("Conection to server failed", e.InnerException);
	}
	Connected = true;
}

// connect with SQL server authentication
public void Connect(string serverName, string userName, string password)
{
	// SQL authentication is refused before the server object is touched unless the current user is
	// an Administrator or System Operator.
	if(!AcceptableRole()) throw new ConnectionFailedException("Connection denied");
	
	objType.InvokeMember("LoginSecure",BindingFlags.SetProperty,null, server, new object[]{false});
	try
	{
		if(Connected) Disconnect();
		objType.InvokeMember("Connect", BindingFlags.InvokeMethod, null, server, new object[]{serverName, userName, password});
	}
	catch(TargetInvocationException e)
	{
		throw new ConnectionFailedException("Conection to server failed", e.InnerException);
	}
	Connected=true;
}

// sever disconnetction
public void Disconnect()
{
	// Calling Disconnect while not connected does nothing, so repeated calls are harmless.
	if(!Connected) return;
	objType.InvokeMember("DisConnect", BindingFlags.InvokeMethod, null, server, null);
	Connected = false;
}
private void Close()
{
	objType.InvokeMember("Close", BindingFlags.InvokeMethod, null, server, null);
}
public void Dispose()
{ // Cleaning resources
	// The flag ensures Close runs at most once, however often Dispose is called.
	if(!disposed)
	{
		Close();
		disposed = true;
	}
}
private bool CheckFileExists(string filename, bool throwException)
{
	bool result = true;

	if(!File.Exists(filename))
	{
		result = false;
		if(throwException)
		{
			throw new FileNotFoundException("File not exists", filename);
		}
	}
	return result;
}
private bool CheckConnection(bool throwException)
{
	bool result = true;
	if(!Connected)
	{
		result = false;
		if(throwException)
		{
			throw new AttachDetachFailedException("Not connected");
		}
	}
	return result;
}
public void AttachDB(string dbMDFFilePath, string dbLDFFilePath, string dbName)
{
	CheckConnection(true);
	CheckFileExists(dbMDFFilePath, true);
	CheckFileExists(dbLDFFilePath, true);

	// For example, C:\d\a.mdf and C:\d\a_log.ldf become "[C:\d\a.mdf][C:\d\a_log.ldf]".
	string filePath = string.Format("[{0}][{1}]",dbMDFFilePath,dbLDFFilePath);
	try
	{
		// Only failures whose inner exception is an ExternalException are wrapped; any other
		// invocation error propagates as it is.
		objType.InvokeMember("AttachDB", BindingFlags.InvokeMethod, null, server, new object[]{dbName, filePath});
	}
	catch(TargetInvocationException e) when (e.InnerException is ExternalException)
	{
		throw new AttachDetachFailedException("Attachment failed", e.InnerException);
	}
}

/// <summary>
/// Unlike the two-file overload, this one checks the connection but not whether the file exists.
/// </summary>
public void AttachDB(string dbMDFFilePath, string dbName)
{
	CheckConnection(true);
	try
	{
		objType.InvokeMember("AttachDBWithSingleFile", BindingFlags.InvokeMethod, null, server, new object[]{dbName, dbMDFFilePath});
	}
	catch(TargetInvocationException e) when (e.InnerException is ExternalException)
	{
		throw new AttachDetachFailedException("Attachment failed", e.InnerException);
	}
}
public string AttachDB (string dbMDFFilePath)
{
	// The database name comes from the file name, so C:\d\Sales.mdf attaches as "Sales"; that name
	// is returned for a later DetachDB.
	string fileName = Path.GetFileNameWithoutExtension(dbMDFFilePath);
	AttachDB(dbMDFFilePath, fileName);
	return fileName;
}
public void DetachDB(string dbName)
{
	CheckConnection(true);
	try
	{
		objType.InvokeMember("DetachDB", BindingFlags.InvokeMethod, null, server, new object[]{dbName, false});
	}
	catch(TargetInvocationException e) when (e.InnerException is ExternalException)
	{
		throw new AttachDetachFailedException("Detachment failed", e.InnerException);
	}
}
// PROPERTIES ------------------------------------------------
public string AssemblyInfo
{
	get
	{
		object[] Att = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyAuthorAttribute), true);
		// Gives the first author attribute in "Author - {Name}; Email - {Email}" form; indexing
		// throws if the assembly carries none.
		return Att[0].ToString();
	}
}
}
public class SQLDMONotInstalled : SystemException
{
	public SQLDMONotInstalled() : base("SqlClient or SqlServer not installed on local machine") { }
}
}
