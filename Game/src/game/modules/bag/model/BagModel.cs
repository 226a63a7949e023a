/*
 * Keeps the client's copy of the bag. Socket replies fill a dictionary keyed by item instance id
 * and two lists: equipment (template type 1) and other items (type 2). After each full load or
 * sync it re-runs the better-equipment check and the exchange check, then fires the "allItems"
 * binding that the bag views listen to. Request methods only build and send messages; the replies
 * come back through the callbacks registered in _initModel. Counting, ranking and sorting helpers
 * answer questions about these lists for other modules.
 */
using System;
using System.Collections.Generic;
using game.common.model;
using game.common.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.equip.commands;
using game.modules.equip.model;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using UnityEngine;
using game.common.utils;

using teltabex.mvc;
using teltabex.assistants.ui;



using game.modules.bag.model.vo;

namespace game.modules.bag.model
{
	public class BagModel :BradaVikModel
	{
		private CEquipmentDBModel m_equipDB; 
		/// <summary>
		/// Capacity reported by the server; checkBagFull compares it with the equipment count
		/// alone.
		/// </summary>
		public  int PackSize = 0;
		public  bool CanExchangeGhost = false;
		public bool GodMonsterFood= false;
		private EquipModel	m_equipModel;
		private MainModel m_mainModel;
		/// <summary>
		/// Keyed by ItemId (the instance id, not the template id) and holding every added entry,
		/// including types that go into neither list; _addToBag uses it to skip duplicates, and
		/// updates and removals use it to find entries.
		/// </summary>
		private Dictionary<int,BagItemVO> m_dicItems;
		/// <summary>
		/// Slot number copied into the equip-use requests, so callers set it before calling the two
		/// equipment overloads of requestUseItem.
		/// </summary>
		public int postionForEquip=0;
		public List<BagItemVO> allEquips = new List<BagItemVO>();
		public List<BagItemVO> allItems = new List<BagItemVO>();
		public BagModel ()
		{
			
		}
		/// <summary>
		/// Fetches the models that later sends and lookups read and registers the reply handlers,
		/// so it has to run before any request method is used.
		/// </summary>
		override protected void _initModel()
		{
			base._initModel();
			m_dicItems = new Dictionary<int, BagItemVO>();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
			m_equipModel = mvcCharge.fetchModel<EquipModel>();
			addSocketCallBack(SocketCommands.BAG_INFO,_onBagDataReceived);
			addSocketCallBack(SocketCommands.USE_ITEM,_onItemUsed);
			addSocketCallBack(SocketCommands.SELL_ITEM,_onItemSelled);

			
			//背包相关

			addSocketCallBack(504,_MsgExtendPackageResult);
			addSocketCallBack(138,_syncBagItem);
		}
		public void requestInitBagInfo()
		{
			// _addToBag skips ids already in the dictionary, so clearing it here lets the full
			// reply rebuild both lists completely.
			m_dicItems = new Dictionary<int, BagItemVO>();
			MsgPackItemInfoData data = new MsgPackItemInfoData();
			data.CharacterId = m_mainModel.roleInfo.CharacterId;
			sendSocket(SocketCommands.BAG_INFO,data);
		}
		public void requestBagInfo()
		{
		}
		private void _onBagDataReceived(SocketReceivedCommandCell cell)
		{
			MsgPackItemInfoResult data = cell.getData<MsgPackItemInfoResult>();
			PackSize = data.PackSize;
			NGUIDebug.Log("拿到背包总数据数量:",PackSize,data.ItemInfo.Count);
			// The lists are replaced rather than cleared, so a caller still holding the old lists
			// keeps the old contents.
			allEquips = new List<BagItemVO>();
			allItems = new List<BagItemVO>();
			foreach(SturctItemInfo it in data.ItemInfo)
			{
				_addToBag(it);
			}
			// Only the item list is kept sorted; equipment is ordered on demand by getEquipsForBag
			// and getEquipsByBodyType.
			allItems.Sort(_sortByQuality);
			mvcCharge.fetchModel<RoleModel>().checkBetterEquips();
			_checkCanExchangeGhost();
            _checkGodMonsterFood();
			updateBinding("allItems");
		}
		/// <summary>
		/// Applies removals, then updates, then additions. Removing first means an id that is
		/// dropped and sent again as new is not skipped as a duplicate by _addToBag.
		/// </summary>
		private void _syncBagItem(SocketReceivedCommandCell cell)
		{
			MsgSysPackChangeResult data = cell.getData<MsgSysPackChangeResult>();
			if(data.ItemIds.Count >0){
				foreach(int id in data.ItemIds)
				{
					_removeBagItem(id);
				}
			}
			if(data.ItemInfos.Count >0)
			{
				foreach(SturctItemInfo it in data.ItemInfos)
				{
					_updateBagItem(it);
				}
			}
			if(data.NewItemInfos.Count >0)
			{
				foreach(SturctItemInfo it in data.NewItemInfos)
				{
					_addToBag(it);
				}
				allItems.Sort(_sortByQuality);
			}
			mvcCharge.fetchModel<RoleModel>().checkBetterEquips();
			_checkCanExchangeGhost();
            _checkGodMonsterFood();
			updateBinding("allItems");
		}
		//检测是否可以元神宝箱兑换
		private void _checkCanExchangeGhost()
		{
			// Sets the flag when any pet template has at least compoundNeedCounts of its compound
			// item, counted through getItemCounts. The binding fires only when the flag changes.
			CPetTemplateDBModel ptm = mvcCharge.fetchModel<CPetTemplateDBModel>();
			Dictionary<int,ObjectVO> dic = ptm.getCollection();
			bool old = CanExchangeGhost;
			CanExchangeGhost = false;
			foreach(KeyValuePair<int,ObjectVO> ite in dic)
			{
				CPetTemplateVO tvo = (CPetTemplateVO) ite.Value;
				if(getItemCounts(tvo.compoundNeedItem)>= tvo.compoundNeedCounts)
				{
					CanExchangeGhost = true;
					break;
				}
			}
			if(old != CanExchangeGhost)
				updateBinding("CanExchangeGhost");
		}

        //检测神化丹
        private void _checkGodMonsterFood()
        {
			GodMonsterFood = false;
			updateBinding("GodMonsterFood");
        }
        private bool _checkGodMonsterFoodEnough(int id, bool b)
        {
            if (getItemCounts(id) > 0)
            {
                GodMonsterFood = true;
                if (b != GodMonsterFood)
                {
                    updateBinding("GodMonsterFood");
                    return true;
                }
            }
            return false;
        }

		//使用普通物品
		public void requestUseItem(int ItemId,int count)
		{
			MsgUseItemData data = new MsgUseItemData();
			data.CharacterId = m_mainModel.roleId;
			data.ItemId = ItemId;
			data.ItemCount = count;
			sendSocket(SocketCommands.USE_ITEM,data);
		}
		//使用装备道具
		public void requestUseItem(BagItemVO bagItemVO)
		{
			MsgUseItemData data = new MsgUseItemData();
			data.CharacterId = m_mainModel.roleId;
			data.ItemId = bagItemVO.info.ItemId;
			data.ItemCount = 1;
			// EquipType 1 marks a character equip, as opposed to 2 for a pet equip in the next
			// overload.
			data.EquipPosition = postionForEquip;
			data.EquipType = 1;

			sendSocket(SocketCommands.USE_ITEM,data);
		}
		//使用灵兽装备道具
		public void requestUseItem(BagItemVO bagItemVO,int PetId)
		{
			MsgUseItemData data = new MsgUseItemData();
			data.CharacterId = m_mainModel.roleId;
			data.ItemId = bagItemVO.info.ItemId;
			data.ItemCount = 1;
			data.EquipPosition = postionForEquip;
			data.EquipType = 2;
			data.PetId = PetId;

			sendSocket(SocketCommands.USE_ITEM,data);
		}
		/// <summary>
		/// A Result of "FALSE" shows the server's message and stops. Otherwise ItemType 1 refreshes
		/// the worn equipment, and ItemType 2 shows a popup for each loot entry.
		/// </summary>
		private void _onItemUsed(SocketReceivedCommandCell cell)
		{
			MsgUseItemResult data = cell.getData<MsgUseItemResult>();
			if(data.Result == "FALSE"){
				PopUpTextManager.getInstance().add(data.ResultInfo);
				return;
			}
			if(data.ItemType == 1)//装备
			{
				sendCommand<RefreshEquipsInfoOnwareCommand>(true);
			}
			else if(data.ItemType == 2)//道具
			{
				foreach(StructLootInfo loot in data.LootInfo)
				{
					// The coin, item and pet fields are checked independently, so one loot entry
					// can produce up to three popups.
					if(loot.Coin>0)
					{
						PopUpTextManager.getInstance().add(WLanguage.getText("获得{0}银币",loot.Coin));
					}
					if(loot.ItemId>0)
					{
						CEquipmentVO bvo2 = m_equipDB.getCEquipmentVO(loot.ItemId);
						if(bvo2 != null)
							PopUpTextManager.getInstance().add(WLanguage.getText("获得{0}x{1}",Utils.getRichColorTextByQuality(bvo2.name,loot.ItemQuality),loot.ItemCount));
					}
					if(loot.PetTempletId>0)
					{
						CPetTemplateVO ctPet = mvcCharge.fetchModel<CPetTemplateDBModel>().getCPetTemplateVO(loot.PetTempletId);
						if(ctPet != null)
							PopUpTextManager.getInstance().add(WLanguage.getText("获得元神{0}",Utils.getRichColorTextByQuality(ctPet.name,ctPet.quality)));
					}
				}
				
			}
		}
		//出售物品

		public void requestSaleItem(BagItemVO bagItemVO)
		{
			MsgSellItemData data = new MsgSellItemData();
			data.CharacterId = m_mainModel.roleId;
			StructSellItem si = new StructSellItem();
			si.ItemCount = bagItemVO.info.ItemStack;
			si.ItemId = bagItemVO.info.ItemId;
			data.SellItems.Add(si);
			sendSocket(SocketCommands.SELL_ITEM,data);
		}
		/// <summary>
		/// Sells the given count of one instance, which may be less than its stack.
		/// </summary>
		public void requestSaleItems(int ItemId, int cnts)
		{
			MsgSellItemData data = new MsgSellItemData();
			data.CharacterId = m_mainModel.roleId;
			StructSellItem si = new StructSellItem();
			si.ItemCount = cnts;
			si.ItemId = ItemId;
			data.SellItems.Add(si);
			sendSocket(SocketCommands.SELL_ITEM,data);
		}
		/// <summary>
		/// All entries go out in one message, each with its full stack.
		/// </summary>
		public void requestSaleItems(List<BagItemVO> its)
		{
			MsgSellItemData data = new MsgSellItemData();
			data.CharacterId = m_mainModel.roleId;
			foreach(BagItemVO bv in its)
			{
				StructSellItem si = new StructSellItem();
				si.ItemCount = bv.info.ItemStack;
				si.ItemId = bv.info.ItemId;
				data.SellItems.Add(si);
			}
			sendSocket(SocketCommands.SELL_ITEM,data);
		}
		
		private void _onItemSelled(SocketReceivedCommandCell cell)
		{
			MsgSellItemResult data = cell.getData<MsgSellItemResult>();
			// Only the exact string "TRUE" counts as success; any other value shows the failure
			// text.
			if(data.Result == "TRUE")
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("物品出售，获得银币:{0}",data.Coin));
				requestBagInfo();
			}else{
				PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("物品出售失败") +"[-]");
			}
		}
		//扩展背包
		public void request_MsgExtendPackageData()
		{
			MsgExtendPackageData data = new MsgExtendPackageData();
			data.CharacterId = m_mainModel.roleId;
			sendSocket(504,data);
		}
		private void _MsgExtendPackageResult(SocketCommandCell cell)
		{
			MsgExtendPackageResult msg = cell.getData<MsgExtendPackageResult>();
			if(msg.Result == "TRUE")
			{
				// The new capacity replaces PackSize and fires its own binding, which the bag
				// window uses for its size label.
				PackSize = msg.PackageCount;
				updateBinding("PackSize");
				requestBagInfo();
				PopUpTextManager.getInstance().add(WLanguage.getText("背包扩展完成"));
			}
			else
			{
				PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(msg.ResultMsg) + "[-]");
			}
		}
		//增加
		private BagItemVO _addToBag(SturctItemInfo it)
		{
			if(m_dicItems.ContainsKey(it.ItemId))
			{
				return null;
			}
			BagItemVO vo = new BagItemVO();
			vo.cdata = m_equipDB.getCEquipmentVO(it.ItemTempletId);
			if(vo.cdata == null){
				return null;
			}
			vo.info = it;
			if(vo.cdata.type == 1)
			{
				allEquips.Add(vo);
				//此处累加祝福值
				int blessV = 0;
				// The blessing value is the sum of all wish values; for example, 10, 20 and 5 give
				// 35, and an empty list gives 0.
				foreach(int bv in it.ItemWishValues)
				{
					blessV +=bv;
				}
				vo.BlessValue = blessV;
				_setMainPropDesc(vo);
			}
			else if(vo.cdata.type == 2)
			{
				allItems.Add(vo);
			}
			m_dicItems.Add(vo.info.ItemId,vo);
			return vo;
		}
		/// <summary>
		/// Uses the first base attribute. Any exception, for example from an empty attribute list,
		/// is logged and replaced with the localized "main attribute missing" text, so a load never
		/// stops on one entry.
		/// </summary>
		private void _setMainPropDesc(BagItemVO vo)
		{
			try {
				vo.mainPropDesc = m_equipModel.getEquipMainProp(vo.info.Attribute.BaseAttribute[0]);
				
			} catch (Exception e) {
				UnityEngine.Debug.Log("装备无主属性:"+vo.cdata.name+":"+vo.cdata.id+e.Message);
				vo.mainPropDesc = WLanguage.getText("主属性丢失");
			}
		}
		/// <summary>
		/// Replaces the info in place, so list membership and order stay as they were. Ids not
		/// already in the bag are ignored, because new entries arrive through the add path instead.
		/// </summary>
		private void _updateBagItem(SturctItemInfo it)
		{
			BagItemVO vo = null;
			m_dicItems.TryGetValue(it.ItemId, out vo);
			if(vo == null)
				return;

			vo.info = it;
			_setMainPropDesc(vo);
			//此处累加祝福值
			int blessV = 0;
			foreach(int bv in it.ItemWishValues)
			{
				blessV +=bv;
			}
			vo.BlessValue = blessV;
		}
		//删除 
		private void _removeBagItem(int itemId)
		{
			BagItemVO vo = null;
			m_dicItems.TryGetValue(itemId, out vo);
			if(vo == null)
				return;
			m_dicItems.Remove(itemId);
			if(allEquips.IndexOf(vo)>-1)
			{
				allEquips.Remove(vo);
			}
			else if(allItems.IndexOf(vo)>-1)
			{
				allItems.Remove(vo);
			}
		}
		/// <summary>
		/// Positions 7 and 9 are folded into 6 and 8, so each pair of slots shares one candidate
		/// list. A profession requirement of 0 matches every profession.
		/// </summary>
		public List<BagItemVO> getEquipsByBodyType(int Profession,int EquipPosition,bool bSort = false)
		{
			//确保维差异性
			if(EquipPosition == 7)
				EquipPosition = 6;
			else if(EquipPosition == 9)
				EquipPosition = 8;
			int p = Profession;
			List<BagItemVO> allE = new List<BagItemVO>();
			if(allEquips != null)
			{
				foreach(BagItemVO vo in allEquips)
				{
					if( vo.cdata.professionRequire == 0 || vo.cdata.professionRequire == p)
						if(vo.cdata.bodyType == EquipPosition)
							allE.Add(vo);
				}
			}
			if(bSort)
			{
				allE.Sort(_sortOnPower);
			}
			return allE;
		}
		//查装备，如果在战力、品等方面无一比穿戴的好，就表示没有好装备，反之
		public bool hasBetterEquipThan(BagItemVO bvo,int Profession,int pos)
		{
			int bpower;
			int bquality;
			int bgod;
			int bLv;
			List<BagItemVO> bagE = getEquipsByBodyType(Profession,pos,false);
			
			if (bvo == null)
			{
				//把自己设置最低状态
				bpower = -1;
				bquality = -1;
				bgod = 0;
				bLv = 0;
			}
			else
			{
				// A worn item that needs a different profession counts as beaten whenever the slot
				// has any candidate at all.
				if ( bvo.cdata.professionRequire != 0 && bvo.cdata.professionRequire != Profession && bagE.Count > 0)
					return true;
				SturctItemInfo bg = bvo.info;
				bpower = bg.ItemFightPower;
				bquality = bg.ItemQulity;
				bgod = bg.ItemGodFlg;
				bLv = bvo.cdata.levelRequire;
			}
			
			foreach(BagItemVO vo in bagE)
			{
				SturctItemInfo  g = vo.info;
				if(isBetterThan(g,vo.cdata.levelRequire,bpower,bquality,bgod,bLv))
				{
					return true;
				}
			}
			return false;
		}
		public bool isBetterThan(BagItemVO voa,BagItemVO vob)
		{
			return isBetterThan(voa.info,voa.cdata.levelRequire,vob.info,vob.cdata.levelRequire);
		}
		public bool isBetterThan(SturctItemInfo a,int aLv,SturctItemInfo b,int bLv)
		{
			return isBetterThan(a,aLv,b.ItemFightPower,b.ItemQulity,b.ItemGodFlg,bLv);
		}
		/// <summary>
		/// Compares fields in turn and stops at the first difference: level requirement, then fight
		/// power, then god flag, then quality. Full equality returns false. For example, at equal
		/// level, power 120 beats 100 whatever the quality.
		/// </summary>
		public bool isBetterThan(SturctItemInfo a,int aLv,int nPower,int nQlt,int nGod,int bLv)
		{
			if(aLv > bLv)
				return true;
			else if(aLv < bLv)
				return false;
			
			if(a.ItemFightPower > nPower)
				return true;
			else if(a.ItemFightPower < nPower)
				return false;
			
			if(a.ItemGodFlg > nGod)
				return true;
			else if(a.ItemGodFlg < nGod)
				return false;
			
			return (a.ItemQulity > nQlt);
		}
		
		/// <summary>
		/// Uses the same field order as isBetterThan but returns descending order, so the strongest
		/// candidate comes first.
		/// </summary>
		private int _sortOnPower(BagItemVO it1,BagItemVO it2)
		{
			if(it1.cdata.levelRequire > it2.cdata.levelRequire)
				return -1;
			else if(it1.cdata.levelRequire < it2.cdata.levelRequire)
				return 1;
			
			if (it1.info.ItemFightPower > it2.info.ItemFightPower)
			{
				return -1;
			}
			else if (it1.info.ItemFightPower < it2.info.ItemFightPower)
			{
				return 1;
			}
			
			if (it1.info.ItemGodFlg > it2.info.ItemGodFlg)
			{
				return -1;
			}
			else if(it1.info.ItemGodFlg < it2.info.ItemGodFlg)
			{
				return 1;
			}
			
			if (it1.info.ItemQulity > it2.info.ItemQulity)
			{
				return -1;
			}
			else if (it1.info.ItemQulity < it2.info.ItemQulity)
			{
				return 1;
			}
			
			return 0;
		}
		/// <summary>
		/// With nQ of zero or less the returned list is allEquips itself, so the sort also reorders
		/// the model's own equipment list. With a positive nQ, a filtered copy of that quality is
		/// sorted instead.
		/// </summary>
		public List<BagItemVO> getEquipsForBag(int nQ)
		{
			List<BagItemVO> allE = new List<BagItemVO>();
			if(nQ>0){
				allE = new List<BagItemVO>();
				foreach(BagItemVO vo in allEquips)
				{
					if(vo.info.ItemQulity == nQ)
						allE.Add(vo);
				}
			}else{
				allE = allEquips;
			}
			
			allE.Sort(_sortForBag);
			return allE;
		}
		private int _sortForBag(BagItemVO a,BagItemVO b)
		{
			// Only the exact values 1 and 0 are compared here; any other pair of god flags falls
			// through to quality.
			if(a.info.ItemGodFlg == 1 && b.info.ItemGodFlg == 0)
			{
				return -1;
			}else if(a.info.ItemGodFlg == 0 && b.info.ItemGodFlg == 1)
			{
				return 1;
			}
			//神装优先于祝福装
			//先按品质排序
			if ( a.info.ItemQulity > b.info.ItemQulity)
			{
				return -1;
			}
			else if(a.info.ItemQulity < b.info.ItemQulity)
			{
				return 1;
			}
			
			//再按等级排序
			if (a.cdata.levelRequire > b.cdata.levelRequire)
			{
				return -1;
			}
			else if(a.cdata.levelRequire < b.cdata.levelRequire)
			{
				return 1;
			}
			//再按部位排序
			if (a.cdata.bodyType < b.cdata.bodyType)
			{
				return -1;
			}
			else if (a.cdata.bodyType > b.cdata.bodyType)
			{
				return 1;
			}
			//再按强化灵气值
			if (a.info.ItemStreng > b.info.ItemStreng)
			{
				return -1;
			}
			else if(a.info.ItemStreng < b.info.ItemStreng)
			{
				return 1;
			}
			return 0;
		}
		
		/// <summary>
		/// Sorts by quality from high to low, then by template id from high to low. For example,
		/// qualities and ids (3, 10), (4, 2) and (3, 12) sort as (4, 2), (3, 12), (3, 10).
		/// </summary>
		private int _sortByQuality(BagItemVO a,BagItemVO b)
		{
			//大品质的往前
			if( a.info.ItemQulity < b.info.ItemQulity)
			{
				return 1;
			}
			else
			{
				//品质相等的时候，数值大的往前
				if (a.info.ItemQulity == b.info.ItemQulity)
				{
					return a.cdata.id>b.cdata.id?-1:(a.cdata.id<b.cdata.id?1:0);

				}
				else
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// For example, with PackSize 40 and 39 pieces of equipment, n of 0 gives 40 &lt;= 39,
		/// which is false (not full), while n of 1 gives true.
		/// </summary>
		public bool checkBagFull(int n=0)
		{
			// Only equipment counts toward capacity; n is the number of pieces about to be added
			// minus one, so checkBagFull(0) asks whether one more piece fits.
			return (PackSize <= (allEquips.Count+n));
		}

		/// <summary>
		/// Currency ids return the balance held by the main model. Any other id sums ItemStack over
		/// the non-equipment entries with that template id; for example, stacks of 5 and 3 give 8.
		/// Equipment is never counted.
		/// </summary>
		public int getItemCounts(int id)
		{
			if(allItems == null)
				return 0;
			int rst = 0;
			switch(id)
			{
				case CurrencyItemType.COIN:
					return m_mainModel.coin;
				case CurrencyItemType.YUAN_BAO:
					return m_mainModel.yuanBao;
				case CurrencyItemType.ARENA_POINT:
					return m_mainModel.arenaPoint;
				case CurrencyItemType.PET_SOUL:
					return m_mainModel.petSoul;
				default:
				foreach(BagItemVO vo in allItems)
				{
					if(vo.cdata.id == id)
						rst += vo.info.ItemStack;
				}
				break;
			}
			return rst;
		}
		
		/// <summary>
		/// Counts like the other overload and also returns the last matching stack. When nothing
		/// matches, including for currency ids, it returns a TEMP entry that carries only the
		/// template data; that data can be null for an unknown id.
		/// </summary>
		public int getItemCounts(int id,out BagItemVO vo)
		{
			vo = null;
			if(allItems == null)
				return 0;
			int rst = 0;
			switch(id)
			{
			case CurrencyItemType.COIN:
				  rst = m_mainModel.coin;
				break;
			case CurrencyItemType.YUAN_BAO:
				  rst = m_mainModel.yuanBao;
				break;
			case CurrencyItemType.ARENA_POINT:
				  rst = m_mainModel.arenaPoint;
				break;
			case CurrencyItemType.PET_SOUL:
				  rst = m_mainModel.petSoul;
				break;
			default:
				foreach(BagItemVO vo2 in allItems)
				{
					if(vo2.cdata.id == id)
					{
						rst += vo2.info.ItemStack;
						vo = vo2;
					}
				}
				break;
			}
			if(vo == null)
			{
				vo = new BagItemVO();
				vo.cdata = m_equipDB.getCEquipmentVO(id);
				vo.dataType =  BagItemVO.EquipDataType.TEMP;
			}
			return rst;
		}
		/// <summary>
		/// Returns the first non-equipment entry with this template id, or null.
		/// </summary>
		public BagItemVO getItemByCid(int cid)
		{
			foreach(BagItemVO vo in allItems)
			{
				if(vo.cdata.id == cid)
				{	
					return vo;
				}
			}
			return null;
		}
		/// <summary>
		/// Writes the same count onto every matching stack locally and fires no binding.
		/// </summary>
		public void setItemCounts(int id,int count)
		{
			foreach(BagItemVO vo in allItems)
			{
				if(vo.cdata.id == id)
				{
					vo.info.ItemStack = count;
				}
			}
		}


		override public void dispose()
		{
			m_equipDB = null;
			m_mainModel = null;
			base.dispose ();
		}
	}
	/// <summary>
	/// Pseudo-item ids for currencies; getItemCounts routes these ids to the main model's balances
	/// instead of the bag.
	/// </summary>
	public class CurrencyItemType
	{
		public const int COIN = 900026;//银两
		public const int YUAN_BAO = 900027;//元宝
		public const int ARENA_POINT = 900028;//竞技场积分
		public const int PET_SOUL = 900029;//元神值
		public CurrencyItemType()
		{
		}
	}
}
