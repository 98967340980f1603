namespace lorvinor.sound
{
	/// <summary>
	/// Helpers over the engine's sound player nodes.
	/// </summary>
	public static class SoundPlayerNodeExtensions
	{
		/// <summary>
		/// Plays the sound from its start, even when it is playing now.
		/// </summary>
		public static void stopAndPlay(this global::Evtero.Scene.V3.SoundPlayerNode soundNode)
		{
			soundNode.Stop();
			soundNode.Play();
		}
		
	}
}
