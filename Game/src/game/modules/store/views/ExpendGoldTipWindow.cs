/*
 * Confirmation dialog shown before a spending action, with a per-action "don't ask again" option.
 * Callers use the static ask overloads, which open the window with a Data holding the text or a
 * text builder, the confirm callback and the DataType key. A static list remembers keys whose
 * checkbox was ticked on confirm. For those keys, show runs the callback at once and hides without
 * displaying anything.
 */
using teltabex.mvc;
using teltabex.vo;
using UnityEngine;
using game.common;
using teltabex.assistants.ui.layers;
using teltabex.display;
using Assets.Games.Scripts.teltabex.components;
using System.Collections.Generic;
namespace game.modules.store.views
{
    public class ExpendGoldTipWindow : WWindow
    {

        public delegate void SureFun();

        public delegate string ContentFun();
        
        /// <summary>
        /// Passed through OpenWindowCommand to show and read back in onTargetClick via
        /// dataFromShow; mContentFun, when set, takes precedence over Content.
        /// </summary>
        public class Data
        {
            public ContentFun mContentFun;
            public string Content;
            public SureFun mSureFunl;
            public DataType rememberkey;
        }
        public enum DataType
        { 
            Store_Refres,
            Store_BuyItem,
            Store_CommonForge_Refresh,
            Store_GaojiForge_Refresh,
            Battle_FastFight,
            Pet_Train,
            Sociaty_Create,         //创建公会
            Sociaty_OpenFeast,      //公会大摆筵席
            Buy_Coin,         //购买银币
            Buy_BagGrid,       //开启背包格子
            Pet_ResertSkill,      //宠物技能重置
            DigMine_ZhaoMu,         //矿工招募
            DigMine_JiaSu,           //矿工加速 
            Ghost_Hunyu,            //神兽魂域
            Ghost_Story_refresh,     //鬼怪故事刷新
            Sociaty_Cost,            //公会捐献
            WorldBoss_buff,         //世界BossBuff
            WorldBoss_relive,       //世界Boss复活
            HERO_TOWER_RESET,           //英雄塔重置
            BUY_WING,          //购买翅膀
            SOCIATY_BUFF,               //工会buff
            REFRESH_GOD_MONSTER,        //刷新神明mo化
            CLEARCD_MONSTER,            //清除ms的cd
            GET_5STARS_GOD_MONSTER,     //免费ms
            SWEEP_BOSSS,                //扫荡boss
            PROM_MONTHCARD,             //月卡续费
            PROM_LIFECARD,              //终生卡续费
            PROM_VIPGIFT,               //VIP礼包
            PROM_OPENSERVER,            //开服礼
            DRAGON_BUY_TIMES,           //侵略双龙购买次数
            MOZUN_5_STARS,               //召唤5星魔神
            MOZUN_GRAB_REFRESH,         //抢魔神刷新
            BLACK_MARKET_BUY,           //黑市购买
            MODIFY_USER_NAME,           //账号改名
            MODIFY_SOCIATY_NAME,        //公会改名
        }


        /// <summary>
        /// Static, so remembered keys are shared by every instance for as long as the class stays
        /// loaded; nothing in this class removes a key.
        /// </summary>
        public static List<DataType> mRememberKeylist = new List<DataType>();
        public static void ask(string strContent, SureFun onSure, DataType type)
        {
            Data _data = new Data();
            _data.mContentFun = null;
            _data.Content = strContent;
            _data.mSureFunl = onSure;
            _data.rememberkey = type;
            MVCCharge.Instance.sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", _data));
        }

        /// <summary>
        /// This overload builds the text when the window is shown rather than when ask is called.
        /// </summary>
        public static void ask(ContentFun funContent, SureFun onSure,DataType type)
        {
            Data _data = new Data();
            _data.mContentFun = funContent;
            _data.mSureFunl = onSure;
            _data.rememberkey = type;
            MVCCharge.Instance.sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", _data));
        }

        public override void show(object param = null)
        {
            Data _data = param as Data;
            // A remembered key confirms silently: the callback runs before hide, and base.show is
            // never called.
            if (mRememberKeylist.Contains(_data.rememberkey))
            {
                _data.mSureFunl();
                hide();
                return;
            }
            base.show(param);
            if (_data.mContentFun == null)
            {
                getChildComponentByName<UILabel>("txtContent").text = _data.Content;
            }
            else
            {
                getChildComponentByName<UILabel>("txtContent").text = _data.mContentFun();
            }
        }
        protected override void _addToDisplay()
        {
            TopLayer.Instance.add(gameObject);
        }
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Any clicked target closes the window, but only "bnOK" records the key and runs the
            // callback; other buttons close without confirming.
            if (objTarget.name == "bnOK")
            {
                WCheckBox _checkbox = getChildComponentByName<WCheckBox>("Toggle");
                if (_checkbox.Selected)
                {
                    Data _data = (Data)dataFromShow;
                    // The key is stored before the callback runs, and the Contains check keeps the
                    // list free of duplicates.
                    if (!mRememberKeylist.Contains(_data.rememberkey))
                    {
                        mRememberKeylist.Add(_data.rememberkey);
                    }
                }
                (((Data)dataFromShow).mSureFunl)();
            }
            hide();
        }
    }
}
