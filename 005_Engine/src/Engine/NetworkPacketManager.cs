using UnityEngine;
using System.Net.Sockets;
using Engine.Utility;

namespace Engine
{
	public enum SCOKET_CONNECT_STATE {
		/// <summary>
		/// No member is zero, so a default-initialized field holds a value that matches none of
		/// these names.
		/// </summary>
		UNCONNECTED = -1,					// 未连接状态
		CONNECTED = 1,						// 连接状态
		CONNECTE_STOP = 2,					// 断开连接
		CONNECT_STATE_CONNECTED = CONNECTED,	// 连接状态 (the spelling NetHelper uses)
	};

	public enum NetWorkError
	{
		NetWorkError_null,
		NetWorkError_UNConnect,				// 未连接
		NetWorkError_ConnectSuccess,		// 连接成功
		NetWorkError_ConnectError,			// 连接失败
		Succ = NetWorkError_ConnectSuccess,	// the spellings DispatchMessage uses
		NetExcepiton = NetWorkError_ConnectError,
		/// <summary>
		/// No answer in time: a connect that hangs, and every failed SendWithHttps request (HttpProxy
		/// checks for this one alone).
		/// </summary>
		ERROR_TIMEOUT = 4,
	}

	/// <summary>
	/// Internal only; these commands are converted to NetWorkError before reaching public
	/// callbacks.
	/// </summary>
	internal enum NetCmdType
	{
		NetCmd_Null,
		NetCmd_ConnectSuccess,				// 连接成功
		NetCmd_ConnectError,				// 连接失败
		NetCmd_Recv,						// 接收数据
		NetCmd_Close,						// 关闭连接
		NetCmd_Error,						// 连接异常
	}
}
