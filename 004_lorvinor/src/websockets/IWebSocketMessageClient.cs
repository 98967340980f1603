/*
 * Declares an asynchronous message client that connects to a URI with extra headers, sends text or
 * binary payloads, disconnects, closes and reports latency; each async call takes a cancellation
 * token.
 */
using System;
using momo.cs;
namespace websockets
{
	public interface IWebSocketMessageClient : System.IDisposable
	{
		double get_latency();
		bool close();
		global::hxasync.Task<Unit> connectAsync(global::system.Uri uri, global::haxe.ds.StringMap<object> additionlHeaders, global::hxasync.cancellation.CancellationToken cancellationToken);
		/// <summary>
		/// The close status may be null, and the reason arrives as a segment of ints.
		/// </summary>
		global::hxasync.Task<Unit> disconnectAsync(global::haxe.lang.Null<int> closeStatus, momo.cs.CsArraySegment<int> reasonPayload, global::hxasync.cancellation.CancellationToken cancellationToken);
		global::hxasync.Task<Unit> sendBinaryMessageAsync(global::Array<int> payload, global::Array<int> chunkSizes, global::hxasync.cancellation.CancellationToken cancellationToken);
		global::hxasync.Task<Unit> sendTextMessageAsync(string text, global::Array<int> chunkSizes, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
