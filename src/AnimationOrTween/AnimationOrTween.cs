namespace AnimationOrTween
{
	/// <summary>
	/// Track whether the Tween will disable or enable objects.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
	}

	/// <summary>
	/// Direction that the Tween plays in.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values are signed so that multiplying by the direction flips playback; Toggle at 0 means
		/// reverse the current direction.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Track whether the Tween will disable or enable objects.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// The sign matches Direction, so a disable condition can be compared directly with the
		/// play direction.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
