/*
 * Renders one map entry in the campaign map list and turns clicks into fight requests. _updateUI
 * caches the BattleMapVO. For an open map it fills the monster level and drop list; for a locked
 * map it greys the entry and strips its controls. It also marks the current fight map and sweep
 * availability. Clicking the item body asks BattleModel to fight the map with false. The
 * bnFightBoss button either sweeps the boss, gated by a function-open level, or asks BattleModel
 * to fight with true.
 */
using UnityEngine;

using teltabex.components;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;

using game.common.utils;
using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.battle.commands;
using game.modules.mainModule.model;
using game.modules.map.commands;

namespace game.modules.map.views.comps
{
    public class MapItem : WListItem
    {
        public static bool isNormal = true;

		public UILabel txtBossLevel;

		public DisplayObject saodangFlag;
        public DisplayObject openFlag;

        private BattleMapVO m_bmvo;

        protected override void Start()
        {
            base.Start();
            addClickListener(gameObject, _onClick);
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            UISprite uiFrameSprite = getChildComponentByName<UISprite>("frame");
            BattleMapVO vo = (BattleMapVO)objParam;
            // m_bmvo keeps the rendered item for _fightBoss, which reads canSweepBoss from it.
            m_bmvo = vo;

            UISprite uiIconSprite = this.GetComponent<UISprite>();
			uiIconSprite.spriteName = vo.mapVO.iconName;
            UILabel uiTitle = getChildComponentByName<UILabel>("txtTitle");
            uiTitle.text = vo.mapVO.name;

            UILabel txtValue = getChildComponentByName<UILabel>("txtValue");
            UILabel txtDesc = getChildComponentByName<UILabel>("txtDesc");
            
            // The open flag shows only for an open map whose needLevel is positive.
            openFlag.visible = (vo.isOpen && vo.mapVO.needLevel > 0);
            txtBossLevel.text = WLanguage.getText("LV{0} 可挑战", vo.mapVO.needLevel);
            
            if (vo.isOpen)
            {
                MainModel mainModel = mvcCharge.fetchModel<MainModel>();
                getChildByName("lock").dispose();

                string strColor = (mainModel.power >= vo.mapVO.alertPower) ? "00FF00" : "FF0000";
                // The colour written into the label is green when MainModel's level is at least
                // alertLevel and red otherwise. It is embedded as a [RRGGBB]...[-] rich-text tag.
                strColor = (mainModel.level >= vo.mapVO.alertLevel) ? "00FF00" : "FF0000";
                
                string strPower = WLanguage.getText("怪物等级: [{0}]{1}[-]", strColor, vo.mapVO.alertLevel);
                txtValue.text = strPower;

                strPower = string.Empty;
                // canDropItems is split on '|', and each entry is split on ':'. Entries with two
                // or more parts append the colour text from Utils.getRichColorTextByQuality(first
                // part, int.Parse(second part)); int.Parse throws on non-numeric text. A newline
                // is inserted only before such entries and only when text already exists. For
                // example, "A:2|B:3" yields two coloured lines. An entry without ':' appends the
                // localized text for that key instead.
                string[] itemIds = vo.mapVO.canDropItems.Split('|');
                foreach (string nID in itemIds)
                {
                    string[] items = nID.Split(':');
                    if (items.Length > 1)
                    {
                        if (strPower != string.Empty)
                        {
                            strPower += "\n";
                        }
                        strPower += Utils.getRichColorTextByQuality(items[0], int.Parse(items[1]));
                    }
                    else
                    {
                        strPower += WLanguage.getText("无");
                    }
                }
                txtDesc.text = strPower;
            }
            else
            {
				// Locked maps are dimmed, lose their drop text, and have the value label destroyed
				// and the fight button disposed.
				uiTitle.color = new Color(0.6f, 0.6f, 0.6f);
                uiIconSprite.color = new Color(0.2f, 0.2f, 0.2f);
                txtDesc.text = string.Empty;
                Destroy(txtValue.gameObject);
                getChildByName("bnFightBoss").dispose();
            }

            BattleModel battleModel = mvcCharge.fetchModel<BattleModel>();
            DisplayObject dpFlag = getChildByName("currentFlag");
            // currentFlag shows when this map's id equals BattleModel's pveMapVO id.
            dpFlag.visible = battleModel.pveMapVO.id == vo.mapVO.id;

			// saodangFlag tracks the same canSweepBoss value that _fightBoss branches on.
			saodangFlag.visible = vo.canSweepBoss;
        }

        private void _onClick(GameObject go)
        {
            // Clicking the item body passes false as the second argument to tryFightMap, while the
            // fight button path passes true.
            mvcCharge.fetchModel<BattleModel>().tryFightMap(((BattleMapVO)data), false);
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnFightBoss":
                    _fightBoss();
                    break;
            }
        }

        private void _fightBoss()
        {
            // When sweeping is possible, checkFunctionIsOpen is asked about ECopyMenu.SweepBoss. A
            // positive result is the level still needed and is shown as a red popup. Zero or less
            // sends BattleSweepBossCommand with the map id.
            if (m_bmvo.canSweepBoss)
            {
                int nNeedLevel = mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen((int)ECopyMenu.SweepBoss);
                if (nNeedLevel > 0)
                {
                    teltabex.assistants.ui.PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("开放等级：{0}级", nNeedLevel) + "[-]");
                }
                else
                {
                    sendCommand<BattleSweepBossCommand>(((BattleMapVO)data).mapVO.id);
                }
            }
            else
            {
                mvcCharge.fetchModel<BattleModel>().tryFightMap(((BattleMapVO)data), true);
            }
        }
    }
}
