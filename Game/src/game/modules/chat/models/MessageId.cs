namespace game.modules.chat.models
{
	/// <summary>
	/// Socket commands of the chat; SocketCommands does not list them.
	/// </summary>
	public enum MessageId
	{
		/// <summary>
		/// Send a line (MsgSendTalMsgData / MsgSendTalMsgResult).
		/// </summary>
		MSGSENDTALMSG = 901,
		/// <summary>
		/// A line pushed by the server to every listener (MsgWorldTalkMsgResult).
		/// </summary>
		MSGWORLDTALKMSG = 902,
		/// <summary>
		/// Recent history (MsgGetReTalMsgData / MsgGetReTalMsgResult).
		/// </summary>
		MSGGETRETALMSG = 903,
	}
}
