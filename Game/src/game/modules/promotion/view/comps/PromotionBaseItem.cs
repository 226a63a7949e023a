using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using UnityEngine;

using game.modules.promotion.model;
using teltabex.mvc;
using game.modules.config.models.dbvo;
using game.modules.promotion.model.vo;
using game.modules.store.views;
using teltabex.commands;
using game.modules.config.models;
using game.modules.mainModule.model;

namespace game.modules.promotion.view.comps
{
	/// <summary>
	/// Base for promotion rows: keeps the row subscribed to the checking binding and to server
	/// changes of its own main and sub id.
	/// </summary>
	public class PromotionBaseItem : WListItem
	{
		protected PromotionModel m_model;
		
		public PromotionBaseItem ()
		{
		}
	
		/// <summary>
		/// Null until the list assigns data; a cast exception follows if data is not a
		/// PromotionSubVO.
		/// </summary>
		public PromotionSubVO itemVO
		{
			get{
				if(data ==null)
				{
					return null;
				}
				else
				{
					return (PromotionSubVO)data;
				}
			}
		}
		
		protected override void Awake ()
		{
			base.Awake ();
			m_model = mvcCharge.fetchModel<PromotionModel>();
			m_model.addDataBinding(_onChecking,"checking");
		}
		
		private void _onChecking(object objData)
		{
			_doChecking();
		}
		
		protected virtual void _doChecking()
		{
			
		}
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			// Removing before adding keeps a row updated again from holding two callbacks; list
			// rows are built anew for each item, so the ids never change.
			m_model.removeServerDataChangeCallback(_onServerDataChange,itemVO.mainId,itemVO.subId);
			m_model.addServerDataChangeCallback(_onServerDataChange,itemVO.mainId,itemVO.subId);
		}
		
		protected virtual void _onServerDataChange(int mId,int sId)
		{
			
		}
		
		public override void dispose ()
		{
			if(m_model!=null)
			{
				m_model.removeDataBinding(_onChecking,"checking");
				// A row that never got data (the list's template) has no callback to remove.
				if(itemVO!=null)
					m_model.removeServerDataChangeCallback(_onServerDataChange,itemVO.mainId,itemVO.subId);
				m_model = null;
			}
			base.dispose ();
		}
	}
}
