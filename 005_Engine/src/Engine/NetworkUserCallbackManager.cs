/*
 * Defines the callback for HTTPS send results: error code, state string and extra object.
 */
namespace Engine
{
	public delegate void SendHttpsCallback( NetWorkError e, string state, object extrans );
}
