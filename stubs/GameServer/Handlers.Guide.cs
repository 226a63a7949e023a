// Stand-in for the game's servers (not rebuilt): the tutorial's progress. 134 keeps the step the client
// reports (a finished step's recordId, or a skip's skipTo) in the role's HelpId, which the role login
// hands back, so the next start resumes after it.
using game.service.data;

namespace GameServer
{
	static partial class Handlers
	{
		static partial void onGuide()
		{
			on<MsgSetHelpIdData>(134, setHelpId);
		}

		private static void setHelpId(Session s, MsgSetHelpIdData d)
		{
			bool ok = owns(s, d.CharacterId);
			if (ok) Account.role.HelpId = d.HelpId;
			s.reply(new MsgSetHelpIdResult { Result = ok ? "TRUE" : "FALSE", ResultMsg = ok ? string.Empty : "角色未登录" });
		}
	}
}
