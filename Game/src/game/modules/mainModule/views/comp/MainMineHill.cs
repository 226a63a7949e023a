/*
 * Shows a mine status indicator on the main view. Awake fetches the dig-mine model, hides the flag
 * and creates a WTimer whose onRunning callback is _checkMine, so the model is polled on that
 * timer. Each poll shows either the flag or a countdown label. OnDestroy disposes the timer and
 * drops the model reference.
 */
using UnityEngine;

using teltabex.display;
using teltabex.mvc;
using teltabex.assistant.manager;

using game.modules.digMine.model;
using game.common.utils;

namespace game.modules.mainModule.views.comp
{
    public class MainMineHill : MonoBehaviour
    {
        public DisplayObject newFlag;
        private DigMineModel m_mineModel;
        private WTimer m_timerMine;
		public UILabel m_txtTime;

        void Awake()
        {
            m_mineModel = MVCCharge.Instance.fetchModel<DigMineModel>();
            WTimerCallBack wtcb = new WTimerCallBack();
            wtcb.onRunning = _checkMine;

            newFlag.visible = false;
            m_timerMine = new WTimer(1 * 1000, 0, true, wtcb);
        }

        /// <summary>
        /// A pending mine reward takes priority. When hasMineAndGem is true, the flag shows and the
        /// countdown hides. Otherwise the flag hides, and the label shows only while
        /// getLeftMineTime returns a positive value, formatted by Utils.getTimeFormat.
        /// </summary>
        private void _checkMine(object para)
        {
            if (m_mineModel.hasMineAndGem)
            {
                newFlag.visible = true;
                m_txtTime.gameObject.SetActive(false);
            }
            else
            {
                newFlag.visible = false;

                int nLeftTime = m_mineModel.getLeftMineTime();
                if (nLeftTime > 0)
                {
                    m_txtTime.gameObject.SetActive(true);
                    m_txtTime.text = Utils.getTimeFormat(nLeftTime);
                }
                else
                {
                    m_txtTime.gameObject.SetActive(false);
                }
            }
        }

        private void _onMine(object objData)
        {
            // objData must be a boxed bool, or the cast throws.
            newFlag.visible = (bool)objData;
        }

        void OnDestroy()
        {
            // The null check and reset mean a second call skips disposing the timer again.
            if (m_timerMine != null)
            {
                m_timerMine.dispose();
                m_timerMine = null;
            }
            m_mineModel = null;
        }
    }
}
