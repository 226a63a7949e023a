/*
 * Drives one draggable slot in the fight-formation window, showing either a player role or a pet.
 * Empty slots forward clicks to `matrixWindow.onClickItem`. Once `setData` fills a slot, it swaps
 * click handling for press handling. While pressed, the cell follows the pointer each frame
 * through `EnterFrame`. On release it hands itself to `matrixWindow.onEndDrag`, and
 * `toTargetPosition` can then tween it to a new point. `matrixWindow` and `MatrixPosition` are
 * assigned from outside and must be set before the user interacts.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.commands;
using teltabex.components;
using teltabex.vo;
using teltabex.mvc;
using teltabex.assistants.manager;
using game.common.utils;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.mainModule.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.service.data;

namespace game.modules.roleModule.view.comp
{
    public class RoleFightMatrixItemCell : DisplayObject
    {
        /// <summary>
        /// Offset between the pointer and the cell's own x/y; only `_getMousePosition` writes
        /// these.
        /// </summary>
        private float posX;
        private float posY;
        /// <summary>
        /// The tween left by the last `toTargetPosition` call, destroyed and replaced on the next
        /// one.
        /// </summary>
        TweenPosition postween;
		public RoleFightMatrixWindow matrixWindow;

		public UISprite icon;
		public UISprite star;
		public UISprite spType;
		public UISprite quality;
		public bool isEmpty = true;
		/// <summary>
		/// Slot index reported to the window on click.
		/// </summary>
		public int MatrixPosition;
		public int FightIndex;
		public int roleID;
		public int templateID;
		/// <summary>
		/// Static, so one value is shared by every cell and each `Awake` overwrites it; `setData`
		/// puts it back on the background sprite to show a filled slot.
		/// </summary>
		static string spriteName;

		public RoleFightMatrixItemCell () 
		{
		}
		
		override protected void Awake ()
		{
			base.Awake ();
			// The cell itself and its change button both route to the same click handler.
			addClickListener (gameObject, _onClick);
			addClickListener (getChildObjectByName ("spAvatar/bnChange"), _onClick);
			icon = getChildComponentByName<UISprite>("spAvatar/spIcon");
			star = getChildComponentByName<UISprite>("spAvatar/spStar");
			spType = getChildComponentByName<UISprite>("spAvatar/spType");
			quality = getChildComponentByName<UISprite>("spAvatar");
			// The background name is captured before it is cleared, so an empty slot shows no
			// frame until `setData` restores it.
			spriteName = GetComponent<UISprite>().spriteName;
			GetComponent<UISprite>().spriteName = string.Empty;
		}
		
		override public void dispose()
		{
			removeClickListener (gameObject, _onClick);
			removeClickListener (getChildObjectByName ("spAvatar/bnChange"), _onClick);
			// `setData` may have replaced the click listener with a press listener, so both kinds
			// are removed here.
			removePressListener(gameObject, _onPress);
			base.dispose ();
		}
	
		public void setData(RoleListVO role)
		{
			if(role!=null)
			{
				// A filled slot is moved by pressing and dragging rather than clicking; the change
				// button keeps its click listener.
				removeClickListener (gameObject, _onClick);
				addPressListener(gameObject, _onPress);
				getChildByName("spAvatar").visible = true;
				isEmpty = false;
				GetComponent<UISprite>().spriteName = spriteName;
				var mainModel = MVCCharge.Instance.fetchModel<MainModel>();

				// Type 1 is drawn as the player role: icon by profession and sex, fixed star width
				// 155, change button hidden, quality frame 5. Other types read the pet template
				// from `role.cpet`, with star width 31 per quality level, e.g. quality 3 gives 93.
				if (role.type == 1) {
					icon.spriteName = mainModel.getRoleIcon (role.Profession,role.sex);
					star.width = 155;
					getChildByName("spAvatar/bnChange").visible = false;
					quality.spriteName = "iconQuality5";
				} else {
					var cPetVO = role.cpet;
					templateID = role.petTemplateId;
					icon.spriteName = cPetVO.icon;
					quality.spriteName = "iconQuality"+cPetVO.quality;
					star.width = 31*cPetVO.quality;
				}
				spType.spriteName = "prof_flag_" + role.Profession;
				roleID = role.RoleId;
				FightIndex = role.FightIndex;


			} else {
				// A null role only clears the background; `isEmpty`, ids and sprites keep their
				// earlier values.
				GetComponent<UISprite>().spriteName = string.Empty;
			}
		}

		/// <summary>
		/// Pet-only variant: the template is looked up by `PetTemletId`, and the change button's
		/// visibility is left untouched.
		/// </summary>
		public void setData(StructPetFightFlg role)
		{
			if(role!=null)
			{
				removeClickListener (gameObject, _onClick);
				addPressListener(gameObject, _onPress);
				getChildByName("spAvatar").visible = true;
				isEmpty = false;
				GetComponent<UISprite>().spriteName = spriteName;
				var m = MVCCharge.Instance.fetchModel<CPetTemplateDBModel>();
				var cPVO = m.getCPetTemplateVO(role.PetTemletId);

				templateID = role.PetTemletId;
	
				spType.spriteName = "prof_flag_" + cPVO.profession;
				quality.spriteName = "iconQuality"+cPVO.quality;
				roleID = role.PetId;
				FightIndex = role.FightIndex;
				icon.spriteName = cPVO.icon;
				star.width = 31*cPVO.quality;
				
				
			} else {
				GetComponent<UISprite>().spriteName = string.Empty;
			}
		}

		void _onClick(GameObject go)
		{
			// A `FightIndex` of zero or below is reported as 0.
			if(FightIndex>0)
				matrixWindow.onClickItem(MatrixPosition,FightIndex);
			else
				matrixWindow.onClickItem(MatrixPosition,0);
		}

		public void disableClick()
		{
			// Empty slots stop responding to clicks and show the localized limit text on the add
			// button label.
			removeClickListener (gameObject, _onClick);
			getChildComponentByName<UILabel>("bnAdd/Label").text = WLanguage.getText("出战人数已达上限");
		}

		public void setOtherView()
		{
			// Puts the cell in display-only mode: click, press and change-button handlers are all
			// removed.
			removeClickListener (gameObject, _onClick);
			removePressListener(gameObject, _onPress);
			removeClickListener (getChildObjectByName ("spAvatar/bnChange"), _onClick);
			getChildByName("spAvatar/bnChange").visible = false;
		}

		void _onPress(GameObject go, bool state)
		{
			if (state)
				_startDrag();
			else
				_endDrag();
		}

		void _startDrag()
		{
			(parent.GetComponent<DisplayObject>()).addChild(this);
            // `_Draging` runs every frame until `_endDrag` removes it.
            EnterFrame.Instance.add(_Draging, null);
		}

		void _Draging(object objParam)
        {
            Vector3 pos = Input.mousePosition;
            Camera UICam = UICamera.currentCamera;
            // Converts the screen-space pointer to world space with the current UI camera and
            // places the cell there.
            gameObject.transform.position = UICam.ScreenToWorldPoint(pos);
		}

		void _endDrag()
		{
            // The per-frame follow is stopped before the window is told the drag ended.
            EnterFrame.Instance.remove(_Draging);
            matrixWindow.onEndDrag(this);
		}

        void _getMousePosition()
        {
            Vector3 pos = Input.mousePosition;
            Camera UICam = UICamera.currentCamera;
            posX = pos.x - this.x;
            posY = pos.y - this.y;
        }

		public void toTargetPosition(Vector3 v3)
		{
			// The previous tween is destroyed first, so only one tween drives the cell at a time.
			if (postween != null)
				GameObject.Destroy(postween);
			postween = gameObject.AddComponent<TweenPosition> ();
			// Starts from the cell's current x/y at z 0 and eases out to `v3` once over 0.3
			// seconds.
			var v = new Vector3(x, y, 0);
			postween.from = v;
			postween.to = v3;
			postween.duration = 0.3f;
			postween.method = UITweener.Method.EaseOut;
            postween.style = UITweener.Style.Once;
			postween.PlayForward ();

			
		}
		
	}
}
