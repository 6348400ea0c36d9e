using System;

namespace SQLDBAD
{
/// <summary>
/// Thrown for attach or detach failures and for a call made without a connection.
/// </summary>
public sealed class AttachDetachFailedException : SystemException
{
	public AttachDetachFailedException() : base() { }

    // Creates an exception with its Message property set to 
    // message.
    public AttachDetachFailedException(string message) : base(message) { }

    // Creates an exception with its Message property set to
    // message. A reference to a nested exception ( innerException )
    // is provided.
    public AttachDetachFailedException(string message, Exception innerException) : base(message, innerException) { }

}
/// <summary>
/// Thrown when a Connect overload fails or the caller's role is refused.
/// </summary>
public class ConnectionFailedException : SystemException
{
	public ConnectionFailedException() : base() { }
	
	// Creates an exception with its Message property set to 
    // message.
    public ConnectionFailedException(string message) : base(message) { }

    // Creates an exception with its Message property set to
    // message. A reference to a nested exception ( innerException )
    // is provided.
    public ConnectionFailedException(string message, Exception innerException) : base(message, innerException) { }

}
}
