/*
 * Runtime record that pairs a config row with the scene trigger and a triggered flag; a config
 * onlyCity of 1 reads as true.
 */
namespace game.modules.guide.model.vo {
	using game.modules.config.models.dbvo;
	using game.modules.guide.view;
	using game.modules.mainModule.model;
	using UnityEngine;
	using teltabex.mvc;
	public class GuideTriggerVO{

		public GuideTrigger trigger;
		public bool triggered;
		public CGuideVO cdata;

		public bool onlyCity {
			get {
				return this.cdata.onlyCity == 1;
			}
		}

	}

}
