namespace lorvinor.servercommunication.segmentation._FeatureState
{
	/// <summary>
	/// The states a segmentation feature is in, as plain ints: -1 until the service has answered
	/// for the feature, then 0 when the player doesn't have it and 1 when the player has it.
	/// </summary>
	public sealed class FeatureState_Impl_
	{
		public const int Unknown = -1;

		public const int NotAvailable = 0;

		public const int Available = 1;

		public static string toString(int this1)
		{
			switch (this1)
			{
				case -1:
				{
					return "Unknown";
				}


				case 0:
				{
					return "NotAvailable";
				}


				case 1:
				{
					return "Available";
				}


				default:
				{
					return global::Std.@string(this1);
				}

			}
		}

	}
}
