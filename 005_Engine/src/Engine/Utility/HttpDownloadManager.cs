/*
 * Declares the status codes and callback signature that report an HTTP download's progress or
 * outcome.
 */
using UnityEngine;

namespace Engine.Utility
{
	public enum HttpDownloadError
	{
		HttpDownloadError_null,
		HttpDownloadError_NetExp,	// 网络异常
		HttpDownloadError_Downloading,	// 下载中
		HttpDownloadError_Completed,
	}

	public delegate void HttpDownloadCallback( HttpDownloadError eErrorCode, object data );
}
