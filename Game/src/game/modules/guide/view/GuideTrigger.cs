/*
 * Scene component that registers itself with GuideModel under triggerName on Awake and unregisters
 * OnDestroy; its offsets nudge the GuideBox, and takeOverWho redirects the simulated click.
 */
namespace game.modules.guide.view {

	using game.modules.guide.model;
	using UnityEngine;
	using teltabex.mvc;

	public class GuideTrigger : MonoBehaviour{

		public float offsetX;
		public float offsetY;
		public GameObject takeOverWho;
		public string triggerName;

		private void Awake() {
			MVCCharge.Instance.fetchModel<GuideModel>().registerGuideTrigger(this);
		}

		private void OnDestroy() {
			MVCCharge.Instance.fetchModel<GuideModel>().removeGuideTrigger(this);
		}

	}
}
