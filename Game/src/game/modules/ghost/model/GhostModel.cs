using System.Collections.Generic;
using game.common.model;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.commands;
using game.modules.ghost.model.vo;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.service.data;
using game.service.socket;
using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.ghost.model
{
	/// <summary>
	/// Spirit module: tier-up of a spirit or the hero, making a spirit from fragments, the altar's
	/// draws and free-draw flag, and the recruit-result popup.
	/// </summary>
	public class GhostModel : BradaVikModel
	{
		// Socket commands of this module; SocketCommands does not list them.
		private const int PET_CY_UP = 317;
		private const int ROLE_CY_UP = 318;
		private const int COMPOUND_PET = 319;
		private const int PET_EXTRACT = 320;

		private MainModel m_mainModel;
		private RoleModel m_roleModel;
		private WTimer m_timer;
		private bool m_bCanExtractGhost;

		public GhostModel()
		{
		}

		protected override void _initModel()
		{
			base._initModel();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_roleModel = mvcCharge.fetchModel<RoleModel>();
			addSocketCallBack(PET_CY_UP, _onPetCyUp);
			addSocketCallBack(ROLE_CY_UP, _onRoleCyUp);
			addSocketCallBack(COMPOUND_PET, _onCompoundPet);
			addSocketCallBack(PET_EXTRACT, _onExtract);
			m_mainModel.addDataBinding(_onFreeExtractTime, "lastFreeExtractGhostTime");
			WTimerCallBack callBack = new WTimerCallBack();
			callBack.onRunning = _onFreeExtractTime;
			// The free draw comes back with time alone, so the flag is checked every second.
			m_timer = new WTimer(1000, 0, true, callBack);
		}

		/// <summary>
		/// True while the altar's free draw is ready (the last free draw is at least the configured
		/// interval of CPetExtract row 1 ago) and the draw function is open. Fired on change.
		/// </summary>
		public bool canExtractGhost
		{
			get { return m_bCanExtractGhost; }
		}

		private void _onFreeExtractTime(object objData)
		{
			bool can = false;
			CPetExtractDBModel db = mvcCharge.fetchModel<CPetExtractDBModel>();
			// A table that never came with the config has no records at all.
			CPetExtractVO cvo = db.getCollection() == null ? null : db.getCPetExtractVO(1);
			if (cvo != null && m_mainModel.roleInfo != null && m_mainModel.checkFunctionIsOpen(24) <= 0)
			{
				can = ServerTime.getServerTime() >= m_mainModel.lastFreeExtractGhostTime + cvo.freeTimeInterval;
			}
			if (can != m_bCanExtractGhost)
			{
				m_bCanExtractGhost = can;
				updateBinding("canExtractGhost");
			}
		}

		/// <summary>
		/// True when another spirit of the same template has already been tiered up; only one of a
		/// kind may be.
		/// </summary>
		public bool checkAdvSameKindOfPet(int petId, int petTemplateId)
		{
			if (m_roleModel.allGhost == null)
			{
				return false;
			}
			foreach (StructPetFightFlg spf in m_roleModel.allGhost)
			{
				if (spf.PetId != petId && spf.PetTemletId == petTemplateId && spf.CyLevel > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Tier-up of a spirit, or of the hero when petId is 0.
		/// </summary>
		public void requestUpgradeGhost(int petId)
		{
			if (petId == 0)
			{
				MsgRoleCyUpData data = new MsgRoleCyUpData();
				data.CharacterId = m_mainModel.roleId;
				sendSocket(ROLE_CY_UP, data);
			}
			else
			{
				MsgPetCyUpData data = new MsgPetCyUpData();
				data.CharacterId = m_mainModel.roleId;
				data.PetId = petId;
				sendSocket(PET_CY_UP, data);
			}
		}

		private void _onPetCyUp(SocketReceivedCommandCell cell)
		{
			MsgPetCyUpResult result = cell.getData<MsgPetCyUpResult>();
			if (result.Result != "TRUE")
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
				return;
			}
			sendCommand<GhostUpgradeBackCommand>(result);
			// The tier and the spirits spent as material change the list.
			m_roleModel.requestGhostsList();
		}

		private void _onRoleCyUp(SocketReceivedCommandCell cell)
		{
			MsgRoleCyUpResult result = cell.getData<MsgRoleCyUpResult>();
			if (result.Result != "TRUE")
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
				return;
			}
			sendCommand<GhostUpgradeBackCommand>(result);
			// The role info reply carries the new tier and attributes.
			m_roleModel.requestRoleInfo();
		}

		/// <summary>
		/// Makes the spirit of this template from its fragments.
		/// </summary>
		public void requestExchangeGhost(int petTemplateId)
		{
			MsgCompoundPetData data = new MsgCompoundPetData();
			data.CharacterId = m_mainModel.roleId;
			data.PetTempletId = petTemplateId;
			sendSocket(COMPOUND_PET, data);
		}

		private void _onCompoundPet(SocketReceivedCommandCell cell)
		{
			MsgCompoundPetResult result = cell.getData<MsgCompoundPetResult>();
			if (result.Result != "TRUE")
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
				return;
			}
			sendCommand<GhostExchangeResultCommand>(result.PetTempletId);
			m_roleModel.requestGhostsList();
		}

		/// <summary>
		/// The altar's draw: lotteryType 1 one, 2 ten; expendType 0 the free draw, 1 the draw items, 2 yuan bao.
		/// </summary>
		public void requestExtractGhost(int lotteryType, int expendType)
		{
			MsgPetExtractData data = new MsgPetExtractData();
			data.CharacterId = m_mainModel.roleId;
			data.LotteryType = lotteryType;
			data.ExpendType = expendType;
			sendSocket(PET_EXTRACT, data);
		}

		private void _onExtract(SocketReceivedCommandCell cell)
		{
			MsgPetExtractResult result = cell.getData<MsgPetExtractResult>();
			if (result.Result != "TRUE")
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
				return;
			}
			m_mainModel.petExtractTimes = result.PetExtractTimes;
			m_mainModel.lastFreeExtractGhostTime = result.PetExtractFreeTime;
			showGhostExtractResult(result.LootInfo);
		}

		/// <summary>
		/// Shows drawn spirits (type 1) and items (type 2, with counts) in the recruit-result window,
		/// then asks for the spirit list.
		/// </summary>
		public void showGhostExtractResult(List<StructLootInfo> loots)
		{
			List<GhostRecruitResultVO> list = new List<GhostRecruitResultVO>();
			CPetTemplateDBModel petDB = mvcCharge.fetchModel<CPetTemplateDBModel>();
			CEquipmentDBModel equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
			foreach (StructLootInfo loot in loots)
			{
				GhostRecruitResultVO vo = new GhostRecruitResultVO();
				if (loot.PetTempletId > 0)
				{
					CPetTemplateVO cpet = petDB.getCPetTemplateVO(loot.PetTempletId);
					if (cpet == null) continue;
					vo.type = 1;
					vo.name = cpet.name;
					vo.counts = 1;
					vo.quality = cpet.quality;
					vo.prof = cpet.profession;
					vo.avatarAtlas = cpet.pkg;
					vo.avatarSprite = cpet.avatar;
				}
				else if (loot.ItemId > 0)
				{
					CEquipmentVO cvo = equipDB.getCEquipmentVO(loot.ItemId);
					if (cvo == null) continue;
					vo.type = 2;
					vo.name = cvo.name;
					vo.counts = loot.ItemCount;
					vo.quality = cvo.baseQuality;
					vo.prof = cvo.professionRequire;
					vo.avatarAtlas = cvo.avatarPkg;
					vo.avatarSprite = cvo.avatar;
				}
				else
				{
					continue;
				}
				list.Add(vo);
			}
			if (list.Count > 0)
			{
				sendCommand<OpenWindowCommand>(new WindowVO("GhostRecruitResultWindow", list.ToArray()));
			}
			m_roleModel.requestGhostsList();
		}

		public override void dispose()
		{
			if (m_timer != null)
			{
				m_timer.dispose();
				m_timer = null;
			}
			m_mainModel.removeDataBinding(_onFreeExtractTime, "lastFreeExtractGhostTime");
			base.dispose();
		}
	}
}
