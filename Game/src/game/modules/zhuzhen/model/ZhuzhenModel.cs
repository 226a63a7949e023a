/*
 * Builds and answers queries over the pet bond (love) tables and the help-out slots, and sends the
 * help-out level-up request. At init it fetches the main, role, equip and pet-template models,
 * indexes every CLoveVO by main template, love type and level, and registers the level-up socket
 * handler that dispose removes. getPetLoves checks each bond against the cy levels of on-field and
 * help-out pets gathered by getPetTmpIdAndCyLevel, and the windows render its QingyuanVO list.
 * settleQingyuans and compareLastQingyuans are meant to be called in that order around a lineup
 * change, to pop up the bonds lost or gained.
 */
using System;
using System.Collections.Generic;
using game.common.model;
using game.common.vo;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.config.models;
using game.modules.mainModule.model;
using game.modules.equip.model;
using game.service.data;
using game.service.socket;
using game.service.protocols;
using game.modules.config.models.dbvo;
using game.modules.zhuzhen.model.vo;
using teltabex.mvc;

namespace game.modules.zhuzhen.model
{
	public class ZhuzhenModel : BradaVikModel
	{
		
		/// <summary>
		/// Number of help-out slots; it sizes the array from zhuzhenPetIds and bounds the slot keys
		/// in getZhuzhenOpenLevels.
		/// </summary>
		public static int ZHU_PET_MAX = 6;
		
		/// <summary>
		/// Filler for empty slots in zhuzhenPetIds; it is never assigned here, so it keeps the int
		/// default of 0.
		/// </summary>
		public static int UN_PET_ON;
		
		public enum UpdateDataType
		{
			
			zhuzhen_init = 0,
			
			none = 1,
			
			zhuzhen_update = 2
		}
		
		#region ==
		
		/// <summary>
		/// Result of getRolePetType: main template ids under 10 count as role, all others as pet.
		/// </summary>
		public enum RolePetType
		{
			
			role,
			
			pet
		}
		
		private MainModel _mainModel;
		
		private RoleModel _roleModel;
		
		private EquipModel equipModel;
		
		private CPetTemplateDBModel cPetTemplateModel;
		
		/// <summary>
		/// Lazy result of getZhuzhenOpenLevels, built on first call and cleared in dispose.
		/// </summary>
		private Dictionary<int,int> posOpenLvs;
		
		/// <summary>
		/// Main pet template id, then love type, then love level, mapped to the bond row;
		/// initCaches fills it and getPetLoves reads it.
		/// </summary>
		private Dictionary<int,Dictionary<int,Dictionary<int,CLoveVO>>> mainIdTypeLevelCache;
		
		protected override void _initModel ()
		{
			base._initModel ();
			this._mainModel = base.mvcCharge.fetchModel<MainModel> ();
			this._roleModel = base.mvcCharge.fetchModel<RoleModel> ();
			this.equipModel = base.mvcCharge.fetchModel<EquipModel> ();
			this.cPetTemplateModel = base.mvcCharge.fetchModel<game.modules.config.models.CPetTemplateDBModel> ();
			// The index has to exist before getPetLoves runs, because that method calls
			// TryGetValue on it directly.
			this.initCaches ();
			this.addSocketCallBack (SocketCommands.ZHENTU_UP_LEVEL, new SocketService.SocketCallBackDelegate (this._onUpZhuzhenLevelResponse));
		}
		
		private void initCaches ()
		{
			// The index is built only once; a second call keeps the existing one.
			if (this.mainIdTypeLevelCache != null) {
				return;
			}
			this.mainIdTypeLevelCache = new Dictionary<int, Dictionary<int, Dictionary<int, CLoveVO>>> ();
			CLoveDBModel loveModel = (base.mvcCharge.fetchModel <CLoveDBModel>() as CLoveDBModel);
			CLoveVO loveVO = null;
			// Any exception, such as Add meeting a second row with the same main id, type and
			// level, is logged and leaves the index holding only the rows read so far.
			try {
				Dictionary<int,ObjectVO> loves = loveModel.getCollection ();
				foreach (KeyValuePair<int,ObjectVO> kv in loves) {
					loveVO = (kv.Value as CLoveVO);
					// Rows that are not CLoveVO are skipped.
					if (loveVO == null) {
						continue;
					}
					Dictionary<int,Dictionary<int,CLoveVO>> levels = null;
					this.mainIdTypeLevelCache.TryGetValue (loveVO.mainPetTempleteId, out levels);
					if (levels == null) {
						levels = new Dictionary<int, Dictionary<int, CLoveVO>> ();
						this.mainIdTypeLevelCache.Add (loveVO.mainPetTempleteId, levels);
					}
					Dictionary<int,CLoveVO> levelDic = null;
					levels.TryGetValue (loveVO.loveType, out levelDic);
					if (levelDic == null) {
						levelDic = new Dictionary<int, CLoveVO> ();
						levels.Add (loveVO.loveType, levelDic);
					}
					levelDic.Add (loveVO.loveLevel, loveVO);
				}
			}
			catch (Exception e) {
				NGUIDebug.Log (e.ToString ());
			}
		}
		
		/// <summary>
		/// Returns exactly ZHU_PET_MAX entries: the help-out ids in order, padded with UN_PET_ON,
		/// with ids past the sixth dropped. Example: HelpOuts [7, 9] gives [7, 9, 0, 0, 0, 0].
		/// </summary>
		public int[] zhuzhenPetIds ()
		{
			StructRoleHelpOut helpOuts = this._roleModel.zhuzhenInfo;
			int[] ret = new int[ZhuzhenModel.ZHU_PET_MAX];
			for (int i = 0; i < ret.Length; ++i) {
				if (i < helpOuts.HelpOuts.Count) {
					ret [i] = helpOuts.HelpOuts [i];
				} else {
					ret [i] = ZhuzhenModel.UN_PET_ON;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Maps each slot count from 1 to ZHU_PET_MAX to the smallest CHelpOutVO id whose
		/// helpOutCounts equals that count; a count that no row reaches keeps int.MaxValue.
		/// Example: rows with id 3 and id 5, both with helpOutCounts 2, give key 2 mapped to 3.
		/// </summary>
		public Dictionary<int,int> getZhuzhenOpenLevels ()
		{
			if (posOpenLvs == null) {
				Dictionary<int, int> openLvs = new Dictionary<int, int> ();
				for (int i = 1; i < ZhuzhenModel.ZHU_PET_MAX + 1; ++i) {
					openLvs.Add (i, int.MaxValue);
				}
				CHelpOutDBModel helpOutModel = (base.mvcCharge.fetchModel <CHelpOutDBModel>() as CHelpOutDBModel);
				CHelpOutVO cHelpVO = null;
				Dictionary<int,ObjectVO> helpOuts = helpOutModel.getCollection ();
				foreach (KeyValuePair<int,ObjectVO> kv in helpOuts) {
					cHelpVO = kv.Value as CHelpOutVO;
					if (openLvs [cHelpVO.helpOutCounts] > cHelpVO.id) {
						openLvs [cHelpVO.helpOutCounts] = cHelpVO.id;
					}
				}
				posOpenLvs = openLvs;
			}
			return posOpenLvs;
		}
		
		/// <summary>
		/// Returns the row for currLevel and the row for currLevel + 1. If the next-level lookup
		/// throws, slot 1 is null instead of the exception propagating; the currLevel lookup itself
		/// is not wrapped.
		/// </summary>
		public CHelpOutVO[] currAndNextCHelpOutVO (int currLevel)
		{
			CHelpOutVO[] ret = new CHelpOutVO[2];
			CHelpOutDBModel helpOutModel = (base.mvcCharge.fetchModel <CHelpOutDBModel>() as CHelpOutDBModel);
			ret [0] = helpOutModel.getCHelpOutVO (currLevel);
			try {
				CHelpOutVO tempVO = helpOutModel.getCHelpOutVO (currLevel + 1);
				ret [1] = tempVO;
			} catch (Exception) {
				ret [1] = null;
			}
			return ret;
		}
		
		/// <summary>
		/// For each role, the template id is resolved (type 1 uses the player's profession, all
		/// others their pet template) and every love type of that id is walked. Each level that
		/// passes enoughLove is added as active, so one type can yield several rows. When none pass
		/// and onlyActive is false, level 1 is added as inactive so the bond still shows. Null or
		/// empty roles give an empty list.
		/// </summary>
		public List<QingyuanVO> getPetLoves (RoleListVO[] roles, bool onlyActive = false)
		{
			List<QingyuanVO> ret = new List<QingyuanVO> ();
			if (roles == null || roles.Length == 0) {
				return ret;
			}
			// Both lookups are built once and shared by every bond checked below.
			Dictionary<int,int> battleTmpIdAndCyLevel = getPetTmpIdAndCyLevel (RoleModel.RoleBattleType.on);
			Dictionary<int,int> helpTmpIdAndCyLevel = getPetTmpIdAndCyLevel (RoleModel.RoleBattleType.help);
			foreach (RoleListVO vo in roles) {
				if (vo == null) {
					continue;
				}
				Dictionary<int,Dictionary<int,CLoveVO>> allLoves = null;
				int petTmpId = vo.type == 1 ? this._roleModel.roleDetailVO.Profession : vo.petTemplateId;
				this.mainIdTypeLevelCache.TryGetValue (petTmpId, out allLoves);
				if (allLoves == null) {
					continue;
				}
				foreach (Dictionary<int,CLoveVO> type in allLoves.Values) {
					Dictionary<int,QingyuanVO> tmp = new Dictionary<int, QingyuanVO> ();
					foreach (CLoveVO lvVO in type.Values) {
						if (this.enoughLove (battleTmpIdAndCyLevel, helpTmpIdAndCyLevel, lvVO)) {
							tmp.Remove (lvVO.loveLevel);
							tmp.Add (lvVO.loveLevel, new QingyuanVO (true, lvVO));
						}
					}
					if (!onlyActive && tmp.Count == 0) {
						foreach (CLoveVO lvVO in type.Values) {
							if (lvVO.loveLevel == 1) {
								tmp.Add (lvVO.loveLevel, new QingyuanVO (false, lvVO));
								break;
							}
						}
					}
					foreach (KeyValuePair<int,QingyuanVO> kv in tmp) {
						ret.Add (kv.Value);
					}
				}
			}
			// Orders rows by love type; List.Sort is not stable, so rows of the same type keep no
			// guaranteed order.
			ret.Sort (new Comparison<QingyuanVO> (sortLove));
			return ret;
		}
		
		public RolePetType getRolePetType (int mainPetTempId)
		{
			return mainPetTempId < 10 ? RolePetType.role : RolePetType.pet;
		}
		
		/// <summary>
		/// Pet bonds need the main pet on the field. After that the main pet and each nonzero sub
		/// template must be either on the field or in a help-out slot, and their cy levels are
		/// summed, with the on-field value taken first; one missing pet fails the check. Role bonds
		/// sum the cy level of every on-field and help-out pet, with no membership rule.
		/// </summary>
		private bool enoughLove (Dictionary<int,int> battleTmpIdAndCyLevel, Dictionary<int,int> helpTmpIdAndCyLevel, CLoveVO love)
		{
			RolePetType type = this.getRolePetType (love.mainPetTempleteId);
			bool enough = true;
			int totalCyLevel = 0;
			switch (type) {
			case RolePetType.pet:
				if (!battleTmpIdAndCyLevel.ContainsKey (love.mainPetTempleteId)) {
					return false;
				}
				foreach (int id in new int[] { love.subPetTempleteId1, love.subPetTempleteId2, love.subPetTempleteId3, love.mainPetTempleteId}) {
					if (id > 0) {
						if (battleTmpIdAndCyLevel.ContainsKey (id)) {
							totalCyLevel += battleTmpIdAndCyLevel [id];
						} else if (helpTmpIdAndCyLevel.ContainsKey (id)) {
							totalCyLevel += helpTmpIdAndCyLevel [id];
						} else {
							enough = false;
							break;
						}
					}
				}
				break;
			case RolePetType.role:
				foreach (KeyValuePair<int,int> kv in battleTmpIdAndCyLevel) {
					totalCyLevel += kv.Value;
				}
				foreach (KeyValuePair<int,int> kv in helpTmpIdAndCyLevel) {
					totalCyLevel += kv.Value;
				}
				break;
			default:
				break;
			}
			// The total must lie in the inclusive min..max range. Example: min 20, max 29 and pets
			// at 8, 7 and 10 give a total of 25, which passes; a total of 30 would fail.
			if (enough && (totalCyLevel >= love.needCyLevelTotalMin && totalCyLevel <= love.needCyLevelTotalMax)) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Sorts ascending by love type by subtracting the two type values.
		/// </summary>
		private int sortLove (QingyuanVO x, QingyuanVO y)
		{
			return x.CData.loveType - y.CData.loveType;
		}
		
		/// <summary>
		/// Scans every bond row for the same main template and type at one level higher. It returns
		/// null when there is none, and QingyuanCell uses that null to hide its next-level labels.
		/// </summary>
		public CLoveVO nextCLoveVO (CLoveVO vo)
		{
			int nextLevel = vo.loveLevel + 1;
			CLoveDBModel loveModel = (base.mvcCharge.fetchModel <CLoveDBModel>() as CLoveDBModel);
			CLoveVO loveVO = null;
			Dictionary<int,ObjectVO> loves = loveModel.getCollection ();
			foreach (KeyValuePair<int,ObjectVO> kv in loves) {
				loveVO = (kv.Value as CLoveVO);
				if (nextLevel == loveVO.loveLevel && loveVO.loveType == vo.loveType && loveVO.mainPetTempleteId == vo.mainPetTempleteId) {
					return loveVO;
				}
			}
			return null;
		}
		
		/// <summary>
		/// For on, it takes every entry of allRolesInfo except type 1 (which getPetLoves treats as
		/// the player role), keyed by pet template id. For help, it looks up each id in
		/// zhuzhenInfo.HelpOuts in allGhostsOnPetID and skips null results. Dictionary.Add throws
		/// if two pets share a template id.
		/// </summary>
		public Dictionary<int,int> getPetTmpIdAndCyLevel (RoleModel.RoleBattleType battleType)
		{
			Dictionary<int,int> ret = new Dictionary<int, int> ();
			if (battleType == RoleModel.RoleBattleType.on) {
				foreach (RoleListVO role in this._roleModel.allRolesInfo) {
					if (role == null) {
						continue;
					}
					if (role.type == 1) {
						continue;
					}
					ret.Add (role.petTemplateId, role.CyLevel);
				}
			} else if (battleType == RoleModel.RoleBattleType.help) {
				foreach (int id in this._roleModel.zhuzhenInfo.HelpOuts) {
					StructPetFightFlg petFlg = this._roleModel.allGhostsOnPetID [id];
					if (petFlg != null) {
						ret.Add (petFlg.PetTemletId, petFlg.CyLevel);
					}
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Uses the same membership sources as getPetTmpIdAndCyLevel, but stops at the first match
		/// instead of building a dictionary.
		/// </summary>
		public bool petTmpIdIn (int petTmpId, RoleModel.RoleBattleType battleType)
		{
			if (battleType == RoleModel.RoleBattleType.on) {
				foreach (RoleListVO role in this._roleModel.allRolesInfo) {
					if (role == null) {
						continue;
					}
					if (role.type == 1) {
						continue;
					}
					if (role.petTemplateId == petTmpId) {
						return true;
					}
				}
			} else if (battleType == RoleModel.RoleBattleType.help) {
				foreach (int id in this._roleModel.zhuzhenInfo.HelpOuts) {
					StructPetFightFlg petFlg = this._roleModel.allGhostsOnPetID [id];
					if (petFlg != null && petFlg.PetTemletId == petTmpId) {
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Sends only the role id; the outcome arrives in _onUpZhuzhenLevelResponse.
		/// </summary>
		public void upZhuZhenLevelRequest ()
		{
			MsgUpLevelHelpOutData msg = new MsgUpLevelHelpOutData ();
			msg.CharacterId = _mainModel.roleId;
			sendSocket (SocketCommands.ZHENTU_UP_LEVEL, msg);
		}
		
		/// <summary>
		/// A Result of "FALSE" shows the localized server message in red and leaves state
		/// untouched. Any other result shows success text and replaces RoleModel.zhuzhenInfo, which
		/// is the name ZhuzhenWindow binds its slot list to.
		/// </summary>
		private void _onUpZhuzhenLevelResponse (SocketReceivedCommandCell cell)
		{
			MsgUpLevelHelpOutResult msg = cell.getData<MsgUpLevelHelpOutResult> ();
			if (msg.Result == "FALSE") {
				teltabex.assistants.ui.PopUpTextManager.getInstance ().add ("[ff0000]" + WLanguage.getText (msg.ResultMsg) + "[-]");
				return;
			}
			teltabex.assistants.ui.PopUpTextManager.getInstance ().add (WLanguage.getText ("升级完成"));
			this._roleModel.zhuzhenInfo = msg.RoleHelpOut;
		}
		
		/// <summary>
		/// Divides by 100 and truncates toward zero before adding the percent sign: 1550 gives
		/// "15%", 99 gives "0%".
		/// </summary>
		public string getEffectValueStr (int sourceEffectValue)
		{
			return ((int)(sourceEffectValue / 100f)) + "%";
		}
		
//		是否计算过缘分
		
		public List<QingyuanVO> lastQingyuans;
		
		/// <summary>
		/// Takes a snapshot of the active bonds across all roles, for compareLastQingyuans to diff
		/// against later.
		/// </summary>
		public void settleQingyuans ()
		{
			this.lastQingyuans = this.getPetLoves (this._roleModel.allRolesInfo, true);
		}
		
		/// <summary>
		/// True from settleQingyuans until the next compareLastQingyuans.
		/// </summary>
		public bool hasSettleQingyuans ()
		{
			return this.lastQingyuans != null;
		}
		
		/// <summary>
		/// Bonds are matched by CData.id. Ids found only in the snapshot pop up in red with a minus
		/// line per effect, and ids found only in the new list pop up in green with a plus line.
		/// The second effect line appears only when both its type and its value are positive.
		/// Without a snapshot, the loop over null throws, and the exception is logged.
		/// </summary>
		public void compareLastQingyuans ()
		{
			try {
				List<QingyuanVO> newQingyuans = this.getPetLoves (this._roleModel.allRolesInfo, true);
				List<QingyuanVO> lostQingyuans = new List<QingyuanVO> ();
				List<QingyuanVO> gainQingyuans = new List<QingyuanVO> ();
				foreach (QingyuanVO oldVO in this.lastQingyuans) {
					bool lost = true;
					foreach (QingyuanVO newVO in newQingyuans) {
						if (oldVO.CData.id == newVO.CData.id) {
							lost = false;
							break;
						}
					}
					if (lost) {
						lostQingyuans.Add (oldVO);
					}
				}
				foreach (QingyuanVO newVO in newQingyuans) {
					bool gain = true;
					foreach (QingyuanVO oldVO in this.lastQingyuans) {
						if (newVO.CData.id == oldVO.CData.id) {
							gain = false;
							break;
						}
					}
					if (gain) {
						gainQingyuans.Add (newVO);
					}
				}
				foreach (QingyuanVO lostVO in lostQingyuans) {
					teltabex.assistants.ui.PopUpTextManager.getInstance ().add (WLanguage.getText ("{0}失去缘分{1}（{2}阶段）", this.getPetName (lostVO.CData.mainPetTempleteId), lostVO.CData.loveName, lostVO.CData.loveLevel), new UnityEngine.Color (1, 0, 0));
					string msg = this.equipModel.getEquipAddPropStr (lostVO.CData.loveEffectType1) + " - " + this.getEffectValueStr (lostVO.CData.loveEffectValue1);
					teltabex.assistants.ui.PopUpTextManager.getInstance ().add ("[FF0000]" + msg + "[-]");
					if (lostVO.CData.loveEffectValue2 > 0 && lostVO.CData.loveEffectType2 > 0) {
						msg = this.equipModel.getEquipAddPropStr (lostVO.CData.loveEffectType2) + " - " + this.getEffectValueStr (lostVO.CData.loveEffectValue2);
						teltabex.assistants.ui.PopUpTextManager.getInstance ().add ("[FF0000]" + msg + "[-]");
					}
				}
				foreach (QingyuanVO gainVO in gainQingyuans) {
					teltabex.assistants.ui.PopUpTextManager.getInstance ().add (WLanguage.getText ("{0}获得缘分{1}（{2}阶段）", this.getPetName (gainVO.CData.mainPetTempleteId), gainVO.CData.loveName, gainVO.CData.loveLevel), new UnityEngine.Color (0, 1, 0));
					string msg = this.equipModel.getEquipAddPropStr (gainVO.CData.loveEffectType1) + " + " + this.getEffectValueStr (gainVO.CData.loveEffectValue1);
					teltabex.assistants.ui.PopUpTextManager.getInstance ().add ("[00FF00]" + msg + "[-]");
					if (gainVO.CData.loveEffectValue2 > 0 && gainVO.CData.loveEffectType2 > 0) {
						msg = this.equipModel.getEquipAddPropStr (gainVO.CData.loveEffectType2) + " + " + this.getEffectValueStr (gainVO.CData.loveEffectValue2);
						teltabex.assistants.ui.PopUpTextManager.getInstance ().add ("[00FF00]" + msg + "[-]");
					}
				}
			}
			catch (Exception e) {
				NGUIDebug.Log (e);
			}
			finally {
			    // Clearing in finally means every call uses up the snapshot, so hasSettleQingyuans
			    // returns false afterwards, even after an error.
			    this.lastQingyuans = null;
			}
		}
		
		/// <summary>
		/// Role bonds show the player's nickname, and pet bonds show the template name.
		/// </summary>
		private string getPetName (int mainPetTempleteId)
		{
			RolePetType type = this.getRolePetType (mainPetTempleteId);
			if (type == RolePetType.role) {
				return this._mainModel.roleInfo.NickName;
			}
			CPetTemplateVO ct = this.cPetTemplateModel.getCPetTemplateVO (mainPetTempleteId);
			return ct.name;
		}
		
		#endregion
		
		public override void dispose ()
		{
			// A new delegate over the same target and method compares equal, so this removes the
			// handler added in _initModel.
			this.removeSocketCallBack (SocketCommands.ZHENTU_UP_LEVEL, new SocketService.SocketCallBackDelegate (this._onUpZhuzhenLevelResponse));
			this.equipModel = null;
			this._mainModel = null;
			this._roleModel = null;
			this.posOpenLvs = null;
			this.mainIdTypeLevelCache = null;
			this.cPetTemplateModel = null;
			this.lastQingyuans = null;
			base.dispose ();
		}
	}
}
