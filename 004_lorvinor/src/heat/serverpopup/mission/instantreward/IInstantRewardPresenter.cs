namespace heat.serverpopup.mission.instantreward
{
	/// <summary>
	/// An instant reward popup's presenter: showTopPanelAnimation tells, with the reward, when the
	/// balance should count the reward in.
	/// </summary>
	public interface IInstantRewardPresenter
	{
		global::momo.signals.SignalBase1<double> showTopPanelAnimation { get; }
	}
}
