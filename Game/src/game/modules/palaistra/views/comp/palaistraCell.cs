/*
 * Shows one opponent in a ranked list. _updateUI takes a StrucRoleAthleticRankingInfo, fills the
 * icon and three labels, and keeps the opponent's role id. It then hides the cell and waits longer
 * for cells further down the list, so the cells pop in one after another. _doShow grows the cell
 * past full size, and _OnFinish settles it back to normal. An icon click opens a role window, and
 * a "juedou" click starts a battle while the player still has tries left.
 */
using System.Linq;
using teltabex.mvc;
using UnityEngine;
using teltabex.commands;
using teltabex.vo;
using teltabex.display;
using teltabex.assistant.manager;
using game.modules.palaistra.model;
using game.modules.palaistra.commands;
using game.service.data;
using game.service;
using game.modules.mainModule.commands;
using game.modules.battle.model.vo;
using game.modules.map.commands;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
namespace game.modules.palaistra.views.comp
{
    public class palaistraCell : WListItem
    {
        /// <summary>
        /// These widgets are found by child name in Start, so they are null until Start has run.
        /// </summary>
        private UISprite mIcon;
        private UILabel mPaiming;
        private UILabel mZhanli;
        private UILabel mName;

        /// <summary>
        /// Holds the Enemy id from the last _updateUI. _Click sends it, so it stays 0 until data
        /// has been bound.
        /// </summary>
        private int m_roleID;

        public palaistraCell()
        {
        }
        protected override void Start()
        {
            base.Start();
            visible = false;
            mIcon = this.getChildComponentByName<UISprite>("icon");
            mPaiming = this.getChildComponentByName<UILabel>("paiming");
            mZhanli = this.getChildComponentByName<UILabel>("zhandouli");
            mName = this.getChildComponentByName<UILabel>("name");

            // A BoxCollider the size of the sprite's width and height is added only if the icon
            // has none, so a collider set up beforehand keeps its own size.
            this.addClickListener(mIcon.gameObject, _Click);
            if (mIcon.GetComponent<BoxCollider>() == null)
            {
                BoxCollider iconBoxCollider = mIcon.gameObject.AddComponent<BoxCollider>();
                iconBoxCollider.size = new Vector3(mIcon.width, mIcon.height, 0);
            }
        }
        private void _Click(GameObject obj)
        {
            this.sendCommand<OpenWindowCommand>(new WindowVO("ArenaRoleWindow", m_roleID));
        }
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // With null data, only base._updateUI runs, and the labels and tweens stay as they
            // were.
            if (objParam == null)
            {
                return;
            }
            StrucRoleAthleticRankingInfo newData = objParam as StrucRoleAthleticRankingInfo;
            StructRoleSimpleInfo mModel = newData.Enemy;
            m_roleID = mModel.Id;

            // get_mRoleIcon builds the sprite name from the profession and sex codes.
            mIcon.spriteName = get_mRoleIcon(mModel.Profession,mModel.Sex);
            mPaiming.text = WLanguage.getText("排名：{0}", newData.AthleticRanking);
            mZhanli.text = WLanguage.getText("总战力：{0}", mModel.FightPower);
            // For example, Level 35 and RoleName "Abc" give "LV.35 Abc".
            mName.text = "LV." + mModel.Level + " " + mModel.RoleName;
            // The cell stays hidden until the delayed _doShow sets visible.
            visible = false;

            // Any old TweenAlpha is removed at once before the new one is added, so binding again
            // gives one 0-to-1 fade of 0.3 seconds and not several stacked fades.
            if (this.GetComponent<TweenAlpha>() != null)
            {
                DestroyImmediate(this.GetComponent<TweenAlpha>());
            }
            TweenAlpha tween1 = this.gameObject.AddComponent<TweenAlpha>();
            tween1.from = 0;
            tween1.to = 1;
            tween1.style = UITweener.Style.Once;
            tween1.animationCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
            tween1.duration = 0.3f;

            // The old TweenScale is removed here so that _doShow starts from a single fresh grow
            // tween.
            if (this.GetComponent<TweenScale>() != null)
            {
                DestroyImmediate(this.GetComponent<TweenScale>());
            }
            // The wait is 150 timer units per list position: index 0 shows at once, and index 3
            // waits 450.
            uint sec = (uint)(indexOfList * 150);
            WTimerManager.Instance.addTimeout(_doShow, sec, null);
        }
        private void _doShow(object para)
        {
            // The timeout can fire after the cell has been disposed. In that case nothing is shown
            // and no tween is added.
            if (disposed)
            {
                return;
            }
            visible = true;
            TweenScale tween = this.gameObject.AddComponent<TweenScale>();
            tween.from = new Vector3(0, 0, 0);
            // The cell grows to 1.3 and not 1. _OnFinish then shrinks it back to give a small
            // bounce.
            tween.to = new Vector3(1.3f,1.3f,1.3f);
            tween.style = UITweener.Style.Once;
            tween.animationCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
            tween.duration = 0.3f;
            EventDelegate.Add(tween.onFinished, _OnFinish);
            return;
        }
        private void _OnFinish()
        {
            // The finished grow tween is swapped for one that runs from 1.3 to 1 over 0.3 seconds.
            if (this.GetComponent<TweenScale>() != null)
            {
                DestroyImmediate(this.GetComponent<TweenScale>());
            }
            TweenScale tween = this.gameObject.AddComponent<TweenScale>();
            tween.style = UITweener.Style.Once;
            tween.from = new Vector3(1.3f, 1.3f, 1.3f);
            tween.to = new Vector3(1f, 1f, 1f);
            tween.style = UITweener.Style.Once;
            tween.animationCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
            tween.duration = 0.3f;
        }
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            if (objTarget.name == "juedou")
            {
                PalaistraModel mPalaistraModel = mvcCharge.fetchModel<PalaistraModel>();
                // A count of zero or less shows a popup and stops, so no battle command is sent.
                if (mPalaistraModel.mPlayerData.Surplustimes <= 0)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("你的战斗次数已用完！"));
                    return;
                }
                StartMapBattleVO vo = new StartMapBattleVO();
                // The data bound to this cell is sent as the arena target, with battle type
                // LEITAI.
                vo.arenaTarget = (StrucRoleAthleticRankingInfo)data;
                vo.battleType = (int)EBattleType.LEITAI;
                this.sendCommand<StartMapBattleCommand>(vo);
            }
        }
        /// <summary>
        /// Profession codes 1, 2 and 3 pick a prefix, and sex codes 1 and 2 pick a suffix; other
        /// codes fall back to case 1. For example, (2, 2) gives "daoshi_nvs", and (7, 0) gives
        /// "zhanshi_nans".
        /// </summary>
        private string get_mRoleIcon(int mProfession, int mSex)
        {
            string iconName = string.Empty;
            switch (mProfession)
            {
                case 1://战士
                    iconName = "zhanshi_";
                    break;
                case 2://道士
                    iconName = "daoshi_";
                    break;
                case 3://法师
                    iconName = "fashi_";
                    break;
                default://战士
                    iconName = "zhanshi_";
                    break;
            }
            switch (mSex)
            {
                case 1://男
                    iconName += "nans";
                    break;
                case 2://女
                    iconName += "nvs";
                    break;
                default://默认男
                    iconName += "nans";
                    break;
            }
            return iconName;
        }
    }
}
