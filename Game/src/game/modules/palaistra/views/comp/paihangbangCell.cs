/*
 * Ranking row for one opponent. Start caches the child labels and sprites, fixes the badge
 * position and makes the icon clickable, adding a BoxCollider if it has none. _updateUI fills the
 * row from a StrucRoleAthleticRankingInfo and picks a badge: ranks 1 to 3 get medal sprites, the
 * player's own row gets a text label and other rows get neither. Clicking the icon opens the role
 * window with the enemy's id.
 */
using UnityEngine;
using game.service.data;
using teltabex.assistants.ui.comps;
using game.modules.palaistra.model;
using game.modules.mainModule.model;
using teltabex.mvc;

namespace game.modules.palaistra.views.comp
{
    public class paihangbangCell : WListItem
    {
        UISprite mIcon;
        UILabel mPaiming;
        UILabel mZhanli;
        UILabel mName;
        UILabel mLevel;
        UILabel mJiangli;

        UISprite mJuedou;

        MainModel mMainModel;

        PalaistraModel mPalaistraModel;

        public paihangbangCell() { }
        protected override void Start()
        {
            base.Start();
            mMainModel = mvcCharge.fetchModel<MainModel>();
            mPalaistraModel = mvcCharge.fetchModel<PalaistraModel>();

            mIcon = getChildComponentByName<UISprite>("icon");
            mPaiming = getChildComponentByName<UILabel>("paiming");
            mZhanli = getChildComponentByName<UILabel>("zhandouli");
            mName = getChildComponentByName<UILabel>("name");
            mLevel = getChildComponentByName<UILabel>("level");
            mJiangli = getChildComponentByName<UILabel>("jiangli");
            mJuedou = getChildComponentByName<UISprite>("juedou");
            // The badge position is set in code here and overrides its layout position.
            mJuedou.transform.localPosition = new Vector3(244, 24, 0);

            addClickListener(mIcon.gameObject, _Click);
            // The click listener needs a collider; one is added with the icon's width and height
            // when missing.
            if (mIcon.GetComponent<BoxCollider>() == null)
            {
                BoxCollider pCol = mIcon.gameObject.AddComponent<BoxCollider>();
                pCol.size = new Vector3(mIcon.width, mIcon.height, 0);
            }
        }

        void _Click(GameObject obj)
        {
            StrucRoleAthleticRankingInfo pInfo = (StrucRoleAthleticRankingInfo)data;
            // Opens the role window for the enemy in the row's current data.
            sendCommand<teltabex.commands.OpenWindowCommand>(new teltabex.vo.WindowVO("ArenaRoleWindow", pInfo.Enemy.Id));
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // A null entry hides the whole row instead of clearing its fields.
            if (objParam == null)
            {
                visible = false;
                return;
            }
            visible = true;
            StrucRoleAthleticRankingInfo pRankingInfo = objParam as StrucRoleAthleticRankingInfo;
            StructRoleSimpleInfo pSInfo = pRankingInfo.Enemy;

            mIcon.spriteName = get_mRoleIcon(pSInfo.Profession, pSInfo.Sex);
            mPaiming.text = WLanguage.getText("排名：{0}", pRankingInfo.AthleticRanking);
            mZhanli.text = WLanguage.getText("总战力：{0}", pSInfo.FightPower);
            // Level and name are joined with no space, so level 30 and name X give "LV.30X".
            mName.text = "LV." + pSInfo.Level + pSInfo.RoleName;

            // The top three ranks get a medal even on the player's own row. From rank 4 on, the
            // own row is told apart by comparing the role name with the player's nickname.
            if (pRankingInfo.AthleticRanking <= 3)
            {
                SetPaimingSprite(pRankingInfo.AthleticRanking, mJuedou);
            }
            else
                if (pSInfo.RoleName == mMainModel.roleInfo.NickName)
                {
                    // The badge's first child holds the label. It is shown on the own row and
                    // hidden otherwise, and the badge sprite is cleared in both cases.
                    Transform pText = mJuedou.transform.GetChild(0);
                    UILabel mLabel = pText.GetComponent<UILabel>();
                    mLabel.gameObject.SetActive(true);
                    mJuedou.spriteName = string.Empty;
                    mLabel.text = WLanguage.getText("我的排名");
                }
                else
                {
                    Transform pText = mJuedou.transform.GetChild(0);
                    UILabel mLabel = pText.GetComponent<UILabel>();
                    mLabel.gameObject.SetActive(false);
                    mJuedou.spriteName = string.Empty;
                }

        }

        /// <summary>
        /// Hides the badge's label and sets a 170x160 medal for ranks 1, 2 or 3; any other value
        /// leaves the sprite and its size as they were.
        /// </summary>
        private void SetPaimingSprite(int n, UISprite mtupian)
        {
            if (mtupian != null)
            {
                Transform pText = mtupian.transform.GetChild(0);
                UILabel mLabel = pText.GetComponent<UILabel>();
                mLabel.gameObject.SetActive(false);
            }

            if (n == 1)
            {
                mtupian.spriteName = "com_DiYiMing";
                mtupian.SetDimensions(170, 160);
            }
            else if (n == 2)
            {
                mtupian.spriteName = "com_DiErMing";
                mtupian.SetDimensions(170, 160);
            }
            else if (n == 3)
            {
                mtupian.spriteName = "com_DiSanMing";
                mtupian.SetDimensions(170, 160);
            }

        }

        /// <summary>
        /// Uses the same profession prefix and sex suffix mapping as the arena window's icon
        /// helper, with the same fallbacks to the profession-1 prefix and the sex-1 suffix; for
        /// example, 2 and 1 give "daoshi_nans".
        /// </summary>
        private string get_mRoleIcon(int mProfession, int mSex)
        {
            string strIcon = string.Empty;
            switch (mProfession)
            {
                case 1:
                    strIcon = "zhanshi_";
                    break;
                case 2:
                    strIcon = "daoshi_";
                    break;
                case 3:
                    strIcon = "fashi_";
                    break;
                default:
                    strIcon = "zhanshi_";
                    break;
            }
            switch (mSex)
            {
                case 1:
                    strIcon += "nans";
                    break;
                case 2:
                    strIcon += "nvs";
                    break;
                default:
                    strIcon += "nans";
                    break;
            }
            return strIcon;
        }
    }
}
