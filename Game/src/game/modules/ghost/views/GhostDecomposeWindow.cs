/*
 * Lists the spirits that are not fighting (FightFlg 0), tracks which ones the player has picked,
 * shows the soul jade they would give, and sends the decompose requests. Rows report picks through
 * select. Whenever allGhost changes, the selection is emptied and the list rebuilt, so a spirit
 * that is gone cannot stay picked.
 */
using System.Collections.Generic;
using game.modules.config.models;
using game.modules.roleModule.model;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.ghost.views
{
	/// <summary>
	/// Gives up idle spirits for soul jade: the player picks them in the list; plain ones go in one resolve,
	/// tiered ones are reborn one by one.
	/// </summary>
	public class GhostDecomposeWindow : WWindow
	{
		public WDynamicList listGhosts;
		public UILabel txtPetSoul;

		private RoleModel m_roleModel;
		/// <summary>
		/// The picked rows, kept in step with each row's check mark; both are reset together when
		/// the list is rebuilt.
		/// </summary>
		private List<StructPetFightFlg> m_selected = new List<StructPetFightFlg>();

		protected override void Awake()
		{
			base.Awake();
			m_roleModel = mvcCharge.fetchModel<RoleModel>();
			m_roleModel.addDataBinding(_onGhosts, "allGhost");
			listGhosts.setArrangeMethod(-120, true);
		}

		public override void show(object param = null)
		{
			base.show(param);
			_onGhosts(null);
		}

		private void _onGhosts(object objData)
		{
			m_selected.Clear();
			listGhosts.setDataSource(m_roleModel.allGhost.FindAll(p => p.FightFlg == 0).ToArray());
			_showSoul();
		}

		/// <summary>A row picked (on) or dropped by the player.</summary>
		public void select(StructPetFightFlg pet, bool on)
		{
			if (on) m_selected.Add(pet);
			else m_selected.Remove(pet);
			_showSoul();
		}

		private void _showSoul()
		{
			int soul = 0;
			foreach (StructPetFightFlg p in m_selected)
			{
				// A tiered spirit is priced by its tier row, keyed as template id times 100 plus
				// tier: template 1005 at tier 3 reads row 100503. An untiered spirit uses its
				// template's soul value.
				soul += p.CyLevel > 0 ? mvcCharge.fetchModel<CPetCyDBModel>().getCPetCyVO(p.PetTemletId * 100 + p.CyLevel).resolveBackFragment
					: mvcCharge.fetchModel<CPetTemplateDBModel>().getCPetTemplateVO(p.PetTemletId).resolveGetPetSoul;
			}
			txtPetSoul.text = WLanguage.getText("分解获得魂玉：{0}", soul);
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			if (objTarget.name != "bnDecompose") return;
			if (m_selected.Count == 0)
			{
				PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("请选择要分解的元神") + "[-]");
				return;
			}
			List<int> plain = new List<int>();
			foreach (StructPetFightFlg p in m_selected)
			{
				// Each tiered spirit gets its own reborn request; untiered ones are gathered by
				// PetId for the single resolve below.
				if (p.CyLevel > 0) m_roleModel.requestGhostReborn(p);
				else plain.Add(p.PetId);
			}
			m_roleModel.requestGhostsResolve(plain);
		}

		public override void dispose()
		{
			m_roleModel.removeDataBinding(_onGhosts, "allGhost");
			base.dispose();
		}
	}
}
