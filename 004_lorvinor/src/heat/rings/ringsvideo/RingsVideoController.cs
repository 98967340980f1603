/*
 * Points the shared video playback controller at the rings feature's intro videos, whose mobile
 * and web URLs come from dynamic config. The constructor hands the factory and URL logic to the
 * base class and keeps the config for getVideoPaths.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.ringsvideo
{
	public class RingsVideoController : global::lorvinor.videoplayer.BaseVideoPlaybackController, global::hxautofac.IInjectable
	{
		
		public RingsVideoController(global::britevex.shared.IControllerFactory controllerFactory, global::lorvinor.dynamicconfig.IRawDynamicConfig config, global::lorvinor.controllers.openurl.IOpenUrlLogic openUrlLogic) : base(controllerFactory, openUrlLogic)
		{
			this._config = config;
		}
		
		
		public override   global::lorvinor.videoplayer.VideoToPlay getVideoPaths()
		{
			// Both keys are read again on every call, mobile URL first and web URL second, and a
			// key with no value falls back to null for that URL.
			return new global::lorvinor.videoplayer.VideoToPlay(this._config.getStringOrDefault(global::heat.rings.ringsvideo.RingsVideoController.RING_MOBILE_VIDEO_URL_CONFIG_KEY, default(string)), this._config.getStringOrDefault(global::heat.rings.ringsvideo.RingsVideoController.RING_WEB_VIDEO_URL_CONFIG_KEY, default(string)));
		}
		
		public static string RING_MOBILE_VIDEO_URL_CONFIG_KEY;
		
		public static string RING_WEB_VIDEO_URL_CONFIG_KEY;
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;
		
		/// <summary>
		/// The config keys that getVideoPaths reads the video URLs from.
		/// </summary>
		static RingsVideoController()
		{
			    global::heat.rings.ringsvideo.RingsVideoController.RING_MOBILE_VIDEO_URL_CONFIG_KEY = "rings:feature-intro-video-mobile";
			global::heat.rings.ringsvideo.RingsVideoController.RING_WEB_VIDEO_URL_CONFIG_KEY = "rings:feature-intro-video-web";
		}
		
	}
}
