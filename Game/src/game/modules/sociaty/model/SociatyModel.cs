/*
 * Keeps the client-side state for the player's guild, here called a society, and exchanges it with
 * the server. Each public request method builds a message stamped with the stored character id and
 * sends it over the socket. The callbacks registered in _initModel decode the matching replies,
 * store them in public fields and call updateBinding so bound views refresh. Most replies are
 * checked against the string "TRUE", and failures go to a popup or message box. The derived notice
 * flag combines sign-in, join requests, tasks, dinners and guild fight state, so every handler
 * that changes one of those also refreshes "notice".
 */
using game.common.model;
using game.common.utils;
using game.modules.config.models;
using game.modules.mainModule.model;
using game.modules.config.models.dbvo;
using game.modules.sociaty.commands;
using game.modules.task.models;
using game.modules.task.models.vo;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using System;
using System.Collections.Generic;
using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.mvc;
namespace game.modules.sociaty.model
{
	public class SociatyModel : BradaVikModel
	{
		/// <summary>
		/// Signature of the callback the timer invokes on each tick while one is installed.
		/// </summary>
		public delegate void sociatyTimerDelegate();
		/// <summary>
		/// Copied from MainModel.roleId in _initModel, and every outgoing request carries it, so a
		/// request sent before init would carry 0.
		/// </summary>
		private int CharacterId;
		/// <summary>
		/// Each key repeats the first two constructor arguments joined by an underscore, e.g. (2,
		/// 1) gives "2_1"; filled once by _initJobStruct.
		/// </summary>
		public Dictionary<string, SocietyJobStructVO> dicJobStruct;
		public int myJobID = 0;
		public MsgGetGuildInfoResult societyInfo;
		public CGuildVO cSocietyData;
		public MsgGetGuildMemberResult MemberResult = null;
		public MsgGetGuildInfoListResult GuildList;
		public MsgGuildSearchResult SearchGuildList;
		public MsgGetGuildDinnerResult GuildDinnerInfo;
		public List<string> arOpenDesc;
		/// <summary>
		/// Written only for operation 1 in _onGuildFightOperateResult, and only when the computed
		/// value is positive; nothing in this class counts it down.
		/// </summary>
		public int OperStrongCountdown = 0;
		/// <summary>
		/// Same as OperStrongCountdown, but for operation 3.
		/// </summary>
		public int OperWeakCountdown = 0;
		/// <summary>
		/// Holds the contribution only while societyInfo is null; once guild info exists the
		/// property reads from there instead.
		/// </summary>
		private int m_ContributionValue;
		/// <summary>
		/// Created in _initModel, stopped by timerStop and released in dispose.
		/// </summary>
		private WTimer m_timer;
		public SociatyModel.sociatyTimerDelegate socTimeCallback;
		public StructGuildFightData GuildFightDetailInfo;
		public MsgRequestGuildFightInfoResult currentFightInfo;
		/// <summary>
		/// The getter prefers societyInfo so the property and guild info never disagree once guild
		/// info exists. The setter writes both stores, but a value set before guild info arrives is
		/// superseded when _onMYSocietyData replaces societyInfo.
		/// </summary>
		public int ContributionValue
		{
			get
			{
				if (this.societyInfo != null)
				{
					return this.societyInfo.GuildContribute;
				}
				return this.m_ContributionValue;
			}
			set
			{
				if (this.societyInfo != null)
				{
					this.societyInfo.GuildContribute = value;
				}
				this.m_ContributionValue = value;
			}
		}
		/// <summary>
		/// Updated together with ContributionValue by the contribution sync handler; no binding is
		/// raised for it.
		/// </summary>
		public int ContributionTotal = 0;
		/// <summary>
		/// Other players' requests to join this guild, sorted by ReTime in
		/// _MsgSyncGuildRequestResult; a non-empty list makes hasRequests true.
		/// </summary>
		public List<StructGuildRequestInfo> requestedJoinMySociatyUsers;
		public List<StructGuildInfo> mGuildRankingList;
		/// <summary>
		/// Guilds the player has applied to; replaced on each successful guild-list reply.
		/// </summary>
		public List<StructUserRequestGuild> myRequestedSociaties;
		private List<TaskInfoVO> m_sociatyTaskList;
		private bool m_bNotice;
		private string m_myName;
		private TaskModel taskModel;
		private MainModel mainModel;
		private CGuildDinnerDBModel m_dinnerDB;
		private CEquipmentDBModel m_equipDB;
		/// <summary>
		/// The setter raises three bindings because notice and hasTask are both derived from this
		/// list, and assigning it is how views learn of task changes.
		/// </summary>
		public List<TaskInfoVO> SociatyTaskList
		{
			get
			{
				return this.m_sociatyTaskList;
			}
			set
			{
				this.m_sociatyTaskList = value;
				base.updateBinding("SociatyTaskList");
				base.updateBinding("notice");
				base.updateBinding("hasTask");
			}
		}
		/// <summary>
		/// Recomputed on every read with no cached value, so any handler that changes one of its
		/// inputs must call updateBinding("notice") for views to see it.
		/// </summary>
		public bool notice
		{
			get
			{
				return this.needSignIn || this.hasRequests || this.hasTask || this.hasDinner || this.sociatyFightStart;
			}
		}
		/// <summary>
		/// True only when the player has a guild (GuildId not 0) and GuildSignInFlg is 0; _onSignIn
		/// sets the flag to 1 on success.
		/// </summary>
		public bool needSignIn
		{
			get
			{
				return this.societyInfo != null && this.societyInfo.GuildId != 0 && this.societyInfo.GuildSignInFlg == 0;
			}
		}
		public bool hasRequests
		{
			get
			{
				return this.requestedJoinMySociatyUsers != null && this.requestedJoinMySociatyUsers.Count > 0;
			}
		}
		/// <summary>
		/// Returns true as soon as any task has TaskStatus 1; a null list gives false.
		/// </summary>
		public bool hasTask
		{
			get
			{
				if (this.m_sociatyTaskList != null)
				{
					using (List<TaskInfoVO>.Enumerator enumerator = this.m_sociatyTaskList.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							if (enumerator.Current.TaskData.TaskStatus == 1)
							{
								return true;
							}
						}
					}
				}
				return false;
			}
		}
		/// <summary>
		/// True if at least one dinner neither lists this character in JoinRoles nor was opened
		/// under this player's nickname. A dinner opened by someone else that the player has not
		/// joined counts; one the player opened does not. Null dinner info gives false.
		/// </summary>
		public bool hasDinner
		{
			get
			{
				bool result;
				if (this.GuildDinnerInfo == null)
				{
					result = false;
					return result;
				}
				using (List<StructGuildDinnerInfo>.Enumerator enumerator = this.GuildDinnerInfo.GuildDinner.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						StructGuildDinnerInfo current = enumerator.Current;
						if (!current.JoinRoles.Contains(this.CharacterId) && current.OpenRoleName != this.m_myName)
						{
							result = true;
							return result;
						}
					}
				}
				result = false;
				return result;
			}
		}
		/// <summary>
		/// Written through the sociatyFightStart setter and cleared by _onGuildFightSyncInfo when
		/// FightStatus is 0.
		/// </summary>
		public bool entered = false;
		/// <summary>
		/// Incremented once per timer tick while a callback is installed; never reset here.
		/// </summary>
		public int timerCountCD = 0;
		/// <summary>
		/// While entered is true the flag is false whatever the fight data say. Otherwise it is
		/// true when the current fight status is 0 or the detail FightStart is 1. The setter stores
		/// into entered, so setting it true hides the fight from notice.
		/// </summary>
		public bool sociatyFightStart
		{
			get
			{
				bool result;
				if (this.entered)
				{
					result = false;
				}
				else
				{
					if (this.currentFightInfo != null && this.currentFightInfo.GuildFightData.FightStatus == 0)
					{
						result = true;
					}
					else
					{
						if (this.GuildFightDetailInfo != null && this.GuildFightDetailInfo.FightStart == 1)
						{
							result = true;
						}
						else
						{
							result = false;
						}
					}
				}
				return result;
			}
			set
			{
				this.entered = value;
				base.updateBinding("notice");
			}
		}
		public SociatyModel()
		{
		}
		/// <summary>
		/// Order matters here. MainModel must be fetched before CharacterId and m_myName are
		/// copied, and the callbacks are registered before the initial requests so their replies
		/// have handlers.
		/// </summary>
		protected override void _initModel()
		{
			base._initModel();
			this._initJobStruct();
			this.taskModel = base.mvcCharge.fetchModel<TaskModel>();
			this.mainModel = base.mvcCharge.fetchModel<MainModel>();
			this.m_dinnerDB = base.mvcCharge.fetchModel<CGuildDinnerDBModel>();
			this.m_equipDB = base.mvcCharge.fetchModel<CEquipmentDBModel>();
			this.CharacterId = this.mainModel.roleId;
			this.m_myName = this.mainModel.nickName;
			this.requestedJoinMySociatyUsers = new List<StructGuildRequestInfo>();
			this.myRequestedSociaties = new List<StructUserRequestGuild>();
			base.addSocketCallBack(SocketCommands.GET_SOCIETY_MEMBER_INFO, new SocketService.SocketCallBackDelegate(this._onSocietyMemberInfo));
			base.addSocketCallBack(SocketCommands.GET_MY_SOCIETY, new SocketService.SocketCallBackDelegate(this._onMYSocietyData));
			base.addSocketCallBack(SocketCommands.CREATE_SOCIETY, new SocketService.SocketCallBackDelegate(this._MsgCreateGuildResult));
			base.addSocketCallBack(SocketCommands.JOIN_SOCIETY, new SocketService.SocketCallBackDelegate(this._MsgJoinGuildResult));
			base.addSocketCallBack(SocketCommands.GET_SOCIETIES_LIST, new SocketService.SocketCallBackDelegate(this._SocietyListResult));
			base.addSocketCallBack(SocketCommands.SOCIETY_SEARCH_GUILD, new SocketService.SocketCallBackDelegate(this._SocietySearchResult));
			base.addSocketCallBack(SocketCommands.GET_SOCIETY_DESC, new SocketService.SocketCallBackDelegate(this._MsgSetGuildMessageResult));
			base.addSocketCallBack(SocketCommands.QUIT_SOCIETY, new SocketService.SocketCallBackDelegate(this._MsgExitGuildResult));
			base.addSocketCallBack(SocketCommands.SET_MEMBER_SOCIETY_JOB, new SocketService.SocketCallBackDelegate(this._setJobResult));
			base.addSocketCallBack(SocketCommands.SET_MEMBER_SOCIETY_REMOVE, new SocketService.SocketCallBackDelegate(this._removeMemberResult));
			base.addSocketCallBack(SocketCommands.SOCIETY_SIGN_IN, new SocketService.SocketCallBackDelegate(this._onSignIn));
			base.addSocketCallBack(SocketCommands.SOCIETY_OPENGUID_DINNER, new SocketService.SocketCallBackDelegate(this._MsgOpenGuildDinnerResult));
			base.addSocketCallBack(SocketCommands.SOCIETY_GETGUILD_DINNER, new SocketService.SocketCallBackDelegate(this._MsgGetGuildDinnerResult));
			// Some commands are registered by raw number rather than a SocketCommands constant;
			// the request methods below send on the same numbers (e.g. 5114 for ranking).
			base.addSocketCallBack(5118, new SocketService.SocketCallBackDelegate(this._onNewDinner));
			base.addSocketCallBack(SocketCommands.SOCIETY_JOINGUILD_DINNER, new SocketService.SocketCallBackDelegate(this._MsgJoinGuildDinnerResult));
			base.addSocketCallBack(116, new SocketService.SocketCallBackDelegate(this._MsgSyncContributeResult));
			base.addSocketCallBack(5114, new SocketService.SocketCallBackDelegate(this._MsgGetGuildRankingResult));
			base.addSocketCallBack(5117, new SocketService.SocketCallBackDelegate(this._MsgOperateJoinGuildResult));
			base.addSocketCallBack(5115, new SocketService.SocketCallBackDelegate(this._MsgSyncGuildRequestResult));
			base.addSocketCallBack(5116, new SocketService.SocketCallBackDelegate(this._MsgSyncGuildRequestBackResult));
			base.addSocketCallBack(5120, new SocketService.SocketCallBackDelegate(this._onGuildFightDetailInfo));
			base.addSocketCallBack(5121, new SocketService.SocketCallBackDelegate(this._onGuildFightSyncInfo));
			base.addSocketCallBack(5119, new SocketService.SocketCallBackDelegate(this._onGuildFightOperateResult));
			base.addSocketCallBack(9002, new SocketService.SocketCallBackDelegate(this._onGuildNameModifyResult));
			// The initial guild, task (type 2), dinner and fight-detail requests go out only when
			// the role already has a non-null, non-empty guild name.
			if (this.mainModel.roleInfo.GuildName != string.Empty && this.mainModel.roleInfo.GuildName != null)
			{
				this.requestMySociety();
				this.taskModel.requestTaskData(2);
				this.reuqest_MsgGetGuildDinnerData();
				this.requestGFDetailInfo();
			}
			// Built with interval 100 and not started; timerStart starts it.
			WTimerCallBack wTimerCallBack = new WTimerCallBack();
			wTimerCallBack.onRunning = new WTimerCallBack.WTimerDelegate(this._onTimerUpdate);
			this.m_timer = new WTimer(100u, 0u, false, wTimerCallBack);
		}
		public override void dispose()
		{
			// Releases the timer before the base model is disposed.
			this.m_timer.dispose();
			base.dispose();
		}
		/// <summary>
		/// Does nothing without a callback, so timerCountCD only advances while a view has
		/// installed one.
		/// </summary>
		private void _onTimerUpdate(object para)
		{
			if (this.socTimeCallback != null)
			{
				this.timerCountCD++;
				this.socTimeCallback();
			}
		}
		/// <summary>
		/// Replaces any earlier callback; it does not start the timer.
		/// </summary>
		public void setTimerDelegate(SociatyModel.sociatyTimerDelegate timeCallback)
		{
			this.socTimeCallback = timeCallback;
		}
		/// <summary>
		/// The running check keeps a second start from being issued on a timer that is already
		/// running.
		/// </summary>
		public void timerStart()
		{
			if (!this.m_timer.running)
			{
				this.m_timer.start();
			}
		}
		/// <summary>
		/// Also clears the callback, so after a later timerStart the ticks do nothing until
		/// setTimerDelegate is called again.
		/// </summary>
		public void timerStop()
		{
			this.socTimeCallback = null;
			this.m_timer.stop();
		}
		/// <summary>
		/// Appends the pushed dinner to the loaded list. If no list has been loaded yet, the dinner
		/// is dropped here and arrives with the next full dinner fetch.
		/// </summary>
		private void _onNewDinner(SocketReceivedCommandCell cell)
		{
			MsgSyncGuildNewDinnerResult data = cell.getData<MsgSyncGuildNewDinnerResult>();
			if (data.Result == "FALSE")
			{
				return;
			}
			if (this.GuildDinnerInfo != null)
			{
				this.GuildDinnerInfo.GuildDinner.Add(data.NewDinner);
				base.updateBinding("notice");
			}
		}
		/// <summary>
		/// On success the flag is set locally rather than by re-fetching guild info, and the reply
		/// is forwarded to SociatySignResultCommand before notice is refreshed.
		/// </summary>
		private void _onSignIn(SocketReceivedCommandCell cell)
		{
			MsgGuildSignInResult data = cell.getData<MsgGuildSignInResult>();
			if (data.Result == "FALSE")
			{
				PopUpTextManager.getInstance().add(data.ResultMsg);
				return;
			}
			this.societyInfo.GuildSignInFlg = 1;
			base.sendCommand<SociatySignResultCommand>(data);
			base.updateBinding("notice");
		}
		/// <summary>
		/// Replaces the whole guild info and looks up the level config by GuildLevel. Because
		/// ContributionValue reads from societyInfo, this also changes its value.
		/// </summary>
		private void _onMYSocietyData(SocketReceivedCommandCell cell)
		{
			this.societyInfo = cell.getData<MsgGetGuildInfoResult>();
			this.cSocietyData = base.mvcCharge.fetchModel<CGuildDBModel>().getCGuildVO(this.societyInfo.GuildLevel);
			base.updateBinding("societyInfo");
		}
		/// <summary>
		/// The reply arrives in _onMYSocietyData. Successful create, exit, message edit and dinner
		/// opening all call this to refresh.
		/// </summary>
		public void requestMySociety()
		{
			MsgGetGuildInfoData msgGetGuildInfoData = new MsgGetGuildInfoData();
			msgGetGuildInfoData.CharacterId = this.CharacterId;
			base.sendSocket(SocketCommands.GET_MY_SOCIETY, msgGetGuildInfoData);
		}
		/// <summary>
		/// Nine fixed entries, one for each pair of values 0 to 2. Among them only "2_1" and "2_0"
		/// carry any true flag.
		/// </summary>
		private void _initJobStruct()
		{
			this.dicJobStruct = new Dictionary<string, SocietyJobStructVO>();
			string key = "2_2";
			SocietyJobStructVO value = new SocietyJobStructVO(2, 2, "com_MengZhu", false, false, false);
			this.dicJobStruct.Add(key, value);
			key = "2_1";
			value = new SocietyJobStructVO(2, 1, "com_MengFu", true, true, true);
			this.dicJobStruct.Add(key, value);
			key = "2_0";
			value = new SocietyJobStructVO(2, 0, "com_MengZhong", true, false, true);
			this.dicJobStruct.Add(key, value);
			key = "1_2";
			value = new SocietyJobStructVO(1, 2, "com_MengZhu", false, false, false);
			this.dicJobStruct.Add(key, value);
			key = "1_1";
			value = new SocietyJobStructVO(1, 1, "com_MengFu", false, false, false);
			this.dicJobStruct.Add(key, value);
			key = "1_0";
			value = new SocietyJobStructVO(1, 0, "com_MengZhong", false, false, false);
			this.dicJobStruct.Add(key, value);
			key = "0_2";
			value = new SocietyJobStructVO(0, 2, "com_MengZhu", false, false, false);
			this.dicJobStruct.Add(key, value);
			key = "0_1";
			value = new SocietyJobStructVO(0, 1, "com_MengFu", false, false, false);
			this.dicJobStruct.Add(key, value);
			key = "0_0";
			value = new SocietyJobStructVO(0, 0, "com_MengZhong", false, false, false);
			this.dicJobStruct.Add(key, value);
		}
		public void requestSocietyMember()
		{
			MsgGetGuildMemberData msgGetGuildMemberData = new MsgGetGuildMemberData();
			msgGetGuildMemberData.CharacterId = this.CharacterId;
			base.sendSocket(SocketCommands.GET_SOCIETY_MEMBER_INFO, msgGetGuildMemberData);
		}
		/// <summary>
		/// The reply is stored even when it fails, but the binding is raised only on success;
		/// failure shows the message wrapped in colour tags.
		/// </summary>
		private void _onSocietyMemberInfo(SocketReceivedCommandCell cell)
		{
			this.MemberResult = cell.getData<MsgGetGuildMemberResult>();
			if (this.MemberResult.Result == "TRUE")
			{
				base.updateBinding("MemberResult");
			}
			else
			{
				MsgBox.alert("[FF2F2F]" + this.MemberResult.ResultMsg + "[-]", string.Empty, null, string.Empty, null);
			}
		}
		public void request_MsgCreateGuildData(string guidname)
		{
			MsgCreateGuildData msgCreateGuildData = new MsgCreateGuildData();
			msgCreateGuildData.CharacterId = this.CharacterId;
			msgCreateGuildData.GuildName = guidname;
			base.sendSocket(SocketCommands.CREATE_SOCIETY, msgCreateGuildData);
		}
		/// <summary>
		/// On success the guild info is re-fetched rather than built from this reply.
		/// </summary>
		private void _MsgCreateGuildResult(SocketCommandCell cell)
		{
			MsgCreateGuildResult data = cell.getData<MsgCreateGuildResult>();
			if (data.Result == "TRUE")
			{
				this.requestMySociety();
				PopUpTextManager.getInstance().add(WLanguage.getText("创建血盟完成！", new object[0]));
			}
			else
			{
				MsgBox.alert(data.ResultMsg, string.Empty, null, string.Empty, null);
			}
		}
		public void request_MsgExitGuildData()
		{
			MsgExitGuildData msgExitGuildData = new MsgExitGuildData();
			msgExitGuildData.CharacterId = this.CharacterId;
			base.sendSocket(SocketCommands.QUIT_SOCIETY, msgExitGuildData);
		}
		/// <summary>
		/// Success re-fetches guild info so the model reflects the player's new state; failure
		/// shows the message in colour tags.
		/// </summary>
		private void _MsgExitGuildResult(SocketCommandCell cell)
		{
			MsgExitGuildResult data = cell.getData<MsgExitGuildResult>();
			if (data.Result == "TRUE")
			{
				this.requestMySociety();
				PopUpTextManager.getInstance().add(WLanguage.getText("退出血盟完成！", new object[0]));
			}
			else
			{
				MsgBox.alert("[FF2F2F]" + data.ResultMsg + "[-]", string.Empty, null, string.Empty, null);
			}
		}
		/// <summary>
		/// operate and id pass through unchanged; the reply is handled by _setJobResult.
		/// </summary>
		public void requestSetMemberJob(int operate, int id)
		{
			MsgSetGuildMemberJobData msgSetGuildMemberJobData = new MsgSetGuildMemberJobData();
			msgSetGuildMemberJobData.CharacterId = this.CharacterId;
			msgSetGuildMemberJobData.JobOperate = operate;
			msgSetGuildMemberJobData.OperateChaId = id;
			base.sendSocket(SocketCommands.SET_MEMBER_SOCIETY_JOB, msgSetGuildMemberJobData);
		}
		/// <summary>
		/// After a job change or a removal, the member list is re-fetched so views show the
		/// server's state.
		/// </summary>
		private void _setJobResult(SocketCommandCell cell)
		{
			MsgSetGuildMemberJobResult data = cell.getData<MsgSetGuildMemberJobResult>();
			if (data.Result == "TRUE")
			{
				this.requestSocietyMember();
				PopUpTextManager.getInstance().add(WLanguage.getText("设置完成！", new object[0]));
			}
			else
			{
				MsgBox.alert(data.ResultMsg, string.Empty, null, string.Empty, null);
			}
		}
		public void requestRemoveMember(int id)
		{
			MsgOutGuildMemberData msgOutGuildMemberData = new MsgOutGuildMemberData();
			msgOutGuildMemberData.CharacterId = this.CharacterId;
			msgOutGuildMemberData.OperateChaId = id;
			base.sendSocket(SocketCommands.SET_MEMBER_SOCIETY_REMOVE, msgOutGuildMemberData);
		}
		private void _removeMemberResult(SocketCommandCell cell)
		{
			MsgOutGuildMemberResult data = cell.getData<MsgOutGuildMemberResult>();
			if (data.Result == "TRUE")
			{
				this.requestSocietyMember();
				PopUpTextManager.getInstance().add(WLanguage.getText("完成！", new object[0]));
			}
			else
			{
				MsgBox.alert(WLanguage.getText(data.ResultMsg, new object[0]), string.Empty, null, string.Empty, null);
			}
		}
		/// <summary>
		/// Page size is fixed at 4 guilds, and the page index is passed through as given.
		/// </summary>
		public void requestGuildList(int page)
		{
			MsgGetGuildInfoListData msgGetGuildInfoListData = new MsgGetGuildInfoListData();
			msgGetGuildInfoListData.CharacterId = this.CharacterId;
			msgGetGuildInfoListData.GuildCounts = 4;
			msgGetGuildInfoListData.GuildPageIndex = page;
			base.sendSocket(SocketCommands.GET_SOCIETIES_LIST, msgGetGuildInfoListData);
		}
		/// <summary>
		/// On success myRequestedSociaties is first reset to empty and then replaced by the server
		/// list when present, so a reply without requests clears earlier ones.
		/// </summary>
		private void _SocietyListResult(SocketCommandCell cell)
		{
			this.GuildList = cell.getData<MsgGetGuildInfoListResult>();
			if (this.GuildList.Result == "TRUE")
			{
				this.myRequestedSociaties = new List<StructUserRequestGuild>();
				if (this.GuildList.GuildRequest != null && this.GuildList.GuildRequest.GuildIdRequest != null)
				{
					this.myRequestedSociaties = this.GuildList.GuildRequest.GuildIdRequest;
				}
				base.updateBinding("GuildList");
				base.updateBinding("notice");
			}
			else
			{
				MsgBox.alert(WLanguage.getText(this.GuildList.ResultMsg, new object[0]), string.Empty, null, string.Empty, null);
			}
		}
		public void requestSearchGuild(int guildID)
		{
			MsgGuildSearchData msgGuildSearchData = new MsgGuildSearchData();
			msgGuildSearchData.CharacterId = this.CharacterId;
			msgGuildSearchData.GuildId = guildID;
			base.sendSocket(SocketCommands.SOCIETY_SEARCH_GUILD, msgGuildSearchData);
		}
		private void _SocietySearchResult(SocketCommandCell cell)
		{
			this.SearchGuildList = cell.getData<MsgGuildSearchResult>();
			if (this.SearchGuildList.Result == "TRUE")
			{
				base.updateBinding("SearchGuildList");
			}
			else
			{
				MsgBox.alert(WLanguage.getText(this.SearchGuildList.ResultMsg, new object[0]), string.Empty, null, string.Empty, null);
			}
		}
		/// <summary>
		/// bJoin true sends IsCancel 0, meaning an application; false sends 1, meaning a
		/// withdrawal.
		/// </summary>
		public void requestJoinGuild(StructGuildInfo RequestGuild, bool bJoin)
		{
			MsgJoinGuildData msgJoinGuildData = new MsgJoinGuildData();
			msgJoinGuildData.CharacterId = this.CharacterId;
			msgJoinGuildData.GuildId = RequestGuild.GuildId;
			msgJoinGuildData.IsCancel = (bJoin ? 0 : 1);
			base.sendSocket(SocketCommands.JOIN_SOCIETY, msgJoinGuildData);
		}
		/// <summary>
		/// Success reloads the last-shown page so its request state updates; the popup text is
		/// chosen by the reply's IsCancel, not by the request.
		/// </summary>
		private void _MsgJoinGuildResult(SocketCommandCell cell)
		{
			MsgJoinGuildResult data = cell.getData<MsgJoinGuildResult>();
			if (data.Result == "TRUE")
			{
				this.requestGuildList(this.GuildList.GuildPageIndex);
				if (data.IsCancel == 1)
				{
					PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("已经取消申请", new object[0]) + "[-]");
				}
				else
				{
					PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("请等待盟主审核", new object[0]) + "[-]");
				}
			}
			else
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(data.ResultMsg, new object[0]) + "[-]");
			}
		}
		/// <summary>
		/// Both the notice and the intro text are sent together; success re-fetches guild info
		/// instead of patching it.
		/// </summary>
		public void request_MsgSetGuildMessageData(string gonggao, string jianjie)
		{
			MsgSetGuildMessageData msgSetGuildMessageData = new MsgSetGuildMessageData();
			msgSetGuildMessageData.CharacterId = this.CharacterId;
			msgSetGuildMessageData.Notice = gonggao;
			msgSetGuildMessageData.Intro = jianjie;
			base.sendSocket(SocketCommands.GET_SOCIETY_DESC, msgSetGuildMessageData);
		}
		private void _MsgSetGuildMessageResult(SocketCommandCell cell)
		{
			MsgSetGuildMessageResult data = cell.getData<MsgSetGuildMessageResult>();
			if (data.Result == "TRUE")
			{
				this.requestMySociety();
			}
			else
			{
				MsgBox.alert(WLanguage.getText(data.ResultMsg, new object[0]), string.Empty, null, string.Empty, null);
			}
		}
		/// <summary>
		/// The reply is handled by _onSignIn.
		/// </summary>
		public void requestSignIn()
		{
			MsgGuildSignInData msgGuildSignInData = new MsgGuildSignInData();
			msgGuildSignInData.CharacterId = this.CharacterId;
			base.sendSocket(SocketCommands.SOCIETY_SIGN_IN, msgGuildSignInData);
		}
		public void reuqest_MsgOpenGuildDinnerData(int type)
		{
			MsgOpenGuildDinnerData msgOpenGuildDinnerData = new MsgOpenGuildDinnerData();
			msgOpenGuildDinnerData.CharacterId = this.CharacterId;
			msgOpenGuildDinnerData.GuildType = type;
			base.sendSocket(SocketCommands.SOCIETY_OPENGUID_DINNER, msgOpenGuildDinnerData);
		}
		/// <summary>
		/// Success triggers several follow-ups: a dinner re-fetch, a bag refresh, a guild info
		/// re-fetch, and one popup per reward line for the dinner type.
		/// </summary>
		private void _MsgOpenGuildDinnerResult(SocketCommandCell cell)
		{
			MsgOpenGuildDinnerResult data = cell.getData<MsgOpenGuildDinnerResult>();
			if (data.Result == "TRUE")
			{
				this.reuqest_MsgGetGuildDinnerData();
				PopUpTextManager.getInstance().add(WLanguage.getText("开启宴会完成", new object[0]));
				base.mvcCharge.fetchModel<game.modules.bag.model.BagModel>().requestBagInfo();
				this.requestMySociety();
				List<string> openDinnerRewardsDesc = this.getOpenDinnerRewardsDesc(data.GuildType);
				foreach (string current in openDinnerRewardsDesc)
				{
					PopUpTextManager.getInstance().add(WLanguage.getText("获得{0}", new object[]
					{
						current
					}));
				}
			}
			else
			{
				PopUpTextManager.getInstance().add(data.ResultMsg);
			}
		}
		/// <summary>
		/// Builds reward lines from the dinner config. Contribution always comes first and guild
		/// experience always last; silver appears only when money &gt; 0, and each of the four item
		/// slots may add a line. With money 0 and only item1 set, the result has three lines.
		/// </summary>
		public List<string> getOpenDinnerRewardsDesc(int type)
		{
			List<string> list = new List<string>();
			CGuildDinnerVO cGuildDinnerVO = this.m_dinnerDB.getCGuildDinnerVO(type);
			string item = WLanguage.getText("贡献{0}", new object[]
			{
				cGuildDinnerVO.guildContribute
			});
			list.Add(item);
			if (cGuildDinnerVO.money > 0)
			{
				item = WLanguage.getText("银币{0}", new object[]
				{
					cGuildDinnerVO.money
				});
				list.Add(item);
			}
			this._tipItem(cGuildDinnerVO.item1TempleteId, cGuildDinnerVO.item1Quality, cGuildDinnerVO.item1Counts, list);
			this._tipItem(cGuildDinnerVO.item2TempleteId, cGuildDinnerVO.item2Quality, cGuildDinnerVO.item2Counts, list);
			this._tipItem(cGuildDinnerVO.item3TempleteId, cGuildDinnerVO.item3Quality, cGuildDinnerVO.item3Counts, list);
			this._tipItem(cGuildDinnerVO.item4TempleteId, cGuildDinnerVO.item4Quality, cGuildDinnerVO.item4Counts, list);
			item = WLanguage.getText("血盟经验{0}", new object[]
			{
				cGuildDinnerVO.guildExp
			});
			list.Add(item);
			return list;
		}
		/// <summary>
		/// A slot is skipped when any of id, quality or count is 0; quality is otherwise unused.
		/// The line is the item name, then "x", then the count, e.g. count 3 appends "x3".
		/// </summary>
		private void _tipItem(int id, int qly, int cnt, List<string> lstDesc)
		{
			if (id == 0 || qly == 0 || cnt == 0)
			{
				return;
			}
			CEquipmentVO cEquipmentVO = this.m_equipDB.getCEquipmentVO(id);
			string text = cEquipmentVO.name;
			text = text + "x" + cnt;
			lstDesc.Add(text);
		}
		public void reuqest_MsgGetGuildDinnerData()
		{
			MsgGetGuildDinnerData msgGetGuildDinnerData = new MsgGetGuildDinnerData();
			msgGetGuildDinnerData.CharacterId = this.CharacterId;
			base.sendSocket(SocketCommands.SOCIETY_GETGUILD_DINNER, msgGetGuildDinnerData);
		}
		/// <summary>
		/// Only a successful reply replaces GuildDinnerInfo, so after a failure the old list and
		/// hasDinner remain.
		/// </summary>
		private void _MsgGetGuildDinnerResult(SocketCommandCell cell)
		{
			MsgGetGuildDinnerResult data = cell.getData<MsgGetGuildDinnerResult>();
			if (data.Result == "TRUE")
			{
				this.GuildDinnerInfo = data;
				base.updateBinding("GuildDinnerInfo");
				base.updateBinding("notice");
			}
			else
			{
				MsgBox.alert(data.ResultMsg, string.Empty, null, string.Empty, null);
			}
		}
		public void reuqest_MsgJoinGuildDinnerData(int id)
		{
			MsgJoinGuildDinnerData msgJoinGuildDinnerData = new MsgJoinGuildDinnerData();
			msgJoinGuildDinnerData.CharacterId = this.CharacterId;
			msgJoinGuildDinnerData.DinnerId = id;
			base.sendSocket(SocketCommands.SOCIETY_JOINGUILD_DINNER, msgJoinGuildDinnerData);
		}
		/// <summary>
		/// Success re-fetches the dinner list so hasDinner reflects the join, then shows the silver
		/// and contribution from the reply.
		/// </summary>
		private void _MsgJoinGuildDinnerResult(SocketCommandCell cell)
		{
			MsgJoinGuildDinnerResult data = cell.getData<MsgJoinGuildDinnerResult>();
			if (data.Result == "TRUE")
			{
				this.reuqest_MsgGetGuildDinnerData();
				PopUpTextManager.getInstance().add(WLanguage.getText("参与宴会完成", new object[0]));
				PopUpTextManager.getInstance().add(WLanguage.getText("获得银币：{0}", new object[]
				{
					data.DinnerMoney
				}));
				PopUpTextManager.getInstance().add(WLanguage.getText("获得贡献：{0}:", new object[]
				{
					data.DinnerContribute
				}));
			}
			else
			{
				MsgBox.alert(data.ResultMsg, string.Empty, null, string.Empty, null);
			}
		}
		public void request_MsgGetGuildRankingData()
		{
			MsgGetGuildRankingData msgGetGuildRankingData = new MsgGetGuildRankingData();
			msgGetGuildRankingData.CharacterId = this.CharacterId;
			base.sendSocket(5114, msgGetGuildRankingData);
		}
		/// <summary>
		/// Replaces the ranking list and sorts it ascending by GuildRanking; a failed reply is
		/// ignored without a message.
		/// </summary>
		private void _MsgGetGuildRankingResult(SocketCommandCell cell)
		{
			MsgGetGuildRankingResult data = cell.getData<MsgGetGuildRankingResult>();
			if (data.Result == "TRUE")
			{
				this.mGuildRankingList = data.GuildInfo;
				this.mGuildRankingList.Sort(delegate(StructGuildInfo s1, StructGuildInfo s2)
				{
					if (s1.GuildRanking > s2.GuildRanking)
					{
						return 1;
					}
					if (s1.GuildRanking < s2.GuildRanking)
					{
						return -1;
					}
					return 0;
				});
				base.updateBinding("mGuildRankingList");
			}
		}
		/// <summary>
		/// Writes through ContributionValue so societyInfo stays in step; a failed reply is
		/// ignored.
		/// </summary>
		private void _MsgSyncContributeResult(SocketCommandCell cell)
		{
			MsgSyncContributeResult data = cell.getData<MsgSyncContributeResult>();
			if (data.Result == "TRUE")
			{
				this.ContributionValue = data.Contribute;
				this.ContributionTotal = data.ContributeTotal;
				base.updateBinding("ContributionValue");
			}
		}
		/// <summary>
		/// Replaces the whole list and sorts ascending by ReTime, so the earliest requests come
		/// first. Notice is refreshed because hasRequests depends on this list.
		/// </summary>
		private void _MsgSyncGuildRequestResult(SocketCommandCell cell)
		{
			MsgSyncGuildRequestResult data = cell.getData<MsgSyncGuildRequestResult>();
			if (data.Result == "TRUE")
			{
				this.requestedJoinMySociatyUsers = data.RequestInfo;
				this.requestedJoinMySociatyUsers.Sort(delegate(StructGuildRequestInfo aaa, StructGuildRequestInfo bbb)
				{
					if (aaa.ReTime > bbb.ReTime)
					{
						return 1;
					}
					if (aaa.ReTime < bbb.ReTime)
					{
						return -1;
					}
					return 0;
				});
				base.updateBinding("requestedJoinMySociatyUsers");
				base.updateBinding("notice");
			}
			else
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(data.ResultMsg, new object[0]) + "[-]");
			}
		}
		/// <summary>
		/// RequestResult 0 shows a refusal and reloads the list, 1 and 3 hand off to commands, and
		/// any other value does nothing.
		/// </summary>
		private void _MsgSyncGuildRequestBackResult(SocketCommandCell cell)
		{
			MsgSyncGuildRequestBackResult data = cell.getData<MsgSyncGuildRequestBackResult>();
			if (data.Result == "TRUE")
			{
				if (data.RequestResult == 0)
				{
					PopUpTextManager.getInstance().add(WLanguage.getText("申请公会被拒绝", new object[0]));
					// Reloads the page from an earlier list reply, if one has arrived.
					if (this.GuildList != null)
					{
						this.requestGuildList(this.GuildList.GuildPageIndex);
					}
				}
				else
				{
					if (data.RequestResult == 1)
					{
						base.sendCommand<RequestSociatySuccessCommand>(null);
					}
					else
					{
						if (data.RequestResult == 3)
						{
							base.sendCommand<BeiTiExitSociatyWindowCommand>(null);
						}
					}
				}
			}
			else
			{
				PopUpTextManager.getInstance().add(data.ResultMsg);
			}
		}
		/// <summary>
		/// The operate code passes through unchanged. Success only shows a popup;
		/// requestedJoinMySociatyUsers is not changed by this reply.
		/// </summary>
		public void request_MsgOperateJoinGuildData(int PlayerId, int Operate)
		{
			MsgOperateJoinGuildData msgOperateJoinGuildData = new MsgOperateJoinGuildData();
			msgOperateJoinGuildData.CharacterId = this.CharacterId;
			msgOperateJoinGuildData.OperateChaId = PlayerId;
			msgOperateJoinGuildData.OperateCode = Operate;
			base.sendSocket(5117, msgOperateJoinGuildData);
		}
		private void _MsgOperateJoinGuildResult(SocketCommandCell cell)
		{
			MsgOperateJoinGuildResult data = cell.getData<MsgOperateJoinGuildResult>();
			if (data.Result == "TRUE")
			{
				PopUpTextManager.getInstance().add("[00ff00]" + WLanguage.getText("操作完成", new object[0]) + "[-]");
			}
			else
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(data.ResultMsg, new object[0]) + "[-]");
			}
		}
		/// <summary>
		/// Matches dinners by the opener's nickname, not by character id.
		/// </summary>
		public bool isMyDinner()
		{
			using (List<StructGuildDinnerInfo>.Enumerator enumerator = this.GuildDinnerInfo.GuildDinner.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					StructGuildDinnerInfo current = enumerator.Current;
					if (current.OpenRoleName == this.m_myName)
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Fetched on the first operate reply and cached with the four operation configs below.
		/// </summary>
		private CGuildFightOperationDBModel gfdb;
		private CGuildFightOperationVO typeVo1 = null;
		private CGuildFightOperationVO typeVo2 = null;
		private CGuildFightOperationVO typeVo3 = null;
		private CGuildFightOperationVO typeVo4 = null;
		/// <summary>
		/// The reply is handled by _onGuildFightOperateResult.
		/// </summary>
		public void requestGuildFightOperate(int typeID)
		{
			MsgOperationGuildFightData msgOperationGuildFightData = new MsgOperationGuildFightData();
			msgOperationGuildFightData.OperationId = typeID;
			msgOperationGuildFightData.CharacterId = this.CharacterId;
			base.sendSocket(5119, msgOperationGuildFightData);
		}
		/// <summary>
		/// The configs for operations 1 to 4 are loaded once, on the first reply, whether or not it
		/// succeeds. Each known operation shows its effect and contribution popups, and an unknown
		/// id shows nothing. A failed reply falls through to the final popup.
		/// </summary>
		private void _onGuildFightOperateResult(SocketReceivedCommandCell cell)
		{
			if (this.gfdb == null)
			{
				this.gfdb = base.mvcCharge.fetchModel<CGuildFightOperationDBModel>();
				this.typeVo1 = this.gfdb.getCGuildFightOperationVO(1);
				this.typeVo2 = this.gfdb.getCGuildFightOperationVO(2);
				this.typeVo3 = this.gfdb.getCGuildFightOperationVO(3);
				this.typeVo4 = this.gfdb.getCGuildFightOperationVO(4);
			}
			MsgOperationGuildFightResult data = cell.getData<MsgOperationGuildFightResult>();
			if (data.Result == "TRUE")
			{
				switch (data.OperationId)
				{
				case 1:
				{
					// Remaining time is 14 minus the time since OperatTimes by server clock. For
					// example, server time 1000 and OperatTimes 995 give 9. A result of 0 or less
					// leaves the previous countdown untouched.
					int num = 14 - (ServerTime.getServerTime() - data.OperatTimes);
					if (num > 0)
					{
						this.OperStrongCountdown = num;
					}
					PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]我方攻击 +{0}", new object[]
					{
						this.typeVo1.effectValue
					}));
					PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]公会贡献 +{0}", new object[]
					{
						this.typeVo1.rewardGuildContribute
					}));
					return;
				}
				case 2:
					PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]我方攻击 +{0}", new object[]
					{
						this.typeVo2.effectValue
					}));
					PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]公会贡献 +{0}", new object[]
					{
						this.typeVo2.rewardGuildContribute
					}));
					return;
				case 3:
				{
					// Same calculation as operation 1, stored in the weak countdown instead.
					int num2 = 14 - (ServerTime.getServerTime() - data.OperatTimes);
					if (num2 > 0)
					{
						this.OperWeakCountdown = num2;
					}
					PopUpTextManager.getInstance().add(WLanguage.getText("[FF0000]敌方攻击 -{0}", new object[]
					{
						this.typeVo3.effectValue
					}));
					PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]公会贡献 +{0}", new object[]
					{
						this.typeVo3.rewardGuildContribute
					}));
					return;
				}
				case 4:
					PopUpTextManager.getInstance().add(WLanguage.getText("[FF0000]敌方攻击 -{0}", new object[]
					{
						this.typeVo4.effectValue
					}));
					PopUpTextManager.getInstance().add(WLanguage.getText("[00FF00]公会贡献 +{0}", new object[]
					{
						this.typeVo4.rewardGuildContribute
					}));
					return;
				default:
					return;
				}
			}
			PopUpTextManager.getInstance().add(data.ResultMsg);
		}
		/// <summary>
		/// Uses command 5121, the same number as the sync callback.
		/// </summary>
		public void requestGuildFightInfo()
		{
			MsgRequestGuildFightInfoData msgRequestGuildFightInfoData = new MsgRequestGuildFightInfoData();
			msgRequestGuildFightInfoData.CharacterId = this.CharacterId;
			base.sendSocket(5121, msgRequestGuildFightInfoData);
		}
		/// <summary>
		/// A fight status of 0 clears entered, so notice can show the fight again even after the
		/// player had entered.
		/// </summary>
		private void _onGuildFightSyncInfo(SocketReceivedCommandCell cell)
		{
			MsgRequestGuildFightInfoResult data = cell.getData<MsgRequestGuildFightInfoResult>();
			if (data.Result == "TRUE")
			{
				this.currentFightInfo = data;
				base.updateBinding("currentFightInfo");
				if (data.GuildFightData.FightStatus == 0)
				{
					this.entered = false;
					base.updateBinding("notice");
				}
			}
			else
			{
				PopUpTextManager.getInstance().add(data.ResultMsg);
			}
		}
		/// <summary>
		/// Sent during init when the role has a guild; the reply lands in _onGuildFightDetailInfo.
		/// </summary>
		public void requestGFDetailInfo()
		{
			MsgRequestGuildFightAgainstData msgRequestGuildFightAgainstData = new MsgRequestGuildFightAgainstData();
			msgRequestGuildFightAgainstData.CharacterId = this.CharacterId;
			base.sendSocket(5120, msgRequestGuildFightAgainstData);
		}
		/// <summary>
		/// Notice is refreshed because FightStart feeds sociatyFightStart.
		/// </summary>
		private void _onGuildFightDetailInfo(SocketReceivedCommandCell cell)
		{
			MsgRequestGuildFightAgainstResult data = cell.getData<MsgRequestGuildFightAgainstResult>();
			if (data.Result == "TRUE")
			{
				this.GuildFightDetailInfo = data.GuildFightData;
				base.updateBinding("GuildFightDetailInfo");
				base.updateBinding("notice");
			}
			else
			{
				PopUpTextManager.getInstance().add(data.ResultMsg);
			}
		}
		/// <summary>
		/// Takes the character id straight from MainModel rather than from CharacterId; the two
		/// match after init.
		/// </summary>
		public void requestModifyName(string strName)
		{
			MsgModifyGuildNameData msgModifyGuildNameData = new MsgModifyGuildNameData();
			msgModifyGuildNameData.CharacterId = this.mainModel.roleId;
			msgModifyGuildNameData.GuildName = strName;
			base.sendSocket(9002, msgModifyGuildNameData);
		}
		/// <summary>
		/// Success writes the new name into both the role info and the guild info, so both agree
		/// without a re-fetch.
		/// </summary>
		private void _onGuildNameModifyResult(SocketReceivedCommandCell cell)
		{
			MsgModifyGuildNameResult data = cell.getData<MsgModifyGuildNameResult>();
			if (data.Result == "TRUE")
			{
				this.mainModel.roleInfo.GuildName = data.GuildName;
				this.societyInfo.GuildName = data.GuildName;
				base.updateBinding("societyInfo");
				PopUpTextManager.getInstance().add(WLanguage.getText("血盟改名完成", new object[0]));
			}
			else
			{
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(data.ResultMsg, new object[0]) + "[-]");
			}
		}
	}
}
