namespace game.modules.chat.models
{
	/// <summary>
	/// Chat channel, as sent in TalkType.
	/// </summary>
	public enum ChatType
	{
		WORLD = 0,
		SOCIATY = 1,
	}
}
